/*
 * Selects how a dependency list view is set up; Unbound is zero and so the default value.
 */
namespace Velnotro.Windows.Helpers
{
	public enum DependencyListViewMode
	{
		Unbound,
		BoundToActivity,
		Selector,
 	}
}
