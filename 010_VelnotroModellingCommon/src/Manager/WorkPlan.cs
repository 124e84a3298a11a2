/*
 * Holds one work plan: its period, focus period, look-ahead count, issue number, status,
 * publication and progress dates, release flag and task collection. Tasks read FocusPeriod.Finish
 * and Period.Finish from a plan to work out their priority letters. A single shared None instance
 * with an empty id acts as the placeholder. ToString recognises it by reference, and IsNone
 * recognises it by its display text or an empty name.
 */
namespace Velnotro.Modelling.Common.Manager
{
    using System;

    /// <summary>
    /// WorkPlan encapsulates the needs of a WorkPlan which contains a name, period and tasks.
    /// </summary>
    [Serializable]
    public class WorkPlan : IWorkPlan
    {
        /// <summary>
        /// None instance.
        /// </summary>
        private static readonly WorkPlan none;

        /// <summary>
        /// The id.
        /// </summary>
        private readonly Guid id = Guid.NewGuid();

        /// <summary>
        /// The name.
        /// </summary>
        private string name = string.Empty;

        /// <summary>
        /// The issue.
        /// </summary>
        private int issue = 1;

        /// <summary>
        /// The period.
        /// </summary>
        private DateTimeWindow period;

        /// <summary>
        /// if true, the plan is the released one for this project.
        /// </summary>
        private bool isReleased;

        /// <summary>
        /// The last progress updated on.
        /// </summary>
        private DateTime lastProgressUpdatedOn = DateTime.MinValue;

        /// <summary>
        /// The finish date of the project as reported in the left quadrant.
        /// </summary>
        private DateTime projectFinish = DateTime.MaxValue;

        /// <summary>
        /// The focus-period start and finish.
        /// </summary>
        private DateTimeWindow focusPeriod;

        /// <summary>
        /// The number of look-ahead look-ahead-intervals.
        /// </summary>
        private int lookAheadIntervalCount = 2;

        /// <summary>
        /// This workplan's collection of tasks.
        /// </summary>
        private ITasks tasks;

        /// <summary>
        /// The published on.
        /// </summary>
        private DateTime publishedOn = DateTime.MinValue;

        /// <summary>
        /// The status.
        /// </summary>
        private WorkPlanStatusType status;

        /// <summary>
        /// Initializes static members of the <see cref="WorkPlan"/> class.
        /// </summary>
        static WorkPlan()
        {
            // The static constructor runs before first use of the type, so None is always
            // available. Because it is built with the id-only constructor, its period is null, and
            // ToString handles it before touching the period.
            none = new WorkPlan(Guid.Empty);            
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="WorkPlan"/> class.
        /// </summary>
        public WorkPlan()
        {
            // Every constructor chains here, so a new plan never has a null task collection.
            this.tasks = new Tasks();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="WorkPlan"/> class.
        /// </summary>
        /// <param name="id">The id for the workplan.</param>
        public WorkPlan(Guid id)
            : this()
        {
            // Replaces the generated Guid; assignment is allowed because readonly fields may be
            // set in a constructor.
            this.id = id;
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="WorkPlan"/> class.
        /// </summary>
        /// <param name="period">The period.</param>
        public WorkPlan(DateTimeWindow period)
            : this()
        {
            this.period = period;
            // The period must not be null. The name then matches what ToString shows for this plan
            // until it is renamed.
            this.name = period.ToString();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="WorkPlan"/> class.
        /// </summary>
        /// <param name="id">The id for the workplan.</param>
        /// <param name="name">The name.</param>
        /// <param name="period">The period.</param>
        public WorkPlan(Guid id, string name, DateTimeWindow period)
            : this()
        {
            this.id = id;
            this.name = name;
            this.period = period;
        }
        
        /// <summary>
        /// Initialises a new instance of the <see cref="WorkPlan"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        /// <param name="issue">The issue.</param>
        /// <param name="period">The period.</param>
        /// <param name="focusPeriod">The focus period.</param>
        /// <param name="lookAheadIntervalCount">The look ahead interval count.</param>
        /// <param name="status">The status.</param>
        /// <param name="publishedOn">The published on.</param>
        /// <param name="lastProgressUpdatedOn">The last progress updated on.</param>
        /// <param name="isReleased">If true, the plan is the released one for this project.</param>
        /// <param name="projectFinish">The project finish.</param>
        public WorkPlan(Guid id, string name, int issue, DateTimeWindow period, DateTimeWindow focusPeriod, int lookAheadIntervalCount, WorkPlanStatusType status, DateTime publishedOn, DateTime lastProgressUpdatedOn, bool isReleased, DateTime projectFinish)
            : this(id, name, period)
        {
            // Used to restore every stored field at once; the other constructors keep the defaults
            // of issue 1, two look-ahead intervals and a project finish of DateTime.MaxValue.
            this.issue = issue;
            this.focusPeriod = focusPeriod;
            this.lookAheadIntervalCount = lookAheadIntervalCount;
            this.status = status;
            this.publishedOn = publishedOn;
            this.lastProgressUpdatedOn = lastProgressUpdatedOn;
            this.isReleased = isReleased;
            this.projectFinish = projectFinish;
        }

        /// <summary>
        /// Gets None.
        /// </summary>
        public static WorkPlan None
        {
            // Always returns the same instance, so reference comparisons with it are reliable.
            get { return none; }
        }

        /// <summary>
        /// Checks whether a string represents a a workplan that is none.
        /// </summary>
        /// <param name="name">The name of a workplan.</param>
        /// <returns>
        /// True is the name is empty, or corresponds to WorkPlan.None; otherwise false.
        /// </returns>
        public static bool IsNone(string name)
        {
            // The comparison is an exact, case-sensitive string match against None's display text;
            // a null or empty name also counts as none.
            return name == WorkPlan.None.ToString() || string.IsNullOrEmpty(name);
        }

        #region IWorkPlan Members

        /// <summary>
        /// Gets Id.
        /// </summary>
        public Guid Id
        {
            get { return this.id; }
        }

        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Gets or sets Issue.
        /// </summary>
        public int Issue
        {
            get { return this.issue; }
            set { this.issue = value; }
        }

        /// <summary>
        /// Gets or sets Period.
        /// </summary>
        public DateTimeWindow Period
        {
            get { return this.period; }
            set { this.period = value; }
        }

        /// <summary>
        /// Gets or sets the finish date of the project that was reported (in left quadrant).
        /// </summary>
        public DateTime ProjectFinish
        {
            get { return this.projectFinish; }
            set { this.projectFinish = value; }
        }

        /// <summary>
        /// Gets or sets FocusPeriod.
        /// </summary>
        public DateTimeWindow FocusPeriod
        {
            get { return this.focusPeriod; }
            set { this.focusPeriod = value; }
        }

        /// <summary>
        /// Gets or sets LookAheadIntervalCount.
        /// </summary>
        public int LookAheadIntervalCount
        {
            get { return this.lookAheadIntervalCount; }
            set { this.lookAheadIntervalCount = value; }
        }

        /// <summary>
        /// Gets or sets Tasks.
        /// </summary>
        public ITasks Tasks
        {
            get { return this.tasks; }
            set { this.tasks = value; }
        }

        /// <summary>
        /// Gets ActiveTasks.
        /// </summary>
        public IUniqueObjectCollection<ITask> ActiveTasks
        {
            // The active and candidate lists are requested from the task collection on every
            // access rather than being stored here.
            get { return this.tasks.GetActiveList(); }
        }

        /// <summary>
        /// Gets CandidateTasks.
        /// </summary>
        public IUniqueObjectCollection<ITask> CandidateTasks
        {
            get { return this.tasks.GetCandidateList(); }
        }

        /// <summary>
        /// Gets or sets Status.
        /// </summary>
        public WorkPlanStatusType Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        /// <summary>
        /// Gets or sets PublishedOn.
        /// </summary>
        public DateTime PublishedOn
        {
            get { return this.publishedOn; }
            set { this.publishedOn = value; }
        }

        /// <summary>
        /// Gets or sets LastProgressUpdatedOn.
        /// </summary>
        public DateTime LastProgressUpdatedOn
        {
            get { return this.lastProgressUpdatedOn; }
            set { this.lastProgressUpdatedOn = value; }
        } 
        
        /// <summary>
        /// Gets or sets a value indicating whether IsReleased.  This workplan is the released one to be sent to project control.
        /// </summary>
        public bool IsReleased
        {
            get { return this.isReleased; } 
            set { this.isReleased = value; }
        }
        #endregion

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // This is a reference check, so another plan created with Guid.Empty is still shown by
            // its period.
            if (this == none)
            {
                return "[None]";
            }

            // Any other plan must have a period by now; the parameterless and id-only constructors
            // leave it null.
            return this.period.ToString();
        }
    }
}
