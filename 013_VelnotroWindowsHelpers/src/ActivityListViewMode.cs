/*
 * Three named view modes for an activity list: selector, predecessors and successors.
 */
namespace Velnotro.Windows.Helpers
{
    public enum ActivityListViewMode
    {
        Selector,
        Predecessors,
        Successors
    }
}
