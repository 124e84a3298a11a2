/*
 * Lists the six workplan views, each sharing its name stem with a column enum in this namespace.
 */
namespace Velnotro.Windows.Helpers
{
	public enum WorkplanViewType
	{
		ProgressView,
		ComparisonView,
		FloatView,
		DelayView,
		RequirementsAndConstraintsView,
		FullView
	}
}
