using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Math;

namespace Velnotro.Windows.Forms.Reports
{
    /// <summary>
    /// The table of an activity report: a column per week and the baseline and actual counts of
    /// the responsible entity (or of all) to each week.
    /// </summary>
    public class ActivityReportListView : ListView
    {
        public ActivityReportListView()
        {
            ColumnClick += delegate(object sender, ColumnClickEventArgs e) { SortListViewByColumn(e.Column); };
        }

        public void Show(StatisticsHelper statisticsHelper, ResponsibleEntity responsibleEntity, ActivityReportType activityReportType)
        {
            BeginUpdate();
            Columns.Clear();
            Items.Clear();
            Columns.Add("Name", 150);

            // The baseline runs to the project's finish, the actual counts only to the active work
            // plan, so the weeks are taken from the baseline.
            SortedList<DateTime, int> baseline = statisticsHelper.GetActivityStatisticsList(responsibleEntity, activityReportType, true);
            foreach (DateTime week in baseline.Keys)
            {
                Columns.Add(ProjectWriter.FormatDate(week), 75);
            }
            Items.Add(new ReportListViewItem("Baseline", baseline));
            Items.Add(new ReportListViewItem("Actual", statisticsHelper.GetActivityStatisticsList(responsibleEntity, activityReportType, false)));
            EndUpdate();
        }

        private void SortListViewByColumn(int columnIndex)
        {
            Sorting = Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            ListViewItemSorter = new ListViewColumnSorter(columnIndex, columnIndex == 0 ? ListViewColumnSorter.SortType.Text : ListViewColumnSorter.SortType.Number, Sorting);
        }

        public override string ToString()
        {
            return ReportListViewItem.ToString(this);
        }

        public string ColumnHeadingString()
        {
            return ReportListViewItem.ColumnHeadingString(this);
        }
    }
}
