using System;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A Command to modify the property of an IDeliverable
    /// </summary>
    public class ModifyDeliverablePropertyCommand : ModifyPropertyCommand
    {
        /// <summary>
        /// Implementation constructor
        /// </summary>
        /// <param name="deliverable">The IDeliverable to modify</param>
        /// <param name="taskId">The Guid of the ITask that is connected to the IDeliverable</param>
        /// <param name="property">The name of the property to modify</param>
        /// <param name="value">The value to modify the property to</param>
        public ModifyDeliverablePropertyCommand(IDeliverable deliverable, Guid taskId, string property, object value)
            : base(deliverable, property, value)
        {
            if (value is IInformationFlow)
            {
                IInformationFlow infoFlow = (IInformationFlow)value;
                value = infoFlow.Id;
            }

            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("id", deliverable.Id.ToString());
                writer.WriteAttributeString("taskId", taskId.ToString());
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            this.xml = sw.ToString();
        }

        /// <summary>
        /// A reference to the IDeliverable to modify
        /// </summary>
        public IDeliverable Deliverable
        {
            get { return (IDeliverable)obj; }
        }

    }
}
