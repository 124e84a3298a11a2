/*
 * Records a change to one named property of a heading. The base ModifyPropertyCommand keeps the
 * target, name and value, and the constructor then replaces xml with an element that identifies
 * the heading by its WBS node path.
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wbs
{
    public class ModifyHeadingPropertyCommand : Velnotro.Modelling.Common.ModifyPropertyCommand
    {
        public ModifyHeadingPropertyCommand(Heading heading, string property, object value): base(heading, property, value)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("headingPath", heading.WbsNode.Path);
                writer.WriteAttributeString("property", name);
                // A null value throws NullReferenceException here, during construction.
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            xml = sb.ToString();
        }


        public Heading Heading
        {
            get
            {
                // Casts the target held by the base class back to the Heading passed in.
                return (Heading)obj;
            }
        }

    }
}
