using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Math;

namespace Velnotro.Windows.Forms.Reports
{
  public class ConstraintReportListView : ListView
  {
    private Project project;
    private StatisticsHelper statisticsHelper;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Initialises a new instance of the <see cref="ConstraintReportListView"/> class.
    /// </summary>
    public ConstraintReportListView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Shows the list view based on the constraint type.
    /// </summary>
    /// <param name="constraintReportType">Type of the constraint report.</param>
    public void Show(Project project, StatisticsHelper statisticsHelper, ConstraintReportType constraintReportType)
    {
      this.project = project;
      this.statisticsHelper = statisticsHelper;
      UpdateView(constraintReportType);
    }

    /// <summary>
    /// Updates the view.
    /// </summary>
    /// <param name="constraintReportType">Type of the constraint report.</param>
    private void UpdateView(ConstraintReportType constraintReportType)
    {
      BeginUpdate();

      Columns.Clear();
      Items.Clear();

      // create first column, which always contains a title of some sort
      Columns.Add("Name", 300);

      switch (constraintReportType)
      {
        case ConstraintReportType.ConstraintsByCategoryInCurrentPeriod:
          PopulateTableByCategoryInCurrentPeriod(statisticsHelper);
          break;
        case ConstraintReportType.AllConstraintsByPeriod:
          PopulateTableByPeriod(statisticsHelper);
          break;
        case ConstraintReportType.ConstraintsByCategoryAndPeriod:
          PopulateTableByCategoryAndPeriod(statisticsHelper);
          break;
      }

      // by default keep items sorted by the leftmost column. the left most column is labels.
      ListViewItemSorter = new ListViewColumnSorter(0, ListViewColumnSorter.SortType.Text, SortOrder.Ascending);

      EndUpdate();
    }

    #region SortConstraintReportByDate

    /// <summary>
    /// Populates the table by period.
    /// </summary>
    /// <param name="statisticsHelper">The statistics helper.</param>
    private void PopulateTableByPeriod(StatisticsHelper statisticsHelper)
    {
      // columns are listed by period finish dates
      // first column is always what the rows are labelled as.
      foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
        Columns.Add(ProjectWriter.FormatDate(workPlan.FocusPeriod.Finish), 75);

      // across the project there is the total number of work as not started / at risk.
      SortedList<DateTime, int> projectStatisticsByPeriod = statisticsHelper.GetConstraintStatisticsList(false);
      ConstraintReportListViewItem constraintReportListViewItem = new ConstraintReportListViewItem(false,
                                                                                                   projectStatisticsByPeriod);
      Items.Add(constraintReportListViewItem);

      // at risk work row.
      projectStatisticsByPeriod = statisticsHelper.GetConstraintStatisticsList(true);
      constraintReportListViewItem = new ConstraintReportListViewItem(true,
                                                                      projectStatisticsByPeriod);
      Items.Add(constraintReportListViewItem);
    }

    #endregion

    #region SortConstraintReportByConstraintType

    /// <summary>
    /// Populates the table by category and period.
    /// </summary>
    /// <param name="statisticsHelper">The statistics helper.</param>
    private void PopulateTableByCategoryAndPeriod(StatisticsHelper statisticsHelper)
    {
      // first column is always what the rows are labelled as.
      // columns are listed by period finish dates
      foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
        Columns.Add(ProjectWriter.FormatDate(workPlan.FocusPeriod.Finish), 75);

      // across the project there is the total number of work as not started / at risk.
      foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
      {
        SortedList<DateTime, int> projectStatisticsByPeriod = statisticsHelper.GetConstraintStatisticsList(constraintType, false);
        ConstraintReportListViewItem constraintReportListViewItem = new ConstraintReportListViewItem(constraintType, projectStatisticsByPeriod);
        Items.Add(constraintReportListViewItem);
      }
    }

    #endregion

    #region SortConstraintReportByCategoryInCurrentPeriod

    /// <summary>
    /// Populates the table by category in current period.
    /// </summary>
    /// <param name="statisticsHelper">The statistics helper.</param>
    private void PopulateTableByCategoryInCurrentPeriod(StatisticsHelper statisticsHelper)
    {
      // There is one column that has the number of items for each constraint type
      Columns.Add("Constraints", 100);

      SortedList<string, int> statisticsList = statisticsHelper.GetConstraintStatisticsList();
      foreach (KeyValuePair<string, int> pair in statisticsList) 
      {
        ConstraintReportListViewItem constraintReportListViewItem = new ConstraintReportListViewItem(pair);
        Items.Add(constraintReportListViewItem);
      }
    }    
    #endregion

    #region SortingListView

    private void ConstraintReportListView_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      SortListViewByColumn(e.Column);
    }

    /// <summary>
    /// Sorts the list view by the specified column.
    /// </summary>
    /// <param name="columnIndex">Index of the column.</param>
    private void SortListViewByColumn(int columnIndex)
    {
      // toggle between ascending and descending.
      Sorting = Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

      // only two types
      ListViewColumnSorter.SortType sortType;
      switch (columnIndex)
      {
        case 0:
          sortType = ListViewColumnSorter.SortType.Text;
          break;
        default:
          sortType = ListViewColumnSorter.SortType.Number;
          break;
      }

      // update the sorting callback.
      ListViewItemSorter = new ListViewColumnSorter(columnIndex, sortType, Sorting);
    }

    #endregion


    public override string ToString()
    {
      StringBuilder text = new StringBuilder();
      text.Append(ColumnHeadingString());
      foreach (ListViewItem listViewItem in Items)
      {
        text.Append(listViewItem);
        text.AppendLine();
      }
      return text.ToString();
    }

    public string ColumnHeadingString()
    {
      StringBuilder columnHeadingString = new StringBuilder();
      foreach (ColumnHeader columnHeader in Columns)
      {
        columnHeadingString.AppendFormat("{0}\t", columnHeader.Text);
      }
      columnHeadingString.AppendLine();
      return columnHeadingString.ToString();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // ConstraintReportListView
      // 
      this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ConstraintReportListView_ColumnClick);
      this.ResumeLayout(false);

    }
  }
}
