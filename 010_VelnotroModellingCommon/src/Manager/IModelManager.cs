/*
 * Holds the look-ahead planning settings and work plans of a project. These cover who manages and
 * plans it, the interval lengths and counts, how review, rescheduling, synchronising and saving
 * are handled, and the work plans with their candidate tasks. ActivityIdToTasksMap groups tasks by
 * activity id. The two methods pick the task or work plan that applies at a given moment.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.UserDefinedCodes;

namespace Velnotro.Modelling.Common.Manager
{
    public interface IModelManager
    {
        string Manager { get; }
        string Planner { get; }
        string PlanReference { get; }
        string PlannerProjectFileName { get; }
        int PlanningInterval { get; }
        int LookAheadInterval { get; }
        int LookAheadCount { get; }
		bool IsFixedCycle { get; }
        WorkplanStage WorkplanStage { get; }
        ActionType Review { get; }
        ActionType Reschedule { get; }
        ActionType Synchronize { get; }
        ActionType SaveChanges { get; }
        NamedTypeCollection<ConstraintType> ConstraintTypes { get; }
        IUniqueObjectCollection<IWorkPlan> WorkPlans { get; }
        IWorkPlan ActiveWorkPlan { get; }
        IUniqueObjectCollection<ITask> CandidateTasks { get; }
        Dictionary<string, IList<ITask>> ActivityIdToTasksMap { get; }
        // methods
        ITask TaskAsOf(DateTime @when, IActivity activity);
        IWorkPlan WorkplanAsOf(DateTime @when);
    }
}
