/*
 * Distinguishes three progress states; NotFinished is zero and so the default.
 */
namespace Velnotro.Windows.Helpers
{
	public enum TaskProgressStatusType
	{
		NotFinished,
		Finished,
		PercentComplete,
	}
}
