/*
 * Gives a direction whose value is a signed step, so adding it moves an index: 3 plus (int)Down
 * gives 2.
 */
namespace Velnotro.Windows.Helpers
{
	public enum UpOrDown
	{
		/// <summary>
		/// The default value of this type is zero, which is neither member.
		/// </summary>
		Up = 1,
		Down = -1,
	}
}
