/*
 * Adds a task to, or removes it from, a work plan's task collection as undoable commands
 * identified by a task Guid. Each constructor caches the work plan's collection as the concrete
 * Tasks and writes the task and work plan ids to XML. Execute creates or looks up the task and
 * keeps it, and Undo and Redo reverse and repeat that step on the same instance.
 */
using System;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Calendars;

namespace Velnotro.Modelling.Common.Manager
{
    public class AddTaskToWorkPlanCommand : Command
    {
        private readonly WorkPlan workPlan;
        private readonly Tasks tasks;
        private readonly Guid taskId;
        private Task task;

        public AddTaskToWorkPlanCommand(WorkPlan workPlan, Guid taskId)
        {
            this.workPlan = workPlan;
            this.taskId = taskId;
            // The cast requires workPlan.Tasks to be the concrete Tasks class.
            this.tasks = (Tasks) workPlan.Tasks;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("taskId", taskId.ToString());
                writer.WriteAttributeString("workplanId", workPlan.Id.ToString());
                writer.WriteEndElement();
            }

            return sb.ToString();
        }
        
        public WorkPlan WorkPlan
        {
            get { return workPlan; }
        }

        public Task NewTask
        {
            get { return task; }
        }

        public override string ToString()
        {
            // Before Execute the task is null, and string.Format renders it as empty text.
            return string.Format("Add Task '{0}' to Workplan '{1}'", task, workPlan);
        }

        public override void Execute()
        {
            task = new Task(taskId);
            // Tasks.Add returns false, leaving the collection unchanged, when the id or a
            // non-empty activity id is already present.
            tasks.Add(task);
        }

        public override void Undo()
        {
            tasks.Remove(task);
        }

        public override void Redo()
        {
            tasks.Add(task);
        }
    }

    public class RemoveTaskFromWorkPlanCommand : Command
    {
        private readonly WorkPlan workPlan;
        private readonly Tasks tasks;
        private readonly Guid taskId;
        private Task task;

        public RemoveTaskFromWorkPlanCommand(WorkPlan workPlan, Guid taskId)
        {
            this.workPlan = workPlan;
            this.taskId = taskId;
            this.tasks = (Tasks)workPlan.Tasks;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("taskId", taskId.ToString());
                writer.WriteAttributeString("workplanId", workPlan.Id.ToString());
                writer.WriteEndElement();
            }

            return sb.ToString();
        }

        public WorkPlan WorkPlan
        {
            get { return workPlan; }
        }

        /// <summary>
        /// After Execute this holds the removed task, which Undo puts back.
        /// </summary>
        public Task NewTask
        {
            get { return task; }
        }

        public override string ToString()
        {
            return string.Format("Remove Task '{0}' from Workplan '{1}'", task, workPlan);
        }

        public override void Execute()
        {
            // Looks the task up by Guid through the IUniqueObjectCollection<ITask> view of the
            // work plan's tasks. The cast to Task requires the concrete class, which Tasks.Remove
            // takes.
            task = (Task)((IUniqueObjectCollection<ITask>)workPlan.Tasks)[taskId];
            tasks.Remove(task);
        }

        public override void Undo()
        {
            tasks.Add(task);
        }

        public override void Redo()
        {
            tasks.Remove(task);
        }
    }
}
