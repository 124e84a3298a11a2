using System;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to modify the property of an IRequirement
    /// </summary>
    public class ModifyRequirementPropertyCommand : ModifyPropertyCommand
    {
        /// <summary>
        /// Implementation constructor
        /// </summary>
        /// <param name="requirement">The IRequirement to modify</param>
        /// <param name="taskId">The Guid of the connected ITask</param>
        /// <param name="property">The name of the property to modify</param>
        /// <param name="value">The value to modify the IRequirement property to</param>
        public ModifyRequirementPropertyCommand(IRequirement requirement, Guid taskId, string property, object value)
            : base(requirement, property, value)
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
                writer.WriteAttributeString("id", requirement.Id.ToString());
                writer.WriteAttributeString("taskId", taskId.ToString());
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            this.xml = sw.ToString();
        }

        /// <summary>
        /// The IRequirement to modify
        /// </summary>
        public IRequirement Requirement
        {
            get { return (IRequirement)obj; }
        }

    }
}
