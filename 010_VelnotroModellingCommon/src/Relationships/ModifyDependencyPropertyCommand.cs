/*
 * Records a change to one property of a dependency as a command. Execute, Undo and Redo come from
 * ModifyPropertyCommand, and this class adds only the XML and a typed Dependency accessor. The
 * dependency is identified by its activity's WbsNode path, its producer's path and the flow Id.
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Relationships
{
    public class ModifyDependencyPropertyCommand : ModifyPropertyCommand
    {
        public ModifyDependencyPropertyCommand(IDependency dependency, string property, object value)
            : base(dependency, property, value)
        {
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activity", dependency.Activity.WbsNode.Path);
                // A flow with no producer is written with an empty producer attribute.
                writer.WriteAttributeString("producer", dependency.Information.Producer == null ? string.Empty : dependency.Information.Producer.WbsNode.Path);
                writer.WriteAttributeString("informationId", dependency.Information.Id);
                writer.WriteAttributeString("property", property);
                // value must be non-null, because ToString is called on it.
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            xml = builder.ToString();
        }

        public IDependency Dependency
        {
            get { return (IDependency)obj; }
        }
    }
}
