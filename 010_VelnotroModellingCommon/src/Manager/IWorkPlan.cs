/*
 * Describes one issue of a look-ahead work plan: its period and focus period, publication and
 * status, and its tasks. Tasks adds lookup by activity id, while ActiveTasks and CandidateTasks
 * give filtered views.
 */
using System;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Manager
{
    public interface IWorkPlan : IUniqueObject
    {
		DateTimeWindow FocusPeriod { get; }
		bool IsReleased { get; }
		int Issue { get; }
		DateTime LastProgressUpdatedOn { get; }
		int LookAheadIntervalCount { get; }
		string Name { get; }
		DateTimeWindow Period { get; }
		DateTime ProjectFinish { get; }
		DateTime PublishedOn { get; }
		WorkPlanStatusType Status { get; }
		ITasks Tasks { get; }
		IUniqueObjectCollection<ITask> ActiveTasks { get; }
		IUniqueObjectCollection<ITask> CandidateTasks { get; }
    }
}
