/*
 * Records a change to one activity property, made through the reflection-based base command, as
 * XML. The constructor rejects the two progress properties and converts a few value types to text
 * for the XML. It writes the activity path, property name and value. Setting, undoing and redoing
 * are left to the base class.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Activities
{
    /// <summary>
    /// Supports modification of Activity properties.
    /// </summary>
    public class ModifyActivityPropertyCommand : ModifyPropertyCommand
    {
        public ModifyActivityPropertyCommand(IActivity activity, string property, object value) : base(activity, property, value)
        {
            switch (property)
            {
                // Percent complete and actual dates must go through ModifyActivityProgressCommand,
                // which keeps them consistent, so they are refused here.
                case "PercentComplete":
                case "Actual":
                    throw new ArgumentException(string.Format("Invalid use of {0} for property {1}", GetType().Name, property), "property");
                // Only the recorded name changes; the base constructor has already resolved and
                // captured the property under its original name.
                case "BaselineDate":
                    name = "BaselineFinish";
                    break;
            }
            
            // Convert responsible entities to their string value
            if (value.GetType() == typeof (ResponsibleEntity))
            {
                IResponsibleEntity responsibleEntity = (IResponsibleEntity) value;
                value = responsibleEntity.ToString();
            }
            else if (value.GetType() == typeof (TimeConstraint) )
            {
                TimeConstraint timeConstraint = (TimeConstraint)value;
                value = timeConstraint.ToString();
            }
            else if (value is DateTime)
            {
                DateTime dateTime = (DateTime) value;
                value = ProjectWriter.FormatDate(dateTime);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activity", activity.WbsNode.Path);
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            xml = sb.ToString();
        }

        public IActivity Activity
        {
            get { return (IActivity)obj; }
        }
    }
}
