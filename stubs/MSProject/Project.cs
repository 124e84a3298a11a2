/*
 * Stand-in for the projects of the Microsoft Project program (Microsoft.Office.Interop.MSProject):
 * the open projects, a project's properties, calendar and collections, its plan file and its
 * schedule. A project is kept as plain XML at the path it is saved to. The schedule is worked out
 * again whenever a date is read after a change, from the tasks' durations, links, constraints and
 * actual starts, on a calendar where every day is worked for eight hours from 08:00.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.MSProject
{
    /// <summary>
    /// A collection of the program's objects, numbered from 1 as the program numbers them.
    /// </summary>
    public class ItemList<T> : IEnumerable
    {
        internal readonly List<T> Items;

        internal ItemList(List<T> items)
        {
            Items = items;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public T this[int index]
        {
            get { return Items[index - 1]; }
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class Projects : ItemList<Project>
    {
        private readonly _MSProject application;
        private int opened;

        internal Projects(_MSProject application) : base(new List<Project>())
        {
            this.application = application;
        }

        /// <summary>
        /// Creates an empty project starting today and makes it active. The stand-in has no
        /// templates or dialogs, so the arguments change nothing.
        /// </summary>
        public Project Add(object displayProjectInfo, object template, object fileNewDialog)
        {
            Project project = new Project { ProjectStart = DateTime.Today };
            Open(project);
            project.Name = "Project" + project.ID;
            return project;
        }

        internal void Open(Project project)
        {
            Items.Add(project);
            project.ID = ++opened;
            application.ActiveProject = project;
        }
    }

    public class Calendar
    {
        internal Calendar(int index, string name)
        {
            Index = index;
            Name = name;
        }

        public int Index { get; private set; }

        public string Name { get; private set; }
    }

    public class Project
    {
        internal const int MinutesPerDay = 480;
        internal readonly List<TaskDependency> Links = new List<TaskDependency>();
        internal readonly List<Assignment> AssignmentList = new List<Assignment>();
        internal readonly Dictionary<PjCustomField, string> FieldNames = new Dictionary<PjCustomField, string>();
        private readonly Calendar calendar = new Calendar(1, "Standard");
        private readonly Tasks tasks;
        private readonly Resources resources;
        private readonly OutlineCodes outlineCodes;
        private string title;
        private DateTime start;
        private DateTime? rescheduleAfter;
        private int lastUniqueId;

        /// <summary>
        /// For each task: early start, early finish, late start and late finish, in working
        /// minutes from the project start; null until a date is read after a change.
        /// </summary>
        private Dictionary<Task, int[]> schedule;

        internal Project()
        {
            tasks = new Tasks(this);
            resources = new Resources(this);
            outlineCodes = new OutlineCodes(this);
            StatusDate = "NA";
        }

        public string Name { get; set; }

        public int ID { get; internal set; }

        /// <summary>
        /// The title given, or else the name without its extension.
        /// </summary>
        public string Title
        {
            get { return title ?? Path.GetFileNameWithoutExtension(Name); }
            set { title = value; }
        }

        public string Author { get; set; }

        public object ProjectStart
        {
            get { return start; }
            set { start = (DateTime)value; Changed(); }
        }

        public object ProjectFinish
        {
            get
            {
                int finish = tasks.Items.Select(t => Dates(t)[1]).DefaultIfEmpty(0).Max();
                return ToDate(finish, finish > 0);
            }
        }

        /// <summary>
        /// The status date, or "NA" while none is set.
        /// </summary>
        public object StatusDate { get; set; }

        public Calendar Calendar
        {
            get { return calendar; }
        }

        public Tasks Tasks
        {
            get { return tasks; }
        }

        public Resources Resources
        {
            get { return resources; }
        }

        public OutlineCodes OutlineCodes
        {
            get { return outlineCodes; }
        }

        /// <summary>
        /// The full path of the plan file, or null until the project is saved.
        /// </summary>
        internal string FullName { get; private set; }

        /// <summary>
        /// Work not yet started is scheduled to begin no earlier than this date.
        /// </summary>
        internal DateTime? RescheduleAfter
        {
            get { return rescheduleAfter; }
            set { rescheduleAfter = value; Changed(); }
        }

        internal int NextUniqueId()
        {
            return ++lastUniqueId;
        }

        internal void Changed()
        {
            schedule = null;
        }

        /// <summary>
        /// Writes the project to a plan file at the path given; the project takes the file's name.
        /// </summary>
        public void SaveAs(object name)
        {
            string path = Path.GetFullPath((string)name);
            new XElement("Project", Attribute("Title", title), Attribute("Author", Author), Attribute("Start", start),
                Attribute("StatusDate", StatusDate as DateTime?), Attribute("RescheduleAfter", rescheduleAfter),
                Attribute("LastUniqueID", lastUniqueId),
                FieldNames.Select(f => new XElement("FieldName", Attribute("Field", f.Key), f.Value)),
                resources.Items.Select(r => r.ToXml()),
                tasks.Items.Select(t => t.ToXml()),
                Links.Select(l => new XElement("Link", Attribute("From", l.From.UniqueID), Attribute("To", l.To.UniqueID), Attribute("Type", l.Type), Attribute("Lag", l.Lag))),
                AssignmentList.Select(a => new XElement("Assignment", Attribute("Task", a.TaskUniqueID), Attribute("Resource", a.ResourceUniqueID))),
                outlineCodes.Items.Select(o => o.ToXml())).Save(path);
            FullName = path;
            Name = Path.GetFileName(path);
        }

        internal static Project Load(string path)
        {
            XElement root = XElement.Load(path);
            Project project = new Project
            {
                FullName = path,
                Name = Path.GetFileName(path),
                Title = (string)root.Attribute("Title"),
                Author = (string)root.Attribute("Author"),
                start = (DateTime)root.Attribute("Start"),
                rescheduleAfter = (DateTime?)root.Attribute("RescheduleAfter"),
                lastUniqueId = (int)root.Attribute("LastUniqueID")
            };
            DateTime? statusDate = (DateTime?)root.Attribute("StatusDate");
            if (statusDate.HasValue)
            {
                project.StatusDate = statusDate.Value;
            }

            foreach (XElement element in root.Elements("FieldName"))
            {
                project.FieldNames[Parse<PjCustomField>(element.Attribute("Field"))] = element.Value;
            }

            project.resources.Items.AddRange(root.Elements("Resource").Select(e => new Resource(project, e)));
            project.tasks.Items.AddRange(root.Elements("Task").Select(e => new Task(project, e)));
            project.Links.AddRange(root.Elements("Link").Select(e => new TaskDependency(project,
                project.tasks.Find((int)e.Attribute("From")), project.tasks.Find((int)e.Attribute("To")),
                Parse<PjTaskLinkType>(e.Attribute("Type")), (int)e.Attribute("Lag"))));
            project.AssignmentList.AddRange(root.Elements("Assignment").Select(e => new Assignment(project, (int)e.Attribute("Task"), (int)e.Attribute("Resource"))));
            project.outlineCodes.Items.AddRange(root.Elements("OutlineCode").Select(e => new OutlineCode(project, e)));
            return project;
        }

        internal static XAttribute Attribute(string name, object value)
        {
            return value == null ? null : new XAttribute(name, value);
        }

        internal static T Parse<T>(XAttribute attribute)
        {
            return (T)Enum.Parse(typeof(T), attribute.Value);
        }

        #region Schedule

        internal int[] Dates(Task task)
        {
            if (schedule == null)
            {
                schedule = new Dictionary<Task, int[]>();
                tasks.Items.ForEach(t => Early(t));
                int finish = schedule.Values.Select(d => d[1]).DefaultIfEmpty(0).Max();
                tasks.Items.ForEach(t => Late(t, finish));
            }

            return schedule[task];
        }

        /// <summary>
        /// Forward pass. A task met again through a loop of links counts where it stands so far.
        /// </summary>
        private int[] Early(Task task)
        {
            int[] dates;
            if (schedule.TryGetValue(task, out dates))
            {
                return dates;
            }

            dates = new[] { 0, 0, int.MaxValue, int.MaxValue };
            schedule[task] = dates;
            int duration = (int)task.Duration;
            int earliest = 0;
            if (rescheduleAfter.HasValue && task.ActualStart is string)
            {
                earliest = Math.Max(earliest, ToMinutes(rescheduleAfter.Value));
            }

            DateTime? date = task.ConstraintDate as DateTime?;
            if (date.HasValue && (task.ConstraintType == PjConstraint.pjSNET || task.ConstraintType == PjConstraint.pjMSO))
            {
                earliest = Math.Max(earliest, ToMinutes(date.Value));
            }
            else if (date.HasValue && (task.ConstraintType == PjConstraint.pjFNET || task.ConstraintType == PjConstraint.pjMFO))
            {
                earliest = Math.Max(earliest, ToMinutes(date.Value) - duration);
            }

            foreach (TaskDependency link in Links.Where(l => l.To == task))
            {
                int[] from = Early(link.From);
                bool fromFinish = link.Type == PjTaskLinkType.pjFinishToStart || link.Type == PjTaskLinkType.pjFinishToFinish;
                bool toFinish = link.Type == PjTaskLinkType.pjFinishToFinish || link.Type == PjTaskLinkType.pjStartToFinish;
                earliest = Math.Max(earliest, (fromFinish ? from[1] : from[0]) + link.Lag - (toFinish ? duration : 0));
            }

            dates[0] = task.ActualStart is DateTime ? ToMinutes((DateTime)task.ActualStart) : earliest;
            dates[1] = dates[0] + duration;
            return dates;
        }

        /// <summary>
        /// Backward pass from the project finish.
        /// </summary>
        private int[] Late(Task task, int finish)
        {
            int[] dates = schedule[task];
            if (dates[3] != int.MaxValue)
            {
                return dates;
            }

            dates[3] = finish;
            int duration = (int)task.Duration;
            int latest = finish;
            DateTime? date = task.ConstraintDate as DateTime?;
            if (date.HasValue && (task.ConstraintType == PjConstraint.pjFNLT || task.ConstraintType == PjConstraint.pjMFO))
            {
                latest = Math.Min(latest, ToMinutes(date.Value));
            }
            else if (date.HasValue && (task.ConstraintType == PjConstraint.pjSNLT || task.ConstraintType == PjConstraint.pjMSO))
            {
                latest = Math.Min(latest, ToMinutes(date.Value) + duration);
            }

            foreach (TaskDependency link in Links.Where(l => l.From == task))
            {
                int[] to = Late(link.To, finish);
                bool fromFinish = link.Type == PjTaskLinkType.pjFinishToStart || link.Type == PjTaskLinkType.pjFinishToFinish;
                bool toFinish = link.Type == PjTaskLinkType.pjFinishToFinish || link.Type == PjTaskLinkType.pjStartToFinish;
                latest = Math.Min(latest, (toFinish ? to[3] : to[2]) - link.Lag + (fromFinish ? 0 : duration));
            }

            dates[3] = latest;
            dates[2] = latest - duration;
            return dates;
        }

        /// <summary>
        /// The date at so many working minutes from the project start. A finish that falls on the
        /// start of a day is shown at the end of the day before.
        /// </summary>
        internal DateTime ToDate(int minutes, bool finish)
        {
            int day = (int)Math.Floor((double)minutes / MinutesPerDay);
            int rest = minutes - day * MinutesPerDay;
            if (finish && rest == 0)
            {
                day--;
                rest = MinutesPerDay;
            }

            return start.Date.AddDays(day).AddHours(8).AddMinutes(rest);
        }

        internal int ToMinutes(DateTime date)
        {
            double rest = Math.Max(0, Math.Min(MinutesPerDay, (date.TimeOfDay - TimeSpan.FromHours(8)).TotalMinutes));
            return (int)(date.Date - start.Date).TotalDays * MinutesPerDay + (int)rest;
        }

        #endregion
    }
}
