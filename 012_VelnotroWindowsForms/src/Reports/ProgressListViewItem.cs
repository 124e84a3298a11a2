/*
 * Shows one row of a progress report: the responsible entity's name in the first column and one
 * count per date, in ascending date order because the SortedList is keyed by date.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Windows.Forms.Reports
{
    /// <summary>
    /// Represents item within Spreadsheetview for progress reports
    /// </summary>
    public class ProgressListViewItem : ListViewItem
    {

        readonly ResponsibleEntity responsibleEntity;

        readonly SortedList<DateTime, Int32> dateToStatisticList;

        #region Construction

        public ProgressListViewItem(ResponsibleEntity responsibleEntity,
            SortedList<DateTime, Int32> dateToStatisticList)
        {
            this.responsibleEntity = responsibleEntity;
            this.dateToStatisticList = dateToStatisticList;

            // Sub-item 0 already holds Text, so adding one empty sub-item per entry gives Refresh
            // slots 1 to Count. The list must not gain entries later, or Refresh would index past
            // the last sub-item.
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
            Text = responsibleEntity.ToString();
            int i = 1;

            foreach (KeyValuePair<DateTime, Int32> pair in (dateToStatisticList))
            {
                SubItems[i].Text = Convert.ToString(pair.Value);
                i++;
            }
        }

        #endregion

    }

}
