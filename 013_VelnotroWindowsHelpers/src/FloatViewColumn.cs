/*
 * Names the columns of a float view, all of them names that TaskListColumn also holds.
 */
namespace Velnotro.Windows.Helpers
{
	public enum FloatViewColumn
	{
		WBS, ExternalId,
		TaskName,
		PercentComplete,
		FreeFloat, TotalFloat, ChangeInFloat,
		Responsibility
	}
}
