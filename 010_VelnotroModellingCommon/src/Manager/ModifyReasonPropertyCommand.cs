using System;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to modify a property of an IReason
    /// </summary>
    public class ModifyReasonPropertyCommand : ModifyPropertyCommand
    {
        /// <summary>
        /// Implementation constructor
        /// </summary>
        /// <param name="reason">The IReason to be modified</param>
        /// <param name="taskId">The Guid of the ITask of the IReason to be modified</param>
        /// <param name="property">The name of the property to modify</param>
        /// <param name="value">The value to modify the property to</param>
        public ModifyReasonPropertyCommand(IReason reason, Guid taskId, string property, object value)
            : base(reason, property, value)
        {
            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("id", reason.Id.ToString());
                writer.WriteAttributeString("taskId", taskId.ToString());
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();

            }
            this.xml = sw.ToString();
        }

        /// <summary>
        /// A reference to the IReason
        /// </summary>
        public IReason Reason
        {
            get { return (IReason)obj; }
        }

    }
}
