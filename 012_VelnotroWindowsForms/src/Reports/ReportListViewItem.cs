using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Reports
{
    /// <summary>
    /// One row of an activity or task report table: its name, then one count per date in date
    /// order.
    /// </summary>
    public class ReportListViewItem : ListViewItem
    {
        public ReportListViewItem(string name, SortedList<DateTime, int> dateToStatisticList)
            : base(name)
        {
            foreach (int statistic in dateToStatisticList.Values)
            {
                SubItems.Add(Convert.ToString(statistic));
            }
        }

        /// <summary>
        /// Every cell followed by a tab, as the tables are written out and printed.
        /// </summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            foreach (ListViewSubItem subItem in SubItems)
            {
                text.AppendFormat("{0}\t", subItem.Text);
            }
            return text.ToString();
        }

        /// <summary>
        /// Tab-separated text of a report table: the column headings, then a line per row.
        /// </summary>
        public static string ToString(ListView listView)
        {
            StringBuilder text = new StringBuilder(ColumnHeadingString(listView));
            foreach (ListViewItem item in listView.Items)
            {
                text.Append(item);
                text.AppendLine();
            }
            return text.ToString();
        }

        public static string ColumnHeadingString(ListView listView)
        {
            StringBuilder text = new StringBuilder();
            foreach (ColumnHeader columnHeader in listView.Columns)
            {
                text.AppendFormat("{0}\t", columnHeader.Text);
            }
            text.AppendLine();
            return text.ToString();
        }
    }
}
