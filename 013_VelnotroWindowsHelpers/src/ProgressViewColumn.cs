/*
 * Names the eleven progress view columns; values equal TaskListColumn's up to WorkplanCount at 9,
 * but Responsibility is 10 here against 19 there.
 */
namespace Velnotro.Windows.Helpers
{
	public enum ProgressViewColumn
	{
		WBS, ExternalId,
		TaskName,
		PercentComplete,
		Duration, ExpectedDuration,
		PlannedStart, PlannedFinish,
		PriorityCode, WorkplanCount,
		Responsibility
	}
}
