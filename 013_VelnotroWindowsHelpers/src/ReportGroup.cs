/*
 * Names the four report groups, valued zero to three in declaration order.
 */
namespace Velnotro.Windows.Helpers
{
	public enum ReportGroup
	{
		WorkplanTasksProgressReport,
		ProgressAgainstBaselineReport,
		ConstraintsAnalysis,
		AnalysisOfReasonsForFailure
	}
}
