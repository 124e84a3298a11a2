/*
 * Builds one row of a failure-reason report in one of three layouts, chosen by which constructor
 * is called. Each constructor records the report type, keeps its data and adds the empty sub-items
 * that Refresh then fills. Fields that a layout does not use keep their default values. ToString
 * writes every cell, the label included, each followed by a tab, for the list view's text copy.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Math;

namespace Velnotro.Windows.Forms.Reports
{
    /// <summary>
    /// Represents item within Spreadsheetview for constraint reports
    /// </summary>
    public class ReasonReportListViewItem : ListViewItem
    {

        readonly ReasonReportType reasonReportType;

        readonly KeyValuePair<String, Int32> pair;

        readonly ConstraintType constraintType;

        readonly SortedList<DateTime, Int32> dateToStatisticList;

        #region Construction

        public ReasonReportListViewItem(KeyValuePair<String, Int32> pair)
        {
            this.reasonReportType = ReasonReportType.ReasonsForFailureByCategoryInCurrentPeriod;
            this.pair = pair;
            // A single sub-item holds the count, so the row has the name and one value, matching
            // the Reasons column.
            SubItems.Add(string.Empty);
            Refresh();
        }

        public ReasonReportListViewItem(SortedList<DateTime, Int32> dateToStatisticList)
        {
            this.reasonReportType = ReasonReportType.AllReasonsForFailureByPeriod;
            this.dateToStatisticList = dateToStatisticList;

            // Adds one slot per date after sub-item 0. The list's entry count must not grow after
            // this, or Refresh would index past the last sub-item.
            for (int i = 0, iLimit = dateToStatisticList.Count; i < iLimit; i++)
            {
                SubItems.Add(string.Empty);
            }

            Refresh();
        }

        public ReasonReportListViewItem(ConstraintType constraintType, SortedList<DateTime, Int32> dateToStatisticList)
        {
            this.reasonReportType = ReasonReportType.ReasonsForFailureByCategoryAndPeriod;
            this.constraintType = constraintType;
            this.dateToStatisticList = dateToStatisticList;

            for (int i = 0, iLimit = dateToStatisticList.Count; i < iLimit; i++)
            {
                SubItems.Add(string.Empty);
            }

            Refresh();
        }
        
        #endregion

        #region Methods

        public void Refresh()
        {
            // The report type is set once by the constructor and is readonly, so each item always
            // refreshes the way it was built, reading only the fields that constructor set.
            switch (reasonReportType)
            {
                case ReasonReportType.ReasonsForFailureByCategoryInCurrentPeriod:
                    RefreshByCategoryInCurrentPeriod();
                    break;
                case ReasonReportType.AllReasonsForFailureByPeriod:
                    RefreshByPeriod();
                    break;
                case ReasonReportType.ReasonsForFailureByCategoryAndPeriod:
                    RefreshByCategoryAndPeriod();
                    break;
            }
        }

        /// <summary>
        /// Populate list view.
        /// </summary>
        private void RefreshByCategoryInCurrentPeriod()
        {
            Text = pair.Key;
            SubItems[1].Text = Convert.ToString(pair.Value);
        }

        /// <summary>
        /// Populate list view.
        /// </summary>
        private void RefreshByPeriod()
        {
            // Fixed label for the single row of the by-period report. Values land in sub-items 1
            // onward in ascending date order.
            Text = "Reasons for Failure";
            int i = 1;

            foreach (KeyValuePair<DateTime, Int32> pair in (dateToStatisticList))
            {
                SubItems[i].Text = Convert.ToString(pair.Value);
                i++;
            }
        }

        /// <summary>
        /// Populate list view.
        /// </summary>
        private void RefreshByCategoryAndPeriod()
        {
            // The label comes from the constraint type's ToString, with its counts in date order
            // as in RefreshByPeriod.
            Text = constraintType.ToString();
            int i = 1;
            
            foreach (KeyValuePair<DateTime, Int32> pair in (dateToStatisticList))
            {
                SubItems[i].Text = Convert.ToString(pair.Value);
                i++;
            }
        }
        #endregion

        #region Write Methods

        /// <summary>
        /// Write report row to string
        /// </summary>
        /// <returns>String containing report row</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // SubItems includes sub-item 0, which shows Text, so the label is the first cell.
            // Example: the label Reasons for Failure with counts 3 and 5 gives Reasons for
            // Failure, tab, 3, tab, 5, tab.
            foreach (ListViewItem.ListViewSubItem item in SubItems)
            {
                stringBuilder.AppendFormat("{0}\t", item.Text);
            }
            return stringBuilder.ToString();
        }

        #endregion

    }
}
