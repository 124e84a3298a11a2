/*
 * Chooses which kind of item a graph view shows; Activity is zero and therefore the default.
 */
namespace Velnotro.Windows.Helpers
{
	public enum GraphViewDataMode
	{
		Activity,
		Information,
		Document
	}
}
