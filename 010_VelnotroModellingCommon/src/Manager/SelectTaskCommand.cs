using System;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to indicate a Task has been selected
    /// </summary>
    public class SelectTaskCommand : Command
    {
        /// <summary>
        /// A reference to the sender
        /// </summary>
        private readonly object sender;
        /// <summary>
        /// A reference to the selected ITask
        /// </summary>
        private readonly ITask task;
        /// <summary>
        /// A reference to the IWorkPlan associated with the selected ITask
        /// </summary>
        private readonly IWorkPlan workPlan;

        /// <summary>
        /// Existing implementation constructor
        /// </summary>
        /// <param name="sender">A reference to the sender</param>
        /// <param name="task">A reference to the seleccted ITask</param>
        /// <param name="workPlan">A reference to the IWorkPlan associated with the selected ITask</param>
        public SelectTaskCommand(object sender, ITask task, IWorkPlan workPlan)
        {
            this.sender = sender;
            this.task = task;
            this.workPlan = workPlan;

            xml = BuildXml();
        }

        /// <summary>
        /// Creates the serialized XML representation of this command
        /// </summary>
        /// <returns>A serialized xml string</returns>
        private string BuildXml()
        {
            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("task", (task == null ? Guid.Empty.ToString() : task.Id.ToString()));
                writer.WriteAttributeString("workplan", workPlan.Id.ToString());
                writer.WriteEndElement();
            }
            return sw.ToString();
        }

        /// <summary>
        /// A reference to the specified ITask
        /// </summary>
        public ITask Task
        {
            get { return task; }
        }

        /// <summary>
        /// A reference to the sender passed into the command
        /// </summary>
        public object Sender
        {
            get { return sender; }
        }

        /// <summary>
        /// A reference to the specified IWorkPlan
        /// </summary>
        public IWorkPlan WorkPlan
        {
            get { return workPlan; }
        }

        /// <summary>
        /// Creates a string representation of the command
        /// </summary>
        /// <returns>A string representation of the command</returns>
        public override string ToString()
        {
            return string.Format("Select task '{0}' of workplan '{1}'", (task == null ? string.Empty : task.Name), workPlan.Name);
        }

        /// <summary>
        /// Dummy Execute method
        /// </summary>
        public override void Execute()
        {
            // Execute is a dummy because only commands which modify models 
            // need to execute.
        }

        /// <summary>
        /// Dummy Undo method
        /// </summary>
        public override void Undo()
        {
            // Undo is a dummy because only commands which modify models 
            // need to undo.
        }

        /// <summary>
        /// Dummy Redo method
        /// </summary>
        public override void Redo()
        {
            // Redo is a dummy because only commands which modify models 
            // need to redo.
        }
    }
}
