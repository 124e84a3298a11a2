/*
 * Names the columns of a delay view; every name also occurs in TaskListColumn, though numbers
 * differ, e.g. OverdueDays is 6 here and 16 there.
 */
namespace Velnotro.Windows.Helpers
{
	public enum DelayViewColumn
	{
		WBS, ExternalId,
		TaskName,
		PercentComplete, Duration, ExpectedDuration,
		OverdueDays, Lateness, ChangeInLateness,
		PlannedStart, PlannedFinish,
		BaselineStart, BaselineFinish, BaselineDuration,
		Responsibility
 	}
}
