/*
 * Builds one row of the constraint report list view in one of three layouts, chosen by which
 * constructor is called. Each constructor records its layout and data, adds one empty subitem per
 * value column so slots exist from index 1 on, then calls Refresh. Refresh writes the label into
 * Text and the counts into those slots; ToString joins every cell with tabs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Math;

namespace Velnotro.Windows.Forms.Reports
{
  public class ConstraintReportListViewItem : ListViewItem
  {
    private readonly ConstraintReportType constraintReportType;

    private readonly KeyValuePair<string, int> pair; // uses BasedOnCategory

    private readonly bool workAtRisk; // uses BasedOnPeriod
    private readonly ConstraintType constraintType; // uses BasedOnCategoryAndPeriod
    /// <summary>
    /// The SortedList keeps counts in ascending date order, so subitem 1 holds the earliest date's
    /// count.
    /// </summary>
    private readonly SortedList<DateTime, int> dateToStatisticList;

    public ConstraintReportListViewItem(KeyValuePair<string, int> pair)
    {
      constraintReportType = ConstraintReportType.ConstraintsByCategoryInCurrentPeriod;
      this.pair = pair;
      // Index 0 is the item's own Text, so this add creates the SubItems[1] slot that
      // RefreshByCategoryInCurrentPeriod writes to.
      SubItems.Add("");
      Refresh();
    }

    public ConstraintReportListViewItem(bool workAtRisk, SortedList<DateTime, int> dateToStatisticList)
    {
      constraintReportType = ConstraintReportType.AllConstraintsByPeriod;
      this.workAtRisk = workAtRisk;
      this.dateToStatisticList = dateToStatisticList;
      // Slots are sized from the list count at construction, and Refresh writes one slot per
      // entry, so the list must not grow later; for example, three dates give subitems 1 to 3.
      for (int columns = dateToStatisticList.Count, count = 0; count < columns; count++)
        SubItems.Add("");
      Refresh();
    }

    public ConstraintReportListViewItem(ConstraintType constraintType, SortedList<DateTime, int> dateToStatisticList)
    {
      constraintReportType = ConstraintReportType.ConstraintsByCategoryAndPeriod;
      this.constraintType = constraintType;
      this.dateToStatisticList = dateToStatisticList;
      for (int columns = dateToStatisticList.Count, count = 0; count < columns; count++)
        SubItems.Add("");
      Refresh();
    }


    /// <summary>
    /// Refreshes this instance with the latest data.
    /// </summary>
    public void Refresh()
    {
      switch (constraintReportType)
      {
        case ConstraintReportType.ConstraintsByCategoryInCurrentPeriod:
          RefreshByCategoryInCurrentPeriod();
          break;
        case ConstraintReportType.AllConstraintsByPeriod:
          RefreshByPeriod();
          break;
        case ConstraintReportType.ConstraintsByCategoryAndPeriod:
          RefreshByCategoryAndPeriod();
          break;
      }
    }

    /// <summary>
    /// Refresh Columns in ListViewItem for index based sorting
    /// </summary>
    private void RefreshByCategoryInCurrentPeriod()
    {
      Text = pair.Key;
      SubItems[1].Text = System.Convert.ToString(pair.Value);
    }

    /// <summary>
    /// Refreshes this instance.
    /// </summary>
    private void RefreshByPeriod()
    {
      // The period view builds one row for each value of workAtRisk.
      Text = workAtRisk ? "Constraints ignored: working at risk" : "Constraints leading to rescheduled work";
      int index = 1;
      foreach (var pair in dateToStatisticList)
      {
        SubItems[index].Text = System.Convert.ToString(pair.Value);
        index++;
      }
    }

    /// <summary>
    /// Refreshes this instance.
    /// </summary>
    private void RefreshByCategoryAndPeriod()
    {
      Text = constraintType.ToString();
      int index = 1;
      foreach (var pair in dateToStatisticList)
      {
        SubItems[index].Text = System.Convert.ToString(pair.Value);
        index++;
      }
    }


    public override string ToString()
    {
      var sb = new StringBuilder();

      foreach (ListViewItem.ListViewSubItem subItem in SubItems)
      {
        // Each cell, the label included, is followed by a tab, so every row ends with a trailing
        // tab.
        sb.AppendFormat("{0}\t", subItem.Text);
      }

      return sb.ToString();
    }

  }
}
