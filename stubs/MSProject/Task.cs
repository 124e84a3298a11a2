/*
 * Stand-in for the tasks of the Microsoft Project program (Microsoft.Office.Interop.MSProject):
 * a project's task list, a task's own fields, its custom text and outline code fields, and the
 * links between tasks. Dates are read from the project's schedule; durations and lags are in
 * working minutes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.MSProject
{
    public class Tasks : ItemList<Task>
    {
        private readonly Project project;

        internal Tasks(Project project) : base(new List<Task>())
        {
            this.project = project;
        }

        /// <summary>
        /// Adds a task at the end of the list, of no duration until one is set.
        /// </summary>
        public Task Add(object name)
        {
            Task task = new Task(project, (string)name);
            Items.Add(task);
            project.Changed();
            return task;
        }

        internal Task Find(int uniqueId)
        {
            return Items.First(t => t.UniqueID == uniqueId);
        }
    }

    public class Task
    {
        private readonly Project project;

        /// <summary>
        /// Custom field values by name without prefix: "Text9", "OutlineCode1".
        /// </summary>
        private readonly Dictionary<string, string> fields;
        private int duration;
        private short percentComplete;
        private PjConstraint constraintType;
        private DateTime? constraintDate;
        private DateTime? actualStart;
        private DateTime? actualFinish;
        private string wbs;

        internal Task(Project project, string name)
        {
            this.project = project;
            fields = new Dictionary<string, string>();
            UniqueID = project.NextUniqueId();
            Guid = System.Guid.NewGuid().ToString();
            Name = name;
            Created = DateTime.Now;
            Milestone = false;
            Rollup = false;
        }

        internal Task(Project project, XElement element)
        {
            this.project = project;
            fields = ReadFields(element);
            UniqueID = (int)element.Attribute("UniqueID");
            Guid = (string)element.Attribute("Guid");
            Name = (string)element.Attribute("Name");
            Notes = (string)element.Attribute("Notes");
            Created = (DateTime)element.Attribute("Created");
            Milestone = (bool)element.Attribute("Milestone");
            Rollup = (bool)element.Attribute("Rollup");
            duration = (int)element.Attribute("Duration");
            percentComplete = (short)element.Attribute("PercentComplete");
            constraintType = Project.Parse<PjConstraint>(element.Attribute("ConstraintType"));
            constraintDate = (DateTime?)element.Attribute("ConstraintDate");
            actualStart = (DateTime?)element.Attribute("ActualStart");
            actualFinish = (DateTime?)element.Attribute("ActualFinish");
            wbs = (string)element.Attribute("WBS");
        }

        internal XElement ToXml()
        {
            return new XElement("Task", Project.Attribute("UniqueID", UniqueID), Project.Attribute("Guid", Guid),
                Project.Attribute("Name", Name), Project.Attribute("Notes", Notes), Project.Attribute("Created", Created),
                Project.Attribute("Milestone", Milestone), Project.Attribute("Rollup", Rollup),
                Project.Attribute("Duration", duration), Project.Attribute("PercentComplete", percentComplete),
                Project.Attribute("ConstraintType", constraintType), Project.Attribute("ConstraintDate", constraintDate),
                Project.Attribute("ActualStart", actualStart), Project.Attribute("ActualFinish", actualFinish),
                Project.Attribute("WBS", wbs), WriteFields(fields));
        }

        internal static Dictionary<string, string> ReadFields(XElement element)
        {
            return element.Elements("Field").ToDictionary(e => (string)e.Attribute("Name"), e => e.Value);
        }

        internal static IEnumerable<XElement> WriteFields(Dictionary<string, string> fields)
        {
            return fields.Select(f => new XElement("Field", new XAttribute("Name", f.Key), f.Value));
        }

        internal static string Key(Enum field)
        {
            return field.ToString().Replace("pjCustomTask", string.Empty).Replace("pjTask", string.Empty).Replace("pjResource", string.Empty);
        }

        public int UniqueID { get; private set; }

        /// <summary>
        /// The task's row in the project, from 1.
        /// </summary>
        public int ID
        {
            get { return project.Tasks.Items.IndexOf(this) + 1; }
        }

        public string Guid { get; private set; }

        public string Name { get; set; }

        public string Notes { get; set; }

        public object Created { get; private set; }

        public object Milestone { get; set; }

        /// <summary>
        /// Whether the task rolls up into a summary; set in plan files, never by 007.
        /// </summary>
        public object Rollup { get; private set; }

        /// <summary>
        /// The outline number, which is the task's row until one is given.
        /// </summary>
        public string WBS
        {
            get { return wbs ?? ID.ToString(); }
            set { wbs = value; }
        }

        /// <summary>
        /// In working minutes.
        /// </summary>
        public object Duration
        {
            get { return duration; }
            set { duration = Convert.ToInt32(value); project.Changed(); }
        }

        public object PercentComplete
        {
            get { return percentComplete; }
            // In this stub, setting the percentage stores only that number and does not
            // reschedule. In Project, entering a percentage complete also fills in the actual
            // start, and at 100 the actual finish.
            set { percentComplete = Convert.ToInt16(value); }
        }

        public PjConstraint ConstraintType
        {
            get { return constraintType; }
            set { constraintType = value; project.Changed(); }
        }

        /// <summary>
        /// The constraint's date, or null; anything but a date clears it.
        /// </summary>
        public object ConstraintDate
        {
            get { return constraintDate; }
            set { constraintDate = value as DateTime?; project.Changed(); }
        }

        /// <summary>
        /// The actual start, or "NA" while the task has not started.
        /// </summary>
        public object ActualStart
        {
            get { return actualStart.HasValue ? (object)actualStart.Value : "NA"; }
            set { actualStart = (DateTime)value; project.Changed(); }
        }

        public object ActualFinish
        {
            get { return actualFinish.HasValue ? (object)actualFinish.Value : "NA"; }
            // In this stub, setting the actual finish stores only the date: it does not reschedule
            // and leaves the actual start and percentage complete as they were. In Project, an
            // actual finish also marks the task 100 percent complete and fills in its actual
            // start.
            set { actualFinish = (DateTime)value; }
        }

        public object Start
        {
            get { return project.ToDate(project.Dates(this)[0], false); }
        }

        public object Finish
        {
            get { return actualFinish ?? project.ToDate(project.Dates(this)[1], duration > 0); }
        }

        public object EarlyStart
        {
            get { return project.ToDate(project.Dates(this)[0], false); }
        }

        public object EarlyFinish
        {
            get { return project.ToDate(project.Dates(this)[1], duration > 0); }
        }

        public object LateStart
        {
            get { return project.ToDate(project.Dates(this)[2], false); }
        }

        public object LateFinish
        {
            get { return project.ToDate(project.Dates(this)[3], duration > 0); }
        }

        public string Text1 { get { return GetField(PjField.pjTaskText1); } set { SetField(PjField.pjTaskText1, value); } }

        public string OutlineCode1 { get { return GetCode(1); } set { SetCode(1, value); } }

        public string OutlineCode2 { get { return GetCode(2); } set { SetCode(2, value); } }

        public string OutlineCode3 { get { return GetCode(3); } set { SetCode(3, value); } }

        public string OutlineCode4 { get { return GetCode(4); } set { SetCode(4, value); } }

        public string OutlineCode5 { get { return GetCode(5); } set { SetCode(5, value); } }

        public string OutlineCode6 { get { return GetCode(6); } set { SetCode(6, value); } }

        public string OutlineCode7 { get { return GetCode(7); } set { SetCode(7, value); } }

        public string OutlineCode8 { get { return GetCode(8); } set { SetCode(8, value); } }

        public string OutlineCode9 { get { return GetCode(9); } set { SetCode(9, value); } }

        public string OutlineCode10 { get { return GetCode(10); } set { SetCode(10, value); } }

        private string GetCode(int number)
        {
            string value;
            return fields.TryGetValue("OutlineCode" + number, out value) ? value : string.Empty;
        }

        internal void SetCode(int number, string value)
        {
            fields["OutlineCode" + number] = value;
        }

        public string GetField(PjField field)
        {
            string value;
            return fields.TryGetValue(Key(field), out value) ? value : string.Empty;
        }

        public void SetField(PjField field, string value)
        {
            fields[Key(field)] = value;
        }

        internal void ClearCode(PjCustomField field)
        {
            fields.Remove(Key(field));
        }

        public Assignments Assignments
        {
            get { return new Assignments(project, project.AssignmentList.Where(a => a.TaskUniqueID == UniqueID).ToList()); }
        }

        /// <summary>
        /// The resources assigned to the task.
        /// </summary>
        public ItemList<Resource> Resources
        {
            get { return new ItemList<Resource>(project.AssignmentList.Where(a => a.TaskUniqueID == UniqueID).Select(a => project.Resources.Find(a.ResourceUniqueID)).ToList()); }
        }

        /// <summary>
        /// The links to the task's predecessors and successors.
        /// </summary>
        public TaskDependencies TaskDependencies
        {
            get { return new TaskDependencies(project, this, project.Links.Where(l => l.From == this || l.To == this).ToList()); }
        }

        /// <summary>
        /// Removes the task with its links and assignments.
        /// </summary>
        public void Delete()
        {
            project.Tasks.Items.Remove(this);
            project.Links.RemoveAll(l => l.From == this || l.To == this);
            project.AssignmentList.RemoveAll(a => a.TaskUniqueID == UniqueID);
            project.Changed();
        }
    }

    public class TaskDependencies : ItemList<TaskDependency>
    {
        private readonly Project project;
        private readonly Task task;

        internal TaskDependencies(Project project, Task task, List<TaskDependency> links) : base(links)
        {
            this.project = project;
            this.task = task;
        }

        /// <summary>
        /// Links the task to a predecessor, with no lag.
        /// </summary>
        public TaskDependency Add(Task from, PjTaskLinkType type)
        {
            TaskDependency link = new TaskDependency(project, from, task, type, 0);
            project.Links.Add(link);
            Items.Add(link);
            project.Changed();
            return link;
        }
    }

    public class TaskDependency
    {
        private readonly Project project;
        private PjTaskLinkType type;
        private int lag;

        internal TaskDependency(Project project, Task from, Task to, PjTaskLinkType type, int lag)
        {
            this.project = project;
            From = from;
            To = to;
            this.type = type;
            this.lag = lag;
        }

        public Task From { get; private set; }

        public Task To { get; private set; }

        public PjTaskLinkType Type
        {
            get { return type; }
            set { type = value; project.Changed(); }
        }

        /// <summary>
        /// In working minutes.
        /// </summary>
        public int Lag
        {
            get { return lag; }
            // The setter is internal in this stub, so code outside this assembly cannot change the
            // lag. In Project, TaskDependency.Lag is read and write.
            internal set { lag = value; project.Changed(); }
        }

        public void Delete()
        {
            project.Links.Remove(this);
            project.Changed();
        }
    }
}
