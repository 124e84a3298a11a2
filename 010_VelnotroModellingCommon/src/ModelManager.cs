using System;
using System.Collections.Generic;

using Velnotro.Modelling.Common.Manager;

namespace Velnotro.Modelling.Common
{
	/// <summary>
	/// An action type that determines the behaviour of the system for
	/// various tasks.
	/// </summary>
    public enum ActionType
    {
        /// <summary>
        /// No action
        /// </summary>
        Ignore,
        /// <summary>
        /// Prompt the user for action
        /// </summary>
        Ask,
        /// <summary>
        /// Automatically perform the action
        /// </summary>
        Always,
        /// <summary>
        /// Never perform the action
        /// </summary>
        Never
    }
}

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// Concrete implementation of an IModelManager
    /// </summary>
    public class ModelManager : IModelManager
    {
        /// <summary>
        /// The lookahead interval
        /// </summary>
        private int lookAheadInterval;
        /// <summary>
        /// The planning interval
        /// </summary>
        private int planningInterval;
        /// <summary>
        /// The look ahead count
        /// </summary>
        private int lookAheadCount;
        /// <summary>
        /// Flag for if cycle is fixed
        /// </summary>
        private bool isFixedCycle;
        /// <summary>
        /// Defines the concept of a Manager
        /// </summary>
        private string manager;
        /// <summary>
        /// Defines the concept of a Planner
        /// </summary>
        private string planner;
        /// <summary>
        /// Defines a name which human planners use to refer to the project
        /// </summary>
        private string plannerReference;
        /// <summary>
        /// Defines the location of the project in the planner's file system
        /// </summary>
        private string plannerProjectFileName;
        /// <summary>
        /// The stage at which the work plan is at.
        /// </summary>
        private WorkplanStage workplanStage;
        /// <summary>
        /// Describes what action should be taken in setting up for an update.
        /// </summary>
        private ActionType review;
        /// <summary>
        /// Describes what action should be taken to recalculate the work plan.
        /// </summary>
        private ActionType reschedule = ActionType.Never;
        /// <summary>
        /// Describes what action should be taken if trying to update a project plan based
        /// on a changed start date.
        /// </summary>
        private ActionType synchronize = ActionType.Ask;
        /// <summary>
        /// Describes what action should be taken if the project plan  is updated.
        /// </summary>
        private ActionType saveChanges = ActionType.Never;
        /// <summary>
        /// The collection of ConstraintTypes which can be created in this model
        /// </summary>
        private NamedTypeCollection<ConstraintType> constraintTypes;
        /// <summary>
        /// A collection of all the IWorkPlans in the model
        /// </summary>
        private IUniqueObjectCollection<IWorkPlan> workPlans;
        /// <summary>
        /// A reference to the last IWorkPlan worked on in the model
        /// </summary>
        private IWorkPlan activeWorkPlan;
        /// <summary>
        /// A list of all of the ITasks that can be planned
        /// </summary>
        private IUniqueObjectCollection<ITask> candidateTasks;
        /// <summary>
        /// A dictionary of all Activity's to List of Task
        /// </summary>
        private Dictionary<string, IList<ITask>> activityIdToTasksMap;

        /// <summary>
        /// The constructor.
        /// </summary>
        public ModelManager()
        {
            lookAheadInterval = 14;
            planningInterval = 14;
            lookAheadCount = 2;
            isFixedCycle = false;

            // ConstraintType's collection
            constraintTypes = new NamedTypeCollection<ConstraintType>();
            // IWorkPlans collection
            workPlans = new UniqueObjectCollection<IWorkPlan>();
            // ITask's collection
            candidateTasks = new UniqueObjectCollection<ITask>();
        }

        /// <summary>
        /// The manager.
        /// </summary>
        public string Manager
        {
            get { return manager; }
            set { manager = value; }
        }

        /// <summary>
        /// The planner.
        /// </summary>
        public string Planner
        {
            get { return planner; }
            set { planner = value; }
        }

        /// <summary>
        /// The name which human planners use to refer to the project.
        /// </summary>
        public string PlanReference
        {
            get { return plannerReference; }
            set { plannerReference = value; }
        }

        /// <summary>
        /// The location of the project in the planner's file system.
        /// </summary>
        public string PlannerProjectFileName
        {
            get { return plannerProjectFileName; }
            set { plannerProjectFileName = value; }
        }

        /// <summary>
        /// The planning interval.
        /// </summary>
        public int PlanningInterval
        {
            get { return planningInterval; }
            set { planningInterval = value; }
        }

        /// <summary>
        /// The look-ahead interval.
        /// </summary>
        public int LookAheadInterval
        {
            get { return lookAheadInterval; }
            set { lookAheadInterval = value; }
        }

        /// <summary>
        /// The number of look-aheads per planning interval.
        /// </summary>
        public int LookAheadCount
        {
            get { return lookAheadCount; }
            set { lookAheadCount = value; }
        }

        /// <summary>
        /// True if planner uses a fixed lookahead interval
        /// </summary>
        public bool IsFixedCycle
        {
            get { return isFixedCycle; }
            set { isFixedCycle = value; }
        }

        /// <summary>
        /// The stage at which the work plan is at.
        /// </summary>
        public WorkplanStage WorkplanStage
        {
            get { return workplanStage; }
            set { workplanStage = value; }
        }

        /// <summary>
        /// An action to determine to set the model for updating.
        /// </summary>
        public ActionType Review
        {
            get { return review; }
            set { review = value; }
        }

        /// <summary>
        /// An action to determine whether to recalculate the work plan.
        /// </summary>
        public ActionType Reschedule
        {
            get { return reschedule; }
            set { reschedule = value; }
        }

        /// <summary>
        /// An action to determine whether to synchronize the work plan
        /// with the overall project plan.
        /// </summary>
        public ActionType Synchronize
        {
            get { return synchronize; }
            set { synchronize = value; }
        }

        /// <summary>
        /// An action describing whether to save the work plan's updates
        /// into the overall plan plan.
        /// </summary>
        public ActionType SaveChanges
        {
            get { return saveChanges; }
            set { saveChanges = value; }
        }

        /// <summary>
        /// The collection of constraint types which can be created in
        /// this model.
        /// </summary>
        public NamedTypeCollection<ConstraintType> ConstraintTypes
        {
            get { return constraintTypes; }
            set { constraintTypes = value; }
        }

        /// <summary>
        /// The collection of work plans for this model.
        /// </summary>
        public IUniqueObjectCollection<IWorkPlan> WorkPlans
        {
            get { return workPlans; }
            set { workPlans = value; }
        }

        /// <summary>
        /// The "last"" work plan from the collection of work plans.
        /// </summary>
        public IWorkPlan ActiveWorkPlan
        {
            get { return activeWorkPlan; }
            set { activeWorkPlan = value; }
        }

        /// <summary>
        /// The complete sets of tasks planned.
        /// </summary>
        public IUniqueObjectCollection<ITask> CandidateTasks
        {
            get { return candidateTasks; }
            set { candidateTasks = value; }
        }

        /// <summary>
        /// A collection of lists of tasks corresponding to a dictionary, in
        /// this model..
        /// </summary>
        public Dictionary<string, IList<ITask>> ActivityIdToTasksMap
        {
            get { return activityIdToTasksMap; }
            set { activityIdToTasksMap = value; }
        }

        /// <summary>
        /// Returns the task state as of the date, time and specified.
        /// </summary>
        /// <param name="when">The date, time before which the work
        ///  plan must have finished.</param>
        /// <param name="activity">The activity whose task state is
        ///  being requested.</param>
        /// <returns>The task of the last matching work plan, or null</returns>
        public ITask TaskAsOf(DateTime when, Activities.IActivity activity)
        {
            ITask task = null;
            foreach (IWorkPlan wp in this.workPlans)
            {
                if (wp.FocusPeriod.Finish <= when)
                {
                    task = wp.Tasks[activity.Id];
                }
            }
            return task;
        }

        /// <summary>
        /// Returns the currently active work plan as of the date, time and 
        /// specified.
        /// </summary>
        /// <param name="when">The date, time before which the work
        ///  plan must have finished.</param>
        public IWorkPlan WorkplanAsOf(DateTime when)
        {
            IWorkPlan wp = null;
            foreach (IWorkPlan i in this.workPlans)
            {
                if (i.FocusPeriod.Finish <= when)
                {
                    wp = i;
                }
            }
            return wp;
        }

        /// <summary>
        /// Defines the concept of a planner
        /// </summary>
        string IModelManager.Planner
        {
            get { return Planner; }
        }

        /// <summary>
        /// Defines a name which human planners use to refer to the project
        /// </summary>
        string IModelManager.PlanReference
        {
            get { return PlanReference; }
        }

        /// <summary>
        /// Defines the location of the project in the planner's file system
        /// </summary>
        string IModelManager.PlannerProjectFileName
        {
            get { return PlannerProjectFileName; }
        }

        /// <summary>
        /// The planning interval
        /// </summary>
        int IModelManager.PlanningInterval
        {
            get { return PlanningInterval; }
        }

        /// <summary>
        /// How large each interval for lookahead is
        /// </summary>
        int IModelManager.LookAheadInterval
        {
            get { return LookAheadInterval; }
        }

        /// <summary>
        /// The number of look ahead intervals in a planning interval
        /// </summary>
        int IModelManager.LookAheadCount
        {
            get { return LookAheadCount; }
        }

        /// <summary>
        /// True, if the plan uses fixed lookahead, and false otherwise
        /// </summary>
        bool IModelManager.IsFixedCycle
        {
            get { return IsFixedCycle; }
        }

        /// <summary>
        /// The stage of the work plan
        /// </summary>
        WorkplanStage IModelManager.WorkplanStage
        {
            get { return this.WorkplanStage; }
        }

        /// <summary>
        /// A collection of ConstraintType implementations
        /// </summary>
        NamedTypeCollection<ConstraintType> IModelManager.ConstraintTypes
        {
            get { return this.ConstraintTypes; }
        }

        /// <summary>
        /// A collection of IWorkPlan implmentations
        /// </summary>
        IUniqueObjectCollection<IWorkPlan> IModelManager.WorkPlans
        {
            get { return this.WorkPlans; }
        }

        /// <summary>
        /// The current active work plan
        /// </summary>
        IWorkPlan IModelManager.ActiveWorkPlan
        {
            get { return this.ActiveWorkPlan; }
        }
        /// <summary>
        /// Gets the most recent task associated with a specified activity
        /// </summary>
        /// <param name="activityId">The Id of the activity to get the matching
        /// most recent Task of the work plan</param>
        /// <returns>ITask</returns>
        public ITask GetActiveWorkplanTask(String activityId)
        {
            // Get the Task of the Activity which has the most
            // recent Last Reported date from the Active Work Plan map
            ITask task = null;

            // Check if activity exists in the collection
            if (activityIdToTasksMap != null && activityIdToTasksMap.ContainsKey(activityId))
            {
                // Get task with most recent Last Reported date
                IList<ITask> lst = activityIdToTasksMap[activityId];
                if (lst.Count > 0)
                {
                    task = lst[lst.Count - 1];
                }
            }
            return task;
        }
    }
}
