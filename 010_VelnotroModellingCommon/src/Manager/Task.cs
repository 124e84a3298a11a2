/*
 * Represents one activity as it appears on a single work plan. It adds per-plan state such as
 * readiness, focus, requirements, constraints, deliverables, notes and reasons for failure.
 * Progress, float, external code and the reported window are copied from the activity when the
 * task is built and re-synced by Update. Name, duration, baseline dates and responsibility are
 * read live from the activity. Priority methods classify the task against a focus-period end and a
 * look-ahead end. The comparison methods find the task for the same activity on the previous plan,
 * through the model manager's ActivityIdToTasksMap, and return deltas against it. Clone builds the
 * task for the next plan.
 */
namespace Velnotro.Modelling.Common.Manager
{
    using System;
    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Calendars;
    using Velnotro.Modelling.Common.Projects;
    using Velnotro.Modelling.Common.Relationships;
    using Velnotro.Modelling.Common.Responsibilities;
    using Velnotro.Modelling.Common.Sequencing;

    /// <summary>
    /// A task with period context.
    /// </summary>
    public class Task : ITask
    {
        /// <summary>
        /// The id.
        /// </summary>
        private Guid id = Guid.NewGuid();

        /// <summary>
        /// The unique code.
        /// </summary>
        private string uniqueCode = string.Empty;

        /// <summary>
        /// If true, the task is active.
        /// </summary>
        private bool active;

        /// <summary>
        /// True if all of the requirements are available and there are no more constraints or commitments than the task can be done.
        /// </summary>
        private bool ready = true;

        /// <summary>
        /// the activity.
        /// </summary>
        private IActivity activity;

        /// <summary>
        /// The reported start and finish that this task was planned to start and the expected finish.
        /// </summary>
        private DateTimeWindow reported;

        /// <summary>
        /// The last edited on.
        /// </summary>
        private DateTime lastEditedOn = DateTime.MinValue;

        /// <summary>
        /// The last updated on.
        /// </summary>
        private DateTime lastUpdatedOn = DateTime.MinValue;

        /// <summary>
        /// The requirements.
        /// </summary>
        private IUniqueObjectCollection<IRequirement> requirements;

        /// <summary>
        /// The constraints.
        /// </summary>
        private IUniqueObjectCollection<IConstraint> constraints;

        /// <summary>
        /// The percent complete.
        /// </summary>
        private double percentComplete;

        /// <summary>
        /// The notes.
        /// </summary>
        private INotes notes;

        /// <summary>
        /// The deliverables.
        /// </summary>
        private IUniqueObjectCollection<IDeliverable> deliverables;

        /// <summary>
        /// The reasons for failure.
        /// </summary>
        private IUniqueObjectCollection<IReason> reasonsForFailure;

        /// <summary>
        /// If true, the task is planned to start by the focus period finish.
        /// </summary>
        private bool focus;

        /// <summary>
        /// The free float.
        /// </summary>
        private int freeFloat;

        /// <summary>
        /// The total float.
        /// </summary>
        private int totalFloat;
        
        /// <summary>
        /// The activity path.
        /// </summary>
        private string activityPath = string.Empty;
        
        /// <summary>
        /// The responsible entity id.
        /// </summary>
        private Guid responsibleEntityId = Guid.Empty;

        /// <summary>
        /// Initialises a new instance of the <see cref="Task"/> class.
        /// </summary>
        public Task()
        {
            // Every collection starts empty, so a freshly built task never holds null collections.
            // The setters can still replace them with null, which is why the counting methods test
            // for null before iterating.
            this.requirements = new UniqueObjectCollection<IRequirement>();
            this.constraints = new UniqueObjectCollection<IConstraint>();
            this.notes = new Notes();
            this.deliverables = new UniqueObjectCollection<IDeliverable>();
            this.reasonsForFailure = new UniqueObjectCollection<IReason>();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Task"/> class.
        /// </summary>
        /// <param name="id">The id for this task.</param>
        public Task(Guid id)
            : this()
        {
            // The chained default constructor has already generated a new Guid; this replaces it
            // with the caller's id.
            this.id = id;
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Task"/> class.
        /// </summary>
        /// <param name="activity">The activity.</param>
        public Task(IActivity activity)
            : this()
        {
            // The activity must not be null here, because UpdateTaskPropertiesFromActivity
            // dereferences it at once to take its snapshot of progress, float, code and reported
            // dates.
            this.activity = activity;
            this.UpdateTaskPropertiesFromActivity();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Task"/> class.
        /// </summary>
        /// <param name="id">The id for this task.</param>
        /// <param name="activity">The activity.</param>
        public Task(Guid id, IActivity activity)
            : this(activity)
        {
            // The chained constructor runs first, so the snapshot from the activity is taken
            // before this replaces the generated id.
            this.id = id;                    
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Without an activity both parts are empty, so the result is just ": ".
            return string.Format("{0}: {1}", this.ActivityId, this.Name);
        }

        /// <summary>
        /// Gets or sets ActivityPath.
        /// </summary>
        public string ActivityPath
        {
            get
            {
                return this.activityPath;
            }

            set
            {
                this.activityPath = value;
            }
        }

        /// <summary>
        /// Gets or sets ResponsibleEntityId.
        /// </summary>
        public Guid ResponsibleEntityId
        {
            get { return this.responsibleEntityId; }
            set { this.responsibleEntityId = value; }
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public Guid Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this task is active.
        /// </summary>
        public bool IsActive
        {
            get { return this.active; }
            set { this.active = value; }
        }

        /// <summary>
        /// The model defining the task.
        /// </summary>
        public IActivity Activity
        {
            get { return this.activity; }
            set { this.activity = value; }
        }

        /// <summary>
        /// The id of the activity that the task is mirroring.
        /// </summary>
        public string ActivityId
        {
            get 
            {
                // ActivityId, Name, Description, Duration and Resource all read through to the
                // activity on every call, so they follow later edits to it, while float, progress
                // and the reported window are snapshots refreshed only by Update. Each falls back
                // to an empty or neutral value when no activity is set.
                if (this.activity != null)
                {
                    return this.activity.Id;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the task name.
        /// </summary>
        public string Name
        {
            get
            {
                if (this.activity != null)
                {
                    return this.activity.Name;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the task description.
        /// </summary>
        public string Description
        {
            get
            {
                if (this.activity != null)
                {
                    return this.activity.Description;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The activity duration in business days.
        /// </summary>
        public int Duration
        {
            get
            {
                if (this.activity != null)
                {
                    return this.activity.Duration;
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets the entity responsible for the activity, or ResponsibleEntity.None when there is no activity.
        /// </summary>        
        public IResponsibleEntity Resource
        {
            get 
            {
                if (this.activity != null)
                {
                    return this.activity.Responsibility;
                }

                // The fallback means callers such as GetCalendar, which reads Resource.Calendar
                // directly, get an object rather than null when no activity is attached.
                return ResponsibleEntity.None;
            }
        }

        /// <summary>
        /// Gets or sets Reported.
        /// </summary>
        public DateTimeWindow Reported
        {
            // May be null when the activity had no reported window; PlannedStart, PlannedFinish,
            // the overdue and lateness calculations and the focus test all check for that.
            get { return this.reported; }
            set { this.reported = value; }
        }

        /// <summary>
        /// Gets or sets FreeFloat.
        /// </summary>
        public int FreeFloat
        {
            get { return this.freeFloat; }
            set { this.freeFloat = value; }
        }

        /// <summary>
        /// Gets or sets TotalFloat.
        /// </summary>
        public int TotalFloat
        {
            get { return this.totalFloat; }
            set { this.totalFloat = value; }
        }

        /// <summary>
        /// Gets or sets Requirements.
        /// </summary>
        public IUniqueObjectCollection<IRequirement> Requirements
        {
            get { return this.requirements; }
            set { this.requirements = value; }
        }

        /// <summary>
        /// Gets or sets Constraints.
        /// </summary>
        public IUniqueObjectCollection<IConstraint> Constraints
        {
            get { return this.constraints; }
            set { this.constraints = value; }
        }
        
        /// <summary>
        /// Gets or sets the percentage complete (0..100).
        /// </summary>
        public double PercentComplete
        {
            get { return this.percentComplete; }
            set { this.percentComplete = value; }
        }

        /// <summary>
        /// Gets or sets UniqueCode.
        /// </summary>
        public string UniqueCode
        {
            get { return this.uniqueCode; }
            set { this.uniqueCode = value; }
        }

        /// <summary>
        /// Gets or sets Notes.
        /// </summary>
        public INotes Notes
        {
            get { return this.notes; }
            set { this.notes = value; }
        }

        /// <summary>
        /// Gets or sets Deliverables.
        /// </summary>
        public IUniqueObjectCollection<IDeliverable> Deliverables
        {
            get { return this.deliverables; }
            set { this.deliverables = value; }
        }

        /// <summary>
        /// Gets or sets ReasonsForFailure.
        /// </summary>
        public IUniqueObjectCollection<IReason> ReasonsForFailure
        {
            get { return this.reasonsForFailure; }
            set { this.reasonsForFailure = value; }
        }        

        /// <summary>
        /// Gets or sets a value indicating whether IsFocus.
        /// </summary>
        public bool IsFocus
        {
            get { return this.focus; }
            set { this.focus = value; }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether IsReady.
        /// </summary>
        public bool IsReady
        {
            get { return this.ready; }
            set { this.ready = value; }
        }

        /// <summary>
        /// Gets a value indicating if IsCompleted is true and its percent-complete is 100%.
        /// </summary>
        public bool IsCompleted
        {
            // The 99.999 threshold absorbs floating-point error in stored percentages. For
            // example, 99.9995 counts as complete and 99.99 does not. IsPlannedToStartBy and
            // IsPlannedToFinishBy use the same cut-off in reverse.
            get { return this.percentComplete > 99.999; }
        }

        /// <summary>
        /// Gets a value indicating whether IsConstrained.
        /// </summary>
        public bool IsConstrained
        {
            get 
            {
                if (this.constraints != null)
                {
                    // A constraint blocks only while it is neither removed nor being worked at
                    // risk. A null or empty collection therefore gives false, and the result
                    // always equals NumberOfConstraintsNotRemoved() > 0.
                    foreach (IConstraint constraint in this.constraints)
                    {
                        if (!constraint.IsRemoved && !constraint.WorkAtRisk)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// The number of days completed.
        /// </summary>
        /// <param name="defaultCalendar">The default calendar.</param>
        /// <returns>The number of days completed.</returns>
        public int DaysCompleted(ICalendar defaultCalendar)
        {
            // Days done are baseline duration times the fraction complete, truncated toward zero
            // by the cast and clamped at zero. For example, a 10-day baseline at 45% gives 4.5,
            // which becomes 4. The activity must be set.
            return (int)Math.Max(0, this.activity.BaselineDuration * this.PercentComplete / 100);
        }

        /// <summary>
        /// Sets IsReady to true when the task is not constrained.
        /// </summary>
        public void SetReady()
        {
            // Only constraints are considered here; CanDo additionally requires that no
            // requirement is still awaited.
            this.ready = !this.IsConstrained;
        }

        /// <summary>
        /// Sets IsFocus.
        /// </summary>
        /// <param name="focusPeriodEnd">
        /// The focus period end.
        /// </param>
        public void SetFocus(DateTime focusPeriodEnd)
        {
            // A task with no reported window, or one already complete, is never in focus.
            this.focus = this.IsPlannedToStartBy(focusPeriodEnd);
        }

        /// <summary>
        /// Sets complete.
        /// </summary>
        public void SetComplete()
        {
            // Setting exactly 100 makes IsCompleted true and stops the task from being planned to
            // start or finish by any date.
            this.percentComplete = 100;
        }

        #region IWorkPlanTask Members

        /// <summary>
        /// Gets or sets LastEditedOn.
        /// </summary>
        public DateTime LastEditedOn
        {
            get { return this.lastEditedOn; }
            set { this.lastEditedOn = value; }
        }

        /// <summary>
        /// Gets or sets LastUpdatedOn.
        /// </summary>
        public DateTime LastUpdatedOn
        {
            get { return this.lastUpdatedOn; }
            set { this.lastUpdatedOn = value; }
        }

        /// <summary>
        /// Gets PlannedStart.
        /// </summary>
        public string PlannedStart
        {
            get
            {
                // Without a reported window there is no planned start to show, so an empty string
                // is returned rather than a formatted minimum date.
                if (this.reported == null)
                {
                    return string.Empty;
                }

                return ProjectWriter.FormatDate(this.reported.Start); 
            }
        }

        /// <summary>
        /// Gets PlannedFinish.
        /// </summary>
        public string PlannedFinish
        {
            get 
            {
                // Same rule as PlannedStart, applied to the reported finish.
                if (this.reported == null)
                {
                    return string.Empty;
                }

                return ProjectWriter.FormatDate(this.reported.Finish); 
            }
        }

        /// <summary>
        /// Checks whether a task is planned to start by a particular date.
        /// </summary>
        /// <param name="dateTime">The date that is being checked.</param>
        /// <returns>True if a the task is planned to start by <paramref name="dateTime"/>, unless it is already complete.</returns>
        public bool IsPlannedToStartBy(DateTime dateTime)
        {
            // The test is inclusive: a start on the given instant counts. DateTime.Compare
            // includes time of day, so when GetPriorityCode passes a date at midnight, a reported
            // start later that same day is not yet reached.
            return this.Reported != null && this.PercentComplete <= 99.999 && DateTime.Compare(dateTime, this.Reported.Start) >= 0;
        }

        /// <summary>
        /// Checks whether a task is planned to finish by a particular date.
        /// </summary>
        /// <param name="dateTime">The date that is being checked.</param>
        /// <returns>True if a the task is planned to finish by <paramref name="dateTime"/>, unless it is already complete.</returns>
        public bool IsPlannedToFinishBy(DateTime dateTime)
        {
            // The finish test uses the activity's baseline finish, whereas the start test uses the
            // task's reported start. Without an activity the result is false.
            return this.Activity != null && this.PercentComplete <= 99.999 && DateTime.Compare(dateTime, this.Activity.BaselineFinish) >= 0;
        }

        /// <summary>
        /// Calculates the task priority.
        /// </summary>        
        /// <param name="focusPeriodEnd">The focus period end.  An incomplete task that is planned to finish by this date will have a priority of TaskPriority.FocusPriority.</param>
        /// <param name="periodEnd">The look ahead period end.  An incomplete task that is planned to finish by this date will have a priority of TaskPriority.LookAheadPriority.</param>
        /// <returns>An instance of <see cref="TaskPriorityType"/>.</returns>
        public TaskPriorityType GetPriority(DateTime focusPeriodEnd, DateTime periodEnd)
        {            
            // The checks run in a fixed order and the first match wins. Completed outranks
            // constrained, constrained outranks every date test, and finish tests come before
            // start tests for each horizon. Example: focus end on the 10th, period end on the
            // 31st, baseline finish on the 20th and reported start on the 5th. The task does not
            // finish by the 10th but starts by then, so it gets Focus.
            if (this.IsCompleted)
            {
                return TaskPriorityType.Completed;
            }

            if (this.IsConstrained)
            {
                return TaskPriorityType.Constrained;
            }

            if (this.IsPlannedToFinishBy(focusPeriodEnd))
            {
                return TaskPriorityType.FocusPriority;
            }

            if (this.IsPlannedToStartBy(focusPeriodEnd))
            {
                return TaskPriorityType.Focus;
            }

            if (this.IsPlannedToFinishBy(periodEnd))
            {
                return TaskPriorityType.LookAheadPriority;
            }

            if (this.IsPlannedToStartBy(periodEnd))
            {
                return TaskPriorityType.LookAhead;
            }

            return TaskPriorityType.None;
        }

        /// <summary>
        /// Gets the priority code.
        /// </summary>
        /// <param name="workPlan">
        /// The work plan.
        /// </param>
        /// <returns>
        /// The priority code.
        /// </returns>
        public string GetPriorityCode(IWorkPlan workPlan)
        {
            if (workPlan != null)
            {
                // Both ends are reduced to midnight of their finish day before the date
                // comparisons.
                DateTime focusPeriodEnd = workPlan.FocusPeriod.Finish.Date;
                DateTime periodEnd = workPlan.Period.Finish.Date;

                TaskPriorityType taskPriorityType = this.GetPriority(focusPeriodEnd, periodEnd); 
                // The letters follow the order of the checks in GetPriority, from A (finish in
                // focus) to G (completed), and match the prefixes in GetPriorityDescription. A
                // null plan or an unlisted enum value yields an empty string.
                switch (taskPriorityType)
                {
                    case TaskPriorityType.FocusPriority:
                        return "A";
                    case TaskPriorityType.Focus:
                        return "B";
                    case TaskPriorityType.LookAheadPriority:
                        return "C";
                    case TaskPriorityType.LookAhead:
                        return "D";
                    case TaskPriorityType.None:
                        return "E";
                    case TaskPriorityType.Constrained:
                        return "F";
                    case TaskPriorityType.Completed:
                        return "G";
                }
            }

            return string.Empty;
        }        

        /// <summary>
        /// The number of the work-plan that this task appears on. 
        /// </summary>
        /// <remarks>The work-plans must be created in chronological order.</remarks>
        /// <param name="modelManager">The model manager.</param>
        /// <returns>The issue in which this task was released.</returns>
        public int NumberOfWorkplans(IModelManager modelManager)
        {
            // Walks the activity's tasks in stored order, counting the active ones, up to and
            // including this task. The count therefore means something only if the list runs in
            // plan order. Example: the list holds an active task, an inactive task, then this
            // active task, so the result is 2. If this task is inactive it is not counted. If it
            // is not found at all, the total number of active tasks is returned.
            int number = 0;
            foreach (ITask task in modelManager.ActivityIdToTasksMap[this.ActivityId])
            {
                if (task.IsActive)
                {
                    number++;            
                }

                if (task.Id == this.Id)
                {
                    return number;
                }
            }

            return number;
        }

        /// <summary>
        /// Gets the previous task or null if one does not exist.
        /// </summary>
        /// <param name="modelManager">The model manager.</param>
        /// <returns>An instance of <see cref="ITask"/> or null.</returns>
        public ITask PreviousTask(IModelManager modelManager)
        {
            ITask previousTask = null;
            // The previous task is simply the list neighbour before this one, whether or not it is
            // active. A first position, or a task missing from the list (IndexOf gives -1), yields
            // null.
            System.Collections.Generic.IList<ITask> tasks = modelManager.ActivityIdToTasksMap[this.ActivityId];
            int index = tasks.IndexOf(this);
            if (index > 0)
            {
                previousTask = tasks[index - 1];
            }

            return previousTask;
        }

        /// <summary>
        /// Gets the priority description.
        /// </summary>
        /// <param name="taskPriorityType">The task priority type.</param>
        /// <returns>The priority description.</returns>
        public string GetPriorityDescription(TaskPriorityType taskPriorityType)
        {
            switch (taskPriorityType)
            {
                case TaskPriorityType.FocusPriority:
                    return "A - It should be completed in the focus period.";
                case TaskPriorityType.Focus:
                    return "B - It should be started in the focus period.";
                case TaskPriorityType.LookAheadPriority:
                    return "C - It should be completed in the look ahead periods.";
                case TaskPriorityType.LookAhead:
                    return "D - It should be started in the look ahead periods.";
                case TaskPriorityType.None:
                    return "E - It is not planned to be started during the period of this workplan.";
                case TaskPriorityType.Constrained:
                    return "F - It is constrained and cannot be continued without working at risk.";
                case TaskPriorityType.Completed:
                    return "G - It has been completed.";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns true if all of the requirements are available and there are no constraints preventing the work.
        /// </summary>
        /// <returns>
        /// If no requirements are awaiting and there are no constraints then true, otherwise false.
        /// </returns>
        public bool CanDo()
        {
            // This is stricter than SetReady, which ignores requirements; a task can be marked
            // ready while CanDo is false.
            return this.NumberOfConstraintsNotRemoved() == 0 && this.NumberOfRequirementsAwaiting() == 0;
        }

        /// <summary>
        /// Returns the number of requirements awaiting.
        /// </summary>
        /// <returns>
        /// The number of requirements awaiting.
        /// </returns>
        public int NumberOfRequirementsAwaiting()
        {
            int number = 0;
            if (this.requirements != null)
            {
                // Each item is cast to the concrete Requirement class. Not-available requirements
                // are split by Tear between this count and NumberOfTornRequirements, so the two
                // together give every NotAvailable requirement.
                foreach (Requirement requirement in this.requirements)
                {
                    if (requirement.Status == RequirementStatusType.NotAvailable && !requirement.Tear)
                    {
                        number++;
                    }
                }
            }

            return number;
        }

        /// <summary>
        /// Returns the number of torn requirements.
        /// </summary>
        /// <returns>
        /// The number of torn requirements.
        /// </returns>
        public int NumberOfTornRequirements()
        {
            int number = 0;
            if (this.requirements != null)
            {
                foreach (Requirement requirement in this.requirements)
                {
                    if (requirement.Status == RequirementStatusType.NotAvailable && requirement.Tear)
                    {
                        number++;
                    }
                }
            }

            return number;
        }

        /// <summary>
        /// Returns the number of requirements that are AvailableButUnconfirmed or ConfirmedAvailable
        /// </summary>
        /// <returns>
        /// The number of available requirements.
        /// </returns>
        public int NumberOfAvailableRequirements()
        {
            int number = 0;
            if (this.requirements != null)
            {
                foreach (Requirement requirement in this.requirements)
                {
                    // Both the unconfirmed and the confirmed available states count as available.
                    if (requirement.Status == RequirementStatusType.AvailableButUnconfirmed ||
                             requirement.Status == RequirementStatusType.ConfirmedAvailable)
                    {
                        number++;
                    }
                }
            }

            return number;
        }

        /// <summary>
        /// Returns the number of constraints that are not removed.
        /// </summary>
        /// <returns>
        /// The number of constraints that are not removed.
        /// </returns>
        public int NumberOfConstraintsNotRemoved()
        {
            int number = 0;
            if (this.constraints != null)
            {
                // Uses the same test as IsConstrained.
                foreach (IConstraint constraint in this.constraints)
                {
                    if (!constraint.IsRemoved && !constraint.WorkAtRisk)
                    {
                        number++;
                    }
                }
            }

            return number;
        }

        /// <summary>
        /// Returns the number of constraints that are WorkAtRisk.
        /// </summary>
        /// <returns>
        /// The number of constraints that are WorkAtRisk.
        /// </returns>
        public int NumberOfWorkAtRiskConstraints()
        {
            int number = 0;
            if (this.constraints != null)
            {
                // Work-at-risk constraints are still open but do not block; removed + not-removed
                // + work-at-risk together cover every constraint.
                foreach (IConstraint constraint in this.constraints)
                {
                    if (!constraint.IsRemoved && constraint.WorkAtRisk)
                    {
                        number++;
                    }
                }
            }

            return number;
        }

        /// <summary>
        /// Returns the number of constraints that are IsRemoved.
        /// </summary>
        /// <returns>
        /// The number of constraints that are IsRemoved.
        /// </returns>
        public int NumberOfConstraintsRemoved()
        {
            int number = 0;
            if (this.constraints != null)
            {
                foreach (IConstraint constraint in this.constraints)
                {
                    // Removal is counted regardless of the WorkAtRisk flag.
                    if (constraint.IsRemoved)
                    {
                        number++;
                    }
                }
            }

            return number;
        }

        /// <summary>
        /// Updates this task based on any changes to the specified editor.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <remarks>This keeps the task in sync with the baseline.</remarks>
        public void Update(IProjectEditor editor)
        {
            // Float and unique-code changes go through editor commands, while percent complete and
            // the reported window are assigned directly.
            this.UpdateTaskPropertiesFromActivity(editor);
        }

        /// <summary>
        /// Gets the expected number of days to complete this task, taking into account the resource's expected resource unavailability.
        /// </summary>
        /// <param name="defaultCalendar">The default calendar.</param>
        /// <returns>The expected number of days to complete this task.</returns>
        public int GetExpectedDuration(ICalendar defaultCalendar)
        {
            // The calendar comes from the resource when it has one. The dates are the activity's
            // own reported window rather than this task's snapshot, so the activity and its
            // reported window must not be null.
            ICalendar calendar = this.GetCalendar(defaultCalendar);
            return calendar.GetExpectedDuration(this.activity.Reported.Start, this.activity.Reported.Finish, this.activity.Type);
        }

        /// <summary>
        /// Gets the target days completed in this focus period.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="workPlan">The work plan.</param>
        /// <returns>
        /// The target days completed.
        /// </returns>
        public int GetTargetDaysCompleted(IProject project, IWorkPlan workPlan)
        {                        
            // The calendar comes from the project for this activity, not from the resource as in
            // the other date methods.
            DateTime focusFinish = workPlan.FocusPeriod.Finish;
            ICalendar calendar = project.FindCalendar(this.activity);
            // If the focus period ends on or before the baseline start, no days are due yet.
            if (DateTime.Compare(focusFinish, this.activity.BaselineStart) <= 0)
            {
                return 0;
            }

            // If the focus period ends at or after the baseline finish, the whole baseline
            // duration is due.
            if (DateTime.Compare(focusFinish, this.activity.BaselineFinish) >= 0)
            {
                return this.activity.BaselineDuration;
            }

            // The +1 counts the start day itself unless the activity type is Finish. Example: if
            // the calendar counts 2 business days from the baseline start to the focus finish, the
            // target is 3, or 2 for a Finish type.
            return calendar.BusinessDaysBetweenDates(this.activity.BaselineStart, focusFinish) + (this.activity.Type == ActivityType.FinishMilestone ? 0 : 1);
        }

        /// <summary>
        /// Gets the number of overdue days in this focus period.
        /// </summary>
        /// <param name="workPlan">The work plan.</param>
        /// <param name="defaultCalendar">The default calendar.</param>
        /// <returns>The number of overdue days this task is.</returns>
        public int GetOverdueDays(IWorkPlan workPlan, ICalendar defaultCalendar)
        {
            // The result stays 0 when the task has no reported window.
            int days = 0;
            ICalendar calendar = this.GetCalendar(defaultCalendar);            
            if (this.Reported != null)
            {
                // The progress date is the reported start advanced by the whole days completed on
                // the chosen calendar.
                DateTime progressDate = this.GetActualProgressDate(calendar);
                if (DateTime.Compare(this.Reported.Start, workPlan.FocusPeriod.Finish) > 0)
                {
                    // When the task is reported to start after the focus period, the count runs
                    // from the progress date to the reported start. Math.Max limits it from below
                    // to minus the activity duration.
                    DateTime start = this.Reported.Start;
                    days = Math.Max(calendar.BusinessDaysBetweenDates(progressDate, start), -this.Duration);
                }
                else
                {
                    // Otherwise the count runs to whichever comes first, the focus finish or the
                    // reported finish.
                    DateTime finish = workPlan.FocusPeriod.Finish;   
                    if (DateTime.Compare(workPlan.FocusPeriod.Finish, this.Reported.Finish) > 0)
                    {
                        finish = this.Reported.Finish;
                    }

                    // The +1 makes the end day inclusive, and the total is capped at the activity
                    // duration. Example: 2 business days from the progress date to the end gives 3
                    // overdue days, or 2 if the duration is 2.
                    days = Math.Min(calendar.BusinessDaysBetweenDates(progressDate, finish) + 1, this.Duration);                
                }
            }

            return days;
        }

        /// <summary>
        /// Gets the lateness.
        /// </summary>
        /// <param name="defaultCalendar">
        /// The default calendar.
        /// </param>
        /// <returns>
        /// The business days between the baseline finish and the reported finish, or zero if either is not set.
        /// </returns>
        public int GetLateness(ICalendar defaultCalendar)
        {
            ICalendar calendar = this.GetCalendar(defaultCalendar);
            // A missing reported window, or a baseline finish still at DateTime.MinValue (never
            // set), gives zero lateness. The activity itself must not be null.
            if (this.Reported != null && this.Activity.BaselineFinish > DateTime.MinValue)
            {
                return calendar.BusinessDaysBetweenDates(this.Activity.BaselineFinish, this.Reported.Finish);
            }

            return 0;
        }

        /// <summary>
        /// Gets the block name.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>The block name.</returns>
        public string BlockName(IProject project)
        {
            if (project != null)
            {
                // Only blocks of the Important classification are searched; a null project or no
                // matching block gives an empty name.
                IBlock block = project.ModelSequence.FindBlock(this.Activity, ClassificationType.Important);
                if (block != null)
                {
                    return block.Name;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the change in float compared to previous task.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>The total float of this task less the total float of the previous task.</returns>
        public int GetChangeInFloat(IProject project)
        {
            int thisTaskFloat = this.TotalFloat;
            // Defaulting the previous float to this task's float makes the change 0 when there is
            // no previous task. Example: this float 5 and previous 8 gives -3.
            int previousTaskFloat = thisTaskFloat;
            ITask previousTask = this.PreviousTask(project.ModelManager);
            if (previousTask != null)
            {
                previousTaskFloat = previousTask.TotalFloat;
            }
            
            return thisTaskFloat - previousTaskFloat;
        }

        /// <summary>
        /// Gets the change in lateness compared to previous task.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>The lateness of this task less the lateness of the previous task.</returns>
        public int GetChangeInLateness(IProject project)
        {
            int thisTaskLateness = this.GetLateness(project.Model.DefaultCalendar);
            // Same default as GetChangeInFloat. Both latenesses fall back to the project's default
            // calendar when the resource has none.
            int previousTaskLateness = thisTaskLateness;
            ITask previousTask = this.PreviousTask(project.ModelManager);
            if (previousTask != null)
            {
                previousTaskLateness = previousTask.GetLateness(project.Model.DefaultCalendar);
            }

            return thisTaskLateness - previousTaskLateness;
        }

        /// <summary>
        /// Gets the previous percent complete.
        /// </summary>
        /// <param name="modelManager">The model manager.</param>
        /// <returns>
        /// The previous percent complete.
        /// </returns>
        public int GetPreviousPercentComplete(IModelManager modelManager)
        {
            ITask previousTask = this.PreviousTask(modelManager);
            if (previousTask != null)
            {
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // neighbour: 62.5 becomes 62 and 63.5 becomes 64.
                return Convert.ToInt32(previousTask.PercentComplete);
            }

            return 0;
        }

        /// <summary>
        /// Gets the previous finish.
        /// </summary>
        /// <param name="project">
        /// The project.
        /// </param>
        /// <returns>
        /// The previous finish.
        /// </returns>
        public string GetPreviousFinish(IProject project)
        {
            ITask previousTask = this.PreviousTask(project.ModelManager);
            if (previousTask != null)
            {
                // The previous task may exist without a reported window, in which case there is no
                // finish to format.
                if (previousTask.Reported == null)
                {
                    return string.Empty;
                }

                return ProjectWriter.FormatDate(previousTask.Reported.Finish);
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the change in finish.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>
        /// The signed business days difference between this finish and the one reported in the previous task.
        /// </returns>
        public int GetChangeInFinish(IProject project)
        {
            if (this.Reported != null)
            {
                ITask previousTask = this.PreviousTask(project.ModelManager);
                // Both tasks need a reported window. The difference is counted on this task's
                // calendar, from the previous finish to this finish.
                if (previousTask != null && previousTask.Reported != null)
                {
                    ICalendar calendar = this.GetCalendar(project.Model.DefaultCalendar);
                    return calendar.BusinessDaysBetweenDates(previousTask.Reported.Finish, this.Reported.Finish);   
                }
            }

            return 0;
        }

        /// <summary>
        /// Gets the total change in constraints including re-opened constraints.
        /// </summary>
        /// <param name="modelManager">
        /// The model manager.
        /// </param>
        /// <returns>
        /// A non-negative number that represents the total change in constraints.
        /// </returns>
        public int GetTotalChangeInConstraints(IModelManager modelManager)
        {
            int change = 0;
            int changeRemoved = 0;
            ITask previousTask = this.PreviousTask(modelManager);
            if (previousTask != null)
            {
                // The total is the absolute change in constraint count plus the absolute change in
                // removed count, so additions, removals and re-openings all add to it. Example:
                // the previous plan has 3 constraints with 1 removed, and now there are 4 with 3
                // removed, giving 1 + 2 = 3. Without a previous task the result is 0.
                change = this.Constraints.Count - previousTask.Constraints.Count;
                changeRemoved = this.NumberOfConstraintsRemoved() - previousTask.NumberOfConstraintsRemoved();
            }

            return Math.Abs(change) + Math.Abs(changeRemoved);
        }

        /// <summary>
        /// Gets the change in notes.
        /// </summary>
        /// <param name="modelManager">
        /// The model manager.
        /// </param>
        /// <returns>
        /// The change in notes.
        /// </returns>
        public int GetChangeInNotes(IModelManager modelManager)
        {
            ITask previousTask = this.PreviousTask(modelManager);

            // Unlike the float and lateness deltas, a task with no predecessor reports all of its
            // notes as the change. Notes must not be null on this task or the previous one.
            return this.Notes.Count - (previousTask != null ? previousTask.Notes.Count : 0);
        }

        #endregion
        
        /// <summary>
        /// Updates the task properties from activity.
        /// </summary>
        private void UpdateTaskPropertiesFromActivity()
        {
            // The reported window is copied into a new object, so later changes to the activity's
            // window object do not alter the task. If the activity has no window, reported stays
            // as it was.
            this.percentComplete = (double)this.activity.PercentComplete;
            this.freeFloat = this.activity.FreeFloat;
            this.totalFloat = this.activity.TotalFloat;
            this.uniqueCode = this.activity.ExternalId;
            if (this.activity.Reported != null)
            {
                this.reported = new DateTimeWindow(this.activity.Reported.Start, this.activity.Reported.Finish);
            }
        }

        /// <summary>
        /// Updates the task properties from the specified activity.
        /// </summary>
        /// <param name="editor">The project editor.</param>
        private void UpdateTaskPropertiesFromActivity(IProjectEditor editor)
        {
            // Each differing value is handed to the editor as a ModifyTaskPropertyCommand naming
            // the property by string, so those names must match the property names.
            if (this.freeFloat != this.activity.FreeFloat)
            {
                editor.Execute(new ModifyTaskPropertyCommand(this, "FreeFloat", this.activity.FreeFloat));
            }

            if (this.totalFloat != this.activity.TotalFloat)
            {
                editor.Execute(new ModifyTaskPropertyCommand(this, "TotalFloat", this.activity.TotalFloat));
            }

            if (this.uniqueCode != this.activity.ExternalId)
            {
                editor.Execute(new ModifyTaskPropertyCommand(this, "UniqueCode", this.activity.ExternalId));
            }

            // Percent complete is overwritten directly on every update, without a command.
            this.percentComplete = (double)this.activity.PercentComplete;

            // The window is replaced only when the activity has one and the task has none, or when
            // the start or finish differs by calendar day. A time-of-day change alone keeps the
            // old window. An activity window that has become null leaves the task's window in
            // place.
            if (this.activity.Reported != null &&
                (this.reported == null ||
                 this.activity.Reported.Start.Date != this.reported.Start.Date || 
                 this.activity.Reported.Finish.Date != this.reported.Finish.Date))
            {
                this.reported = new DateTimeWindow(this.activity.Reported.Start, this.activity.Reported.Finish);
            }
        }

        /// <summary>
        /// Gets the actual progress date.
        /// </summary>
        /// <param name="calendar">The calendar.</param>
        /// <returns>The actual progress date.</returns>
        private DateTime GetActualProgressDate(ICalendar calendar)
        {
            // Requires a non-null reported window; GetOverdueDays calls this only after checking
            // it.
            DateTime progressDate = calendar.AddBusinessDays(this.Reported.Start, this.DaysCompleted(calendar));
            return progressDate;
        }

        /// <summary>
        /// Gets the calendar.
        /// </summary>
        /// <param name="defaultCalendar">The default calendar.</param>
        /// <returns>The calendar.</returns>
        private ICalendar GetCalendar(ICalendar defaultCalendar)
        {
            // The resource's own calendar is preferred; the caller's default is used only when the
            // resource has none.
            if (this.Resource.Calendar == null)
            {
                return defaultCalendar;
            }

            return this.Resource.Calendar;
        }

        #region ICloneable<ITask> Members

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>
        /// A deep clone of this instance.
        /// </returns>
        public ITask Clone()
        {
            // The clone gets a new id and re-reads progress, float, code and reported window from
            // the activity. IsActive and the edit dates are not copied, so the clone starts
            // inactive with unset edit dates.
            Task clone = new Task(this.Activity);
            clone.IsFocus = this.IsFocus;
            clone.IsReady = this.IsReady;

            // clone requirements - using the information as a lookup to clone just the state
            if (this.Activity.Dependencies != null)
            {
                // Requirements are rebuilt from the activity's current dependencies. Existing
                // state is cloned by information id, new dependencies get a fresh Requirement, and
                // requirements whose dependency has gone are dropped. Dictionary.Add throws if two
                // requirements share an information id.
                System.Collections.Generic.IDictionary<string, Requirement> stateLookUp = new System.Collections.Generic.Dictionary<string, Requirement>();
                foreach (Requirement requirement in this.Requirements)
                {
                    stateLookUp.Add(requirement.Information.Id, requirement);
                }

                foreach (Dependency dependency in this.Activity.Dependencies)
                {
                    string id = dependency.Information.Id;
                    if (stateLookUp.ContainsKey(id))
                    {
                        IRequirement requirement = stateLookUp[id];
                        clone.Requirements.Add(requirement.Clone());
                    }
                    else
                    {
                        Requirement requirement = new Requirement();
                        requirement.Information = dependency.Information;
                        clone.Requirements.Add(requirement);
                    }
                }
            }

            // clone constraints
            if (this.Constraints != null)
            {
                // Constraints are cloned one for one, including removed and work-at-risk ones, so
                // their history carries into the next plan.
                foreach (IConstraint constraint in this.Constraints)
                {
                    clone.Constraints.Add(constraint.Clone());
                }
            }

            // clone notes
            if (this.Notes != null)
            {
                foreach (INote note in this.Notes)
                {
                    clone.Notes.Add(note.Clone());
                }
            }

            // clone deliverables - using the information as a lookup to clone just the state
            if (this.Activity.Outputs != null)
            {
                // Deliverables follow the same pattern as requirements, keyed by the activity's
                // current outputs. Duplicate output ids in the existing deliverables throw.
                System.Collections.Generic.IDictionary<string, Deliverable> stateLookUp = new System.Collections.Generic.Dictionary<string, Deliverable>();
                foreach (Deliverable deliverable in this.Deliverables)
                {
                    stateLookUp.Add(deliverable.Information.Id, deliverable);
                }

                foreach (InformationFlow information in this.Activity.Outputs)
                {
                    string id = information.Id;
                    if (stateLookUp.ContainsKey(id))
                    {
                        IDeliverable deliverable = stateLookUp[id];
                        clone.Deliverables.Add(deliverable.Clone());
                    }
                    else
                    {
                        Deliverable deliverable = new Deliverable();
                        deliverable.Information = information;
                        clone.Deliverables.Add(deliverable);
                    }
                }
            }

            // clone reasons for failure
            if (this.ReasonsForFailure != null)
            {
                foreach (IReason reasonForFailure in this.ReasonsForFailure)
                {
                    clone.ReasonsForFailure.Add(reasonForFailure.Clone());
                }
            }

            // These two values are copied as they are.
            clone.ActivityPath = this.ActivityPath;
            clone.ResponsibleEntityId = this.ResponsibleEntityId;
            return clone;
        }

        #endregion        
    }
}
