/*
 * Selects how an information list view is set up; Unbound is zero, the default value.
 */
namespace Velnotro.Windows.Helpers
{
	public enum InformationListViewMode
	{
		Unbound,
		BoundToProducer, EditOnly
	}
}
