using System;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to modify the property of an ITask
    /// </summary>
    public class ModifyTaskPropertyCommand : ModifyPropertyCommand
    {
        /// <summary>
        /// Implementation constructor
        /// </summary>
        /// <param name="task">The ITask to modify</param>
        /// <param name="property">The name of the property to modify</param>
        /// <param name="value">The value to modify the ITask's property to</param>
        /// <exception cref="ArgumentException">Thrown if the property is PercentComplete or Reported</exception>
        public ModifyTaskPropertyCommand(ITask task, string property, object value)
            : base(task, property, value)
        {
            // Check that invalid properties are not being modified
            switch (property)
            {
                case "PercentComplete":
                case "Reported":
                    throw new ArgumentException(string.Format("Invalid use of {0} for property {1}", GetType().Name, property), "property");
            }

            // Allow IActivity to be passed in an fix up value
            if (value.GetType() == typeof(Activity))
            {
                IActivity activity = (IActivity)value;
                value = activity.WbsNode.Path;

                // Assign the Activity's path
                ((Task)task).ActivityPath = activity.WbsNode.Path;

                // Assign the Task's Entity if the Activity has one
                if (activity.Responsibility != ResponsibleEntity.None)
                {
                    ((Task)task).ResponsibleEntityId = new Guid(activity.Responsibility.Id);
                }
            }

            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("id", task.Id.ToString());
                writer.WriteAttributeString("activityId", task.ActivityId);
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            this.xml = sw.ToString();
        }

        /// <summary>
        /// A reference to the modified ITask
        /// </summary>
        public ITask Task
        {
            get { return (ITask)obj; }
        }

    }
}
