/*
 * Tells a task made ready from one that has constraints; MadeReady is zero.
 */
namespace Velnotro.Windows.Helpers
{
	public enum TaskReadyStatusType
	{
		MadeReady,
		HasConstraints,
	}
}
