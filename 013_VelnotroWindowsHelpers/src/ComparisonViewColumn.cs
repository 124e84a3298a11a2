/*
 * Names the columns of a comparison view; every name here also appears in TaskListColumn.
 */
namespace Velnotro.Windows.Helpers
{
	public enum ComparisonViewColumn
	{
		WBS, ExternalId,
		TaskName,
		PreviousPercent, NewPercent, ChangeInPercent,
		PreviousFinish, NewFinish, ChangeInFinish,
		NewConstraints,
		NewReasons,
		NewNotes
 	}
}
