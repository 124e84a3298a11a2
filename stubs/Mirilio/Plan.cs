/*
 * Stands in for the objects of a plan in the Mirilio program: the project with its bars, tasks and
 * milestones, links, calendars and time units, code libraries, permanent resources, progress
 * periods, WBS entries and user-defined fields. Collections are 1-based as in the program.
 * PlanFile keeps a project in its plan file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Renbevo;

namespace Mirilio
{
    public class Collection<T> : IEnumerable
    {
        internal readonly List<T> Items = new List<T>();

        public int Count
        {
            get { return Items.Count; }
        }

        public T Item(int index)
        {
            return Items[index - 1];
        }

        public void Remove(int item)
        {
            Items.RemoveAt(item - 1);
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    /// <summary>Anything in a plan: it has a project-wide ID and user-defined field values.</summary>
    public abstract class PlanObject
    {
        internal readonly Dictionary<string, string> Udfs = new Dictionary<string, string>();

        public int ID { get; internal set; }

        public object GetUDF(string udfName)
        {
            string value;
            return Udfs.TryGetValue(udfName, out value) ? value : null;
        }

        public void SetUDF(string udfName, object value)
        {
            Udfs[udfName] = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public class Project : PlanObject
    {
        private readonly Projects projects;
        private int lastId;
        internal readonly Dictionary<ppObjectType, List<string>> UdfNames = new Dictionary<ppObjectType, List<string>>();

        internal Project(Projects projects, string filename)
        {
            this.projects = projects;
            Filename = filename;
            ProjectSummary = new ProjectSummary { ID = NewId(), LongName = System.IO.Path.GetFileNameWithoutExtension(filename), Project = this };
            Bars = new Bars(this);
            Calendars = new Calendars(this);
            CodeLibrarys = new CodeLibrarys(this);
            PermanentResources = new PermanentResources(this);
            ProgressPeriods = new ProgressPeriods(this);
            WbsEntrys = new WbsEntrys(this, null);
            TimeUnits = new TimeUnits();
            User = new User();
        }

        public string Filename { get; private set; }
        public ProjectSummary ProjectSummary { get; private set; }
        public Bars Bars { get; private set; }
        public Calendars Calendars { get; private set; }
        public CodeLibrarys CodeLibrarys { get; private set; }
        public PermanentResources PermanentResources { get; private set; }
        public ProgressPeriods ProgressPeriods { get; private set; }
        public WbsEntrys WbsEntrys { get; private set; }
        public TimeUnits TimeUnits { get; private set; }
        internal User User { get; private set; }

        internal int NewId()
        {
            return ++lastId;
        }

        internal void SeenId(int id)
        {
            lastId = Math.Max(lastId, id);
        }

        internal IEnumerable<TaskBase> AllTasks
        {
            get { return Bars.Items.SelectMany(b => b.Tasks.Items); }
        }

        public User CurrentUser()
        {
            return User;
        }

        public void Save()
        {
            PlanFile.Save(this);
        }

        /// <summary>Closes the project, saving it first when <paramref name="saveChanges"/> is true.</summary>
        public void Close(object saveChanges, object path)
        {
            if (saveChanges is bool && (bool)saveChanges)
                Save();
            projects.Items.Remove(this);
        }

        /// <summary>The plan is held in memory while it is open, so there is nothing to detach or attach.</summary>
        public void Dismount()
        {
        }

        public void Mount()
        {
        }

        public void AddStringUDF(ppObjectType objectType, string name, int length)
        {
            List<string> names;
            if (!UdfNames.TryGetValue(objectType, out names))
                UdfNames[objectType] = names = new List<string>();
            if (!names.Contains(name))
                names.Add(name);
        }

        public string ListOfUDFsAsCommaSeparatedString(ppObjectType objectType)
        {
            List<string> names;
            return UdfNames.TryGetValue(objectType, out names) ? string.Join(",", names) : string.Empty;
        }

        /// <summary>Reads "12.5h", "3d", "1w" or "900s"; days and weeks count the standard calendar's working hours.</summary>
        public RelativeTime DurationFromString(string durationStr)
        {
            string text = durationStr.Trim();
            double value = double.Parse(text.Substring(0, text.Length - 1), CultureInfo.InvariantCulture);
            double hoursPerDay = Calendars.Item(1).DominantWorkPattern.HoursPerDay;
            switch (char.ToLowerInvariant(text[text.Length - 1]))
            {
                case 's': return new RelativeTime(value / 3600);
                case 'h': return new RelativeTime(value);
                case 'd': return new RelativeTime(value * hoursPerDay);
                case 'w': return new RelativeTime(value * hoursPerDay * 5);
                default: throw new FormatException("Unknown duration unit in '" + durationStr + "'");
            }
        }
    }

    public class ProjectSummary
    {
        public int ID { get; internal set; }
        public string LongName { get; set; }
        public DateTime ImposedStart { get; set; }
        internal Project Project { get; set; }

        /// <summary>The latest end of any task, or the start when there is none.</summary>
        public DateTime Finish
        {
            get { return Project.AllTasks.Select(t => t.End).DefaultIfEmpty(ImposedStart).Max(); }
        }

        public string ChartPathSeparator
        {
            get { return "/"; }
        }
    }

    public class User
    {
        public ProgressPeriod CurrentProgressPeriod { get; set; }
        public ProgressPeriod ProgressPeriodForStraightening { get; set; }
    }

    public class ProgressPeriod : PlanObject
    {
        public string Name { get; set; }
        public DateTime ReportDate { get; set; }
    }

    public class ProgressPeriods : Collection<ProgressPeriod>
    {
        private readonly Project project;

        internal ProgressPeriods(Project project)
        {
            this.project = project;
        }

        public ProgressPeriod Add()
        {
            ProgressPeriod period = new ProgressPeriod { ID = project.NewId() };
            Items.Add(period);
            return period;
        }
    }

    public class RelativeTime
    {
        public RelativeTime(double hours)
        {
            Hours = hours;
        }

        public double Hours { get; private set; }
    }

    public class WorkPattern
    {
        public double HoursPerDay { get; internal set; }
    }

    public class Calendar : PlanObject
    {
        public string Name { get; internal set; }
        public WorkPattern DominantWorkPattern { get; internal set; }
    }

    public class Calendars : Collection<Calendar>
    {
        private readonly Project project;

        internal Calendars(Project project)
        {
            this.project = project;
        }

        internal Calendar Add(string name, double hoursPerDay)
        {
            Calendar calendar = new Calendar { ID = project.NewId(), Name = name, DominantWorkPattern = new WorkPattern { HoursPerDay = hoursPerDay } };
            Items.Add(calendar);
            return calendar;
        }
    }

    public class TimeUnit
    {
        private readonly double days;

        internal TimeUnit(string name, double days)
        {
            Name = name;
            this.days = days;
        }

        public string Name { get; private set; }

        /// <summary>Seconds in one unit: an hour is 3600, a day the pattern's working hours, a week five days.</summary>
        public int GetSeconds(WorkPattern workPattern)
        {
            return days == 0 ? 3600 : (int)(days * workPattern.HoursPerDay * 3600);
        }
    }

    public class TimeUnits : Collection<TimeUnit>
    {
        internal TimeUnits()
        {
            Items.Add(new TimeUnit("Hour", 0));
            Items.Add(new TimeUnit("Day", 1));
            Items.Add(new TimeUnit("Week", 5));
        }
    }

    public class Bar : PlanObject
    {
        internal Bar(Project project)
        {
            Project = project;
            Tasks = new TaskBases(this);
        }

        internal Project Project { get; private set; }
        public string Name { get; set; }
        public TaskBases Tasks { get; private set; }
    }

    public class Bars : Collection<Bar>
    {
        private readonly Project project;

        internal Bars(Project project)
        {
            this.project = project;
        }

        public Bar Add()
        {
            Bar bar = new Bar(project) { ID = project.NewId(), Name = string.Empty };
            Items.Add(bar);
            return bar;
        }

        public new void Remove(int item, object deleteChildren)
        {
            base.Remove(item);
        }
    }

    public class TaskBases : Collection<TaskBase>
    {
        private readonly Bar bar;

        internal TaskBases(Bar bar)
        {
            this.bar = bar;
        }

        /// <summary>A task drawn from <paramref name="startDate"/>, lasting e.g. "5d".</summary>
        public Task AddTask(DateTime startDate, object durationOrEndDate)
        {
            Task task = new Task { Hours = bar.Project.DurationFromString((string)durationOrEndDate).Hours };
            return (Task)Added(task, startDate);
        }

        public Milestone AddMilestone(DateTime drawnDate)
        {
            return (Milestone)Added(new Milestone(), drawnDate);
        }

        internal TaskBase Added(TaskBase task, DateTime drawn)
        {
            task.ID = task.ID == 0 ? bar.Project.NewId() : task.ID;
            task.Bar = bar;
            task.Drawn = drawn;
            task.Calendar = task.Calendar ?? bar.Project.Calendars.Item(1);
            task.LastEditedDate = DateTime.Now;
            Items.Add(task);
            return task;
        }

        /// <summary>Removes the task with its links in and out.</summary>
        public new void Remove(int item, object deleteChildren)
        {
            TaskBase task = Item(item);
            foreach (TaskBase other in bar.Project.AllTasks)
                other.LinksOut.Items.RemoveAll(l => l.EndTask == task);
            base.Remove(item);
        }
    }

    public abstract class TaskBase : PlanObject
    {
        internal DateTime Drawn;

        protected TaskBase()
        {
            Name = UniqueTaskId = WbnPathname = string.Empty;
            LinksOut = new Links();
            Codes = new CodeLibraryEntrys(null, null);
            Allocations = new CostOrResAllocations();
        }

        public abstract ppObjectType ObjectType { get; }
        public string Name { get; set; }
        public string UniqueTaskId { get; set; }
        public string WbnPathname { get; set; }
        public Bar Bar { get; internal set; }
        public Calendar Calendar { get; set; }
        public WbsEntry Wbs { get; set; }
        public DateTime LastEditedDate { get; internal set; }
        public DateTime ActualStart { get; set; }
        public DateTime ActualEnd { get; set; }
        public ppTaskBaseConstraint Constraint { get; internal set; }
        public DateTime StartConstraintDate { get; set; }
        public DateTime EndConstraintDate { get; set; }
        public Links LinksOut { get; private set; }
        public CodeLibraryEntrys Codes { get; private set; }
        public CostOrResAllocations Allocations { get; private set; }
        internal abstract double Hours { get; set; }

        /// <summary>Drawn on its start constraint or drawn date, ending after its working days (an 8-hour day ends the same day).</summary>
        public DateTime Start
        {
            get { return ActualStart != DateTime.MinValue ? ActualStart : Constraint != ppTaskBaseConstraint.ppTaskBaseConstraintNone && StartConstraintDate != DateTime.MinValue ? StartConstraintDate : Drawn; }
        }

        public DateTime End
        {
            get { return ActualEnd != DateTime.MinValue ? ActualEnd : Start.AddDays(Math.Max(0, Math.Ceiling(Hours / Calendar.DominantWorkPattern.HoursPerDay) - 1)); }
        }

        public DateTime EarlyStartDate { get { return Start; } }
        public DateTime EarlyEndDate { get { return End; } }
        public DateTime LateStartDate { get { return Start; } }
        public DateTime LateEndDate { get { return End; } }

        /// <summary>100 once the task has an actual end, 0 before.</summary>
        public double DurationPercentComplete
        {
            get { return ActualEnd != DateTime.MinValue ? 100 : 0; }
        }

        public void AddConstraint(int flagType)
        {
            Constraint = (ppTaskBaseConstraint)flagType;
        }

        public bool RemoveConstraint()
        {
            bool had = Constraint != ppTaskBaseConstraint.ppTaskBaseConstraintNone;
            Constraint = ppTaskBaseConstraint.ppTaskBaseConstraintNone;
            return had;
        }

        public Link LinkTo(TaskBase toTask)
        {
            Link link = new Link { ID = Bar.Project.NewId(), StartTask = this, EndTask = toTask };
            LinksOut.Items.Add(link);
            return link;
        }

        public void AssignCode(CodeLibraryEntry entry, bool append)
        {
            if (!append)
                Codes.Items.RemoveAll(c => c.CodeLibrary == entry.CodeLibrary);
            Codes.Items.Add(entry);
        }

        public void RemoveCode(CodeLibraryEntry entry)
        {
            Codes.Items.Remove(entry);
        }

        public CostOrResAllocation AssignPermanentResource(PermResourceSkill permanentResourceSkill, bool isDemand)
        {
            CostOrResAllocation allocation = new CostOrResAllocation { ID = Bar.Project.NewId(), AllocatedObject = permanentResourceSkill };
            Allocations.Items.Add(allocation);
            return allocation;
        }

        /// <summary>The same task as <typeparamref name="T"/>, in its place on the bar and at the end of its links.</summary>
        protected T Convert<T>(T converted) where T : TaskBase
        {
            converted.ID = ID;
            converted.Name = Name;
            converted.UniqueTaskId = UniqueTaskId;
            converted.WbnPathname = WbnPathname;
            converted.Bar = Bar;
            converted.Drawn = Drawn;
            converted.Calendar = Calendar;
            converted.Wbs = Wbs;
            converted.LastEditedDate = DateTime.Now;
            converted.LinksOut.Items.AddRange(LinksOut.Items);
            converted.Codes.Items.AddRange(Codes.Items);
            converted.Allocations.Items.AddRange(Allocations.Items);
            foreach (KeyValuePair<string, string> udf in Udfs)
                converted.Udfs[udf.Key] = udf.Value;
            foreach (Link link in LinksOut.Items)
                link.StartTask = converted;
            foreach (Link link in Bar.Project.AllTasks.SelectMany(t => t.LinksOut.Items).Where(l => l.EndTask == this))
                link.EndTask = converted;
            Bar.Tasks.Items[Bar.Tasks.Items.IndexOf(this)] = converted;
            return converted;
        }
    }

    public class Task : TaskBase
    {
        public override ppObjectType ObjectType
        {
            get { return ppObjectType.ppTask; }
        }

        internal override double Hours { get; set; }

        public TaskCompletedSections CompletedSections { get; } = new TaskCompletedSections();

        public RelativeTime Duration
        {
            get { return new RelativeTime(Hours); }
        }

        public RelativeTime GivenDuration
        {
            get { return new RelativeTime(Hours); }
        }

        public RelativeTime GetUserDuration()
        {
            return new RelativeTime(Hours);
        }

        public void SetUserDuration(RelativeTime dur)
        {
            Hours = dur.Hours;
            LastEditedDate = DateTime.Now;
        }

        public Milestone ConvertToMilestone()
        {
            return Convert(new Milestone());
        }
    }

    public class Milestone : TaskBase
    {
        public override ppObjectType ObjectType
        {
            get { return ppObjectType.ppMilestone; }
        }

        internal override double Hours
        {
            get { return 0; }
            set { }
        }

        public ppMilestoneMilestoneUse MilestoneType { get; set; }

        public Task ConvertToTask()
        {
            return Convert(new Task { Hours = Calendar.DominantWorkPattern.HoursPerDay });
        }
    }

    /// <summary>A task's progress recorded in sections; this program records progress as actual dates, so a task has none.</summary>
    public class TaskCompletedSections : Collection<PlanObject>
    {
    }

    public class Link : PlanObject
    {
        public Link()
        {
            StartLagTime = EndLagTime = new RelativeTime(0);
        }

        public ppLinkKind type { get; set; }
        public TaskBase StartTask { get; internal set; }
        public TaskBase EndTask { get; internal set; }
        public RelativeTime StartLagTime { get; set; }
        public RelativeTime EndLagTime { get; set; }
    }

    public class Links : Collection<Link>
    {
    }

    public class CodeLibrary : PlanObject
    {
        internal CodeLibrary(Project project)
        {
            Project = project;
            Entries = new CodeLibraryEntrys(this, null);
        }

        internal Project Project { get; private set; }
        public string Name { get; set; }
        public CodeLibraryEntrys Entries { get; private set; }
    }

    public class CodeLibrarys : Collection<CodeLibrary>
    {
        private readonly Project project;

        internal CodeLibrarys(Project project)
        {
            this.project = project;
        }

        public CodeLibrary Add()
        {
            CodeLibrary library = new CodeLibrary(project) { ID = project.NewId(), Name = string.Empty };
            Items.Add(library);
            return library;
        }
    }

    public class CodeLibraryEntry : PlanObject
    {
        internal CodeLibraryEntry(CodeLibrary library, CodeLibraryEntry parent)
        {
            CodeLibrary = library;
            ParentEntry = parent;
            SubEntries = new CodeLibraryEntrys(library, this);
            Name = ShortName = string.Empty;
        }

        internal CodeLibraryEntry ParentEntry { get; private set; }
        public CodeLibrary CodeLibrary { get; private set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public CodeLibraryEntrys SubEntries { get; private set; }

        /// <summary>The parent entry, or the project for an entry at the top of its library.</summary>
        public object Parent
        {
            get { return (object)ParentEntry ?? CodeLibrary.Project; }
        }

        /// <summary>The tasks and milestones that carry this code.</summary>
        public CodeLibraryAssignableObjects AssignedTo
        {
            get
            {
                CodeLibraryAssignableObjects assigned = new CodeLibraryAssignableObjects();
                assigned.Items.AddRange(CodeLibrary.Project.AllTasks.Where(t => t.Codes.Items.Contains(this)));
                return assigned;
            }
        }
    }

    public class CodeLibraryAssignableObjects : Collection<object>
    {
    }

    /// <summary>The entries of a library or under an entry; a task's codes are a list of this kind too.</summary>
    public class CodeLibraryEntrys : Collection<CodeLibraryEntry>
    {
        private readonly CodeLibrary library;
        private readonly CodeLibraryEntry parent;

        internal CodeLibraryEntrys(CodeLibrary library, CodeLibraryEntry parent)
        {
            this.library = library;
            this.parent = parent;
        }

        public CodeLibraryEntry Add()
        {
            CodeLibraryEntry entry = new CodeLibraryEntry(library, parent) { ID = library.Project.NewId() };
            Items.Add(entry);
            return entry;
        }

        /// <summary>Removes the entry with its sub-entries, and their assignments to tasks.</summary>
        public new void Remove(int item)
        {
            CodeLibraryEntry entry = Item(item);
            foreach (TaskBase task in library.Project.AllTasks)
                task.Codes.Items.RemoveAll(c => c == entry || IsUnder(c, entry));
            base.Remove(item);
        }

        private static bool IsUnder(CodeLibraryEntry entry, CodeLibraryEntry ancestor)
        {
            for (CodeLibraryEntry e = entry.ParentEntry; e != null; e = e.ParentEntry)
            {
                if (e == ancestor)
                    return true;
            }
            return false;
        }
    }

    public class AmountAndCurrency
    {
        public double Amount { get; set; }
    }

    public class PermanentResource : PlanObject
    {
        internal PermanentResource()
        {
            Name = string.Empty;
            Cost = new AmountAndCurrency();
            ParentResources = new PermResourceSkills();
            ParentResources.Items.Add(new PermResourceSkill(this));
        }

        public string Name { get; set; }
        public Calendar Calendar { get; set; }
        public AmountAndCurrency Cost { get; private set; }
        public PermResourceSkills ParentResources { get; private set; }
    }

    /// <summary>A resource in the role it is allocated in; each resource here has the one, costed at the resource's rate.</summary>
    public class PermResourceSkill : PlanObject
    {
        internal PermResourceSkill(PermanentResource player)
        {
            Player = player;
        }

        public PermanentResource Player { get; private set; }

        public new int ID
        {
            get { return Player.ID; }
        }

        public AmountAndCurrency Cost
        {
            get { return Player.Cost; }
        }
    }

    public class PermResourceSkills : Collection<PermResourceSkill>
    {
    }

    public class PermanentResources : Collection<PermanentResource>
    {
        private readonly Project project;

        internal PermanentResources(Project project)
        {
            this.project = project;
        }

        public PermanentResource Add()
        {
            PermanentResource resource = new PermanentResource { ID = project.NewId(), Calendar = project.Calendars.Item(1) };
            Items.Add(resource);
            return resource;
        }

        /// <summary>Removes the resource and its allocations to tasks.</summary>
        public new void Remove(int item)
        {
            PermanentResource resource = Item(item);
            foreach (TaskBase task in project.AllTasks)
                task.Allocations.Items.RemoveAll(a => a.AllocatedObject.Player == resource);
            base.Remove(item);
        }
    }

    public class CostOrResAllocation : PlanObject
    {
        public ppObjectType ObjectType
        {
            get { return ppObjectType.ppPermanentDemandAllocation; }
        }

        public PermResourceSkill AllocatedObject { get; internal set; }
    }

    public class CostOrResAllocations : Collection<CostOrResAllocation>
    {
    }

    public class WbsEntry : PlanObject
    {
        internal WbsEntry(Project project, WbsEntry parent)
        {
            ParentEntry = parent;
            SubWbsEntries = new WbsEntrys(project, this);
        }

        internal WbsEntry ParentEntry { get; private set; }
        public string WbsCode { get; internal set; }
        public string WbsName { get; internal set; }
        public WbsEntrys SubWbsEntries { get; private set; }

        public object Parent
        {
            get { return ParentEntry; }
        }

        /// <summary>1-based position among its siblings.</summary>
        public int NaturalOrder
        {
            get { return ParentEntry == null ? 1 : ParentEntry.SubWbsEntries.Items.IndexOf(this) + 1; }
        }
    }

    public class WbsEntrys : Collection<WbsEntry>
    {
        private readonly Project project;
        private readonly WbsEntry parent;

        internal WbsEntrys(Project project, WbsEntry parent)
        {
            this.project = project;
            this.parent = parent;
        }

        public WbsEntry Add(string code, string name)
        {
            WbsEntry entry = new WbsEntry(project, parent) { ID = project.NewId(), WbsCode = code, WbsName = name };
            Items.Add(entry);
            return entry;
        }

        /// <summary>Removes the entry; tasks under it or its sub-entries move to its parent.</summary>
        public new void Remove(int item)
        {
            WbsEntry entry = Item(item);
            foreach (TaskBase task in project.AllTasks)
            {
                for (WbsEntry e = task.Wbs; e != null; e = e.ParentEntry)
                {
                    if (e == entry)
                        task.Wbs = parent;
                }
            }
            base.Remove(item);
        }
    }
}
