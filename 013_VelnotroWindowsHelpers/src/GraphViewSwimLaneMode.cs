/*
 * Chooses how a graph view groups items into swim lanes, with None at zero as the default.
 */
namespace Velnotro.Windows.Helpers
{
	public enum GraphViewSwimLaneMode
	{
		None,
		ResponsibleEntitySwimLanes,
		CompanySwimLanes,
		DisciplineSwimLanes,
	}
}
