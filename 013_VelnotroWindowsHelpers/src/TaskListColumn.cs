/*
 * Names every task list column: each member of the view column enums appears here, plus
 * Highlighted, the time-constraint and the last-entry columns, which none of them have.
 */
namespace Velnotro.Windows.Helpers
{
	public enum TaskListColumn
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
		/// Highlighted shifts every later value up by one against FullViewColumn, so Requirements
		/// is 28 here and 27 there, and a cast by number would mismatch from this point.
		/// </summary>
		Highlighted,
		Requirements, RequirementsAvailable, RequirementsTorn, RequirementsAwaiting,
		Outputs,
		Reasons,
		Constraints, ConstraintsRemoved, ConstraintsAtRisk, ConstraintsOutstanding, 
		CanDo,
		Notes,
		PreviousPercent, NewPercent, ChangeInPercent,
		PreviousFinish, NewFinish, ChangeInFinish,
		NewConstraints,
		NewReasons,
		NewNotes,
		TimeConstraintType, TimeConstraintDate,
		LastConstraint, LastReason, LastNote,
	}
}
