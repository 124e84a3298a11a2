/*
 * Fills a ListView with one of three failure-reason reports and copies it out as tab-separated
 * text. Show stores the project and statistics helper and calls UpdateView, which rebuilds the
 * columns and picks a populate method by report type. Each populate method adds date columns from
 * the project's work plans where needed and one ReasonReportListViewItem per row. Column clicks
 * replace the item sorter, and ToString joins the heading line with each item's own tab-separated
 * text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Math;


namespace Velnotro.Windows.Forms.Reports
{
    /// <summary>
    /// Represents spreadsheet view for constraint reports
    /// </summary>
    public partial class ReasonReportListView : ListView
    {

        protected Project project;

        protected StatisticsHelper statisticsHelper;

        /// <summary>
        /// Initializes a new instance of the ReasonReportListView class.
        /// </summary>
        public ReasonReportListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Displays report based upon ReaonReportType.
        /// </summary>
        public void Show(Project project, StatisticsHelper statisticsHelper, ReasonReportType reasonReportType)
        {
            // The period reports read project, so it is stored before UpdateView runs.
            this.project = project;
            this.statisticsHelper = statisticsHelper;
            UpdateView(reasonReportType);
        }

        /// <summary>
        /// Update report by reaon report type
        /// </summary>
        private void UpdateView(ReasonReportType reasonReportType)
        {
            // BeginUpdate and EndUpdate hold off redrawing while every column and row is replaced.
            // Name is always column 0, which the sorters and each item's Text rely on.
            BeginUpdate();

            Columns.Clear();
            Items.Clear();
            Columns.Add("Name", 300);

            // A report type not listed here leaves only the empty Name column.
            switch (reasonReportType)
            {
                case ReasonReportType.ReasonsForFailureByCategoryInCurrentPeriod:
                    PopulateTableByCategoryInCurrentPeriod(statisticsHelper);
                    break;
                case ReasonReportType.AllReasonsForFailureByPeriod:
                    PopulateTableByPeriod(statisticsHelper);
                    break;
                case ReasonReportType.ReasonsForFailureByCategoryAndPeriod:
                    PopulateTableByCategoryAndPeriod(statisticsHelper);
                    break;
            }

            // Resets sorting to ascending text order on the Name column after every rebuild,
            // whatever column the user last sorted.
            ListViewItemSorter = new ListViewColumnSorter(0, ListViewColumnSorter.SortType.Text, SortOrder.Ascending);

            EndUpdate();
        }

        /// <summary>
        /// Populate report by reason name
        /// </summary>
        private void PopulateTableByCategoryInCurrentPeriod(StatisticsHelper statisticsHelper)
        {
            // Gives one row per reason name with its count beside it; the helper's SortedList
            // arrives ordered by name.
            Columns.Add("Reasons", 100);
            SortedList<string, Int32> list = statisticsHelper.GetActiveReasonStatisticsList();
            foreach (KeyValuePair<string, Int32> pair in list)
            {
                ReasonReportListViewItem item
                    = new ReasonReportListViewItem(pair);
                Items.Add(item);
            }
        }

        /// <summary>
        /// Populate report by period
        /// </summary>
        private void PopulateTableByPeriod(StatisticsHelper statisticsHelper)
        {
            // Adds one column per work plan, headed by its focus period's finish date. The single
            // row's values line up with these only if the helper returns one entry per work plan
            // in the same date order.
            foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                Columns.Add(ProjectWriter.FormatDate(workPlan.FocusPeriod.Finish), 75);
            }

            SortedList<DateTime, Int32> list = statisticsHelper.GetReasonStatisticsList();

            ReasonReportListViewItem item
                = new ReasonReportListViewItem(list);
            Items.Add(item);
        }

        /// <summary>
        /// Populate report by reason name and periods
        /// </summary>
        private void PopulateTableByCategoryAndPeriod(StatisticsHelper statisticsHelper)
        {
            foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                Columns.Add(ProjectWriter.FormatDate(workPlan.FocusPeriod.Finish), 75);
            }

            // Gives one row per constraint type, each with its own counts by date under the same
            // work-plan columns.
            foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
            {
                SortedList<DateTime, Int32> list = statisticsHelper.GetReasonStatisticsList(constraintType);
                ReasonReportListViewItem item
                    = new ReasonReportListViewItem(constraintType, list);
                Items.Add(item);
            }
        }

        #region Sorting

        /// <summary>
        /// Sort the report by column.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReasonReportListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Each click toggles the shared Sorting direction, whichever column was clicked, then
            // sorts by that column. Anything other than Ascending, including None before the first
            // click, becomes Ascending. So moving to a new column keeps or reverses the previous
            // direction rather than starting fresh.
            SortListViewByColumn(e.Column);
        }

        /// <summary>
        /// Obtains sort type of column and applies the sorting.
        /// </summary>
        /// <param name="columnIndex"></param>
        private void SortListViewByColumn(int columnIndex)
        {
            // Determine what the sort order setting should be
            // based on the current setting.
            Sorting = (Sorting == SortOrder.Ascending) ?
                SortOrder.Descending : SortOrder.Ascending;

            // Determine what kind of sorting the user
            // wants to do.
            ListViewColumnSorter.SortType sortType;
            switch (columnIndex)
            {
                // Sort the name column alphabetically.
                case 0:
                    sortType = ListViewColumnSorter.SortType.Text;
                    break;
                // Sort the statistics columns numerically.
                default:
                    // Every column after Name holds counts, so all of them sort as numbers.
                    sortType = ListViewColumnSorter.SortType.Number;
                    break;
            }

            // Let the ListViewItemSorter sort the list.
            ListViewItemSorter = new ListViewColumnSorter(columnIndex, sortType, Sorting);
        }

        #endregion

        #region Write Methods

        /// <summary>
        /// Write reasons report to string
        /// </summary>
        /// <returns>String containing reasons report</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Output is the heading line, then one line per item from
            // ReasonReportListViewItem.ToString, so every line ends with a tab before its line
            // break. Example: a by-period report with two work plans and two helper entries gives
            // two lines of three tab-separated cells each, the name or label cell followed by two
            // date or count cells.
            stringBuilder.Append(ColumnHeadingString());
            foreach (ListViewItem item in Items)
            {
                stringBuilder.Append(item);
                stringBuilder.AppendLine();
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Populate column headings
        /// </summary>
        /// <returns>Headings string</returns>
        public string ColumnHeadingString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach (ColumnHeader column in Columns)
            {
                stringBuilder.AppendFormat("{0}\t", column.Text);
            }
            stringBuilder.AppendLine();
            return stringBuilder.ToString();
        }
        #endregion

    }
}
