using System.Text;

using System.Xml;
using System.Xml.XPath;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to modify the property of an IWorkPlan
    /// </summary>
    public class ModifyWorkPlanPropertyCommand : ModifyPropertyCommand
    {
        /// <summary>
        /// The implementation constructor
        /// </summary>
        /// <param name="workPlan">The IWorkPlan to modify</param>
        /// <param name="property">The name of the property to modify</param>
        /// <param name="value">The value to modify the property to</param>
        public ModifyWorkPlanPropertyCommand(IWorkPlan workPlan, string property, object value)
            : base(workPlan, property, value)
        {
            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("id", workPlan.Id.ToString());
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            this.xml = sw.ToString();
        }

        /// <summary>
        /// A reference to the modified IWorkPlan
        /// </summary>
        public IWorkPlan WorkPlan
        {
            get { return (IWorkPlan)obj; }
        }

    }
}
