/*
 * Names the columns of the full task view, repeating TaskListColumn's names in the same order but
 * without Highlighted and the comparison, time-constraint and last-entry members.
 */
namespace Velnotro.Windows.Helpers
{
	public enum FullViewColumn
	{
		WBS, ExternalId,
		TaskName,
		PercentComplete,
		Duration, ExpectedDuration,
		PlannedStart, PlannedFinish,
		PriorityCode, WorkplanCount,
		BaselineStart, BaselineFinish, BaselineDuration,
		FreeFloat, TotalFloat, ChangeInFloat, 
		OverdueDays, Lateness, ChangeInLateness,
		Responsibility, Company, Discipline, Role, Stage, Category, Block, Milestone,
		/// <summary>
		/// Requirements is 27 here but 28 in TaskListColumn, so numeric values match that enum only
		/// up to Milestone at 26.
		/// </summary>
		Requirements, RequirementsAvailable, RequirementsTorn, RequirementsAwaiting,
		Outputs,
		Reasons,
		Constraints, ConstraintsRemoved, ConstraintsAtRisk, ConstraintsOutstanding, 
		CanDo,
		Notes
	}
}
