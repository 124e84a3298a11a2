/*
 * Names the parts of a report in order, from titles through table, page, column and row headings
 * and body text to page, table and report footers.
 */
namespace Velnotro.Windows.Helpers
{
	public enum ReportSection
	{
		ReportTitle,
		ReportSubTitle,
		TableHeading,
		TableSubHeading,
		PageHeading,
		PageSubHeading,
		ColumnHeading,
		ColumnHeadingSmall,
		RowHeading,
		RowHeadingSmall,
		Body,
		BodyText,
		BodySmallText,
		BodySmallCounts,
		PageFooter,
		TableFooter,
		ReportFooter,
	}
}
