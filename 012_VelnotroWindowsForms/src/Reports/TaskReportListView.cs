using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Math;

namespace Velnotro.Windows.Forms.Reports
{
    /// <summary>
    /// The table of a task report: a column per work plan, headed by the end of its focus period,
    /// and a row per responsible entity, or the rows behind the figure of one responsibility.
    /// </summary>
    public class TaskReportListView : ListView
    {
        private StatisticsHelper statisticsHelper;

        public TaskReportListView()
        {
            ColumnClick += delegate(object sender, ColumnClickEventArgs e) { SortListViewByColumn(e.Column); };
        }

        /// <summary>
        /// Shows the figure for each responsible entity, or the projected length of the project.
        /// </summary>
        public void Show(Project project, StatisticsHelper statisticsHelper, TaskReportType taskReportType)
        {
            StartView(project, statisticsHelper);
            if (taskReportType == TaskReportType.ProjectedProjectLength)
            {
                Items.Add(new ReportListViewItem("Projected project length (days)", statisticsHelper.GetProjectLengthStatisticsList()));
            }
            else
            {
                foreach (ResponsibleEntity responsibleEntity in project.Model.ResponsibleEntities)
                {
                    Items.Add(new ReportListViewItem(responsibleEntity.ToString(), statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, false)));
                }
            }
            EndUpdate();
        }

        /// <summary>
        /// Shows the counts behind the figure of one responsibility and the figure itself.
        /// </summary>
        public void Show(Project project, StatisticsHelper statisticsHelper, ResponsibleEntity responsibleEntity, TaskReportType taskReportType)
        {
            StartView(project, statisticsHelper);
            switch (taskReportType)
            {
                case TaskReportType.OverdueDays:
                    AddRow("Overdue days", responsibleEntity, taskReportType, TaskReportRowType.Actual);
                    break;
                case TaskReportType.OverallProgress:
                    AddRow("Days due to be completed", responsibleEntity, taskReportType, TaskReportRowType.Target);
                    AddRow("Days completed", responsibleEntity, taskReportType, TaskReportRowType.Actual);
                    AddRow("Duration of tasks", responsibleEntity, taskReportType, TaskReportRowType.Planned);
                    Items.Add(new ReportListViewItem("Target %", statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, true)));
                    Items.Add(new ReportListViewItem("Actual %", statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, false)));
                    break;
                default:
                    AddRow("Planned", responsibleEntity, taskReportType, TaskReportRowType.Planned);
                    AddRow("Actual", responsibleEntity, taskReportType, TaskReportRowType.Actual);
                    Items.Add(new ReportListViewItem("%", statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, false)));
                    break;
            }
            EndUpdate();
        }

        private void StartView(Project project, StatisticsHelper statisticsHelper)
        {
            this.statisticsHelper = statisticsHelper;
            BeginUpdate();
            Columns.Clear();
            Items.Clear();
            Columns.Add("Name", 300);
            foreach (IWorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                Columns.Add(ProjectWriter.FormatDate(workPlan.FocusPeriod.Finish), 75);
            }
        }

        private void AddRow(string name, ResponsibleEntity responsibleEntity, TaskReportType taskReportType, TaskReportRowType taskReportRowType)
        {
            Items.Add(new ReportListViewItem(name, statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, taskReportRowType)));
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
