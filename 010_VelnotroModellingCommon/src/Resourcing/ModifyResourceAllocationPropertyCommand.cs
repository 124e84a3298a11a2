/*
 * Records a change to one property of a resource allocation; the reflection-based base command
 * applies it to the allocation itself. The activity is kept only so the XML can give the activity
 * path along with the resource id, property name and value.
 */
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Activities;
using System;

namespace Velnotro.Modelling.Common.Resourcing
{
    /// <summary>
    /// Supports modification of ResourceAllocation properties.
    /// </summary>
    public class ModifyResourceAllocationPropertyCommand : ModifyPropertyCommand
    {
        private readonly IActivity activity;
        private readonly IResourceAllocation resourceAllocation;

        public ModifyResourceAllocationPropertyCommand(IActivity activity, IResourceAllocation resourceAllocation, string property, object value) : base(resourceAllocation, property, value)
        {
            this.resourceAllocation = resourceAllocation;
            this.activity = activity;
            // Convert responsible entities to their id value
            if (value.GetType() == typeof(ResponsibleEntity))
            {
                IResponsibleEntity responsibleEntity = (IResponsibleEntity)value;
                value = responsibleEntity.Id;
            }
            xml = BuildXml(value);
        }

        private string BuildXml(object value)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activity", activity.WbsNode.Path);
                writer.WriteAttributeString("resourceId", resourceAllocation.Resource.Id);
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        public IResourceAllocation ResourceAllocation
        {
            get { return (IResourceAllocation) obj; }
        }
    }
}
