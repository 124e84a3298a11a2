/*
 * Chooses the date window for selecting tasks; BeforeTheEndOfThisWorkplanPeriod is zero and so the
 * default.
 */
namespace Velnotro.Windows.Helpers
{
	public enum TaskDateSelectionType
	{
		BeforeTheEndOfThisWorkplanPeriod,
		BeforeTheEndOfThisFocusPeriod,
		WithinThePeriodSpecified,
	}
}
