/*
 * Selects what a document list view is bound to; Unbound is zero and so the default value.
 */
namespace Velnotro.Windows.Helpers
{
	public enum DocumentListViewMode
	{
		Unbound,
		BoundToInformation,
		BoundToModel,
	}
}
