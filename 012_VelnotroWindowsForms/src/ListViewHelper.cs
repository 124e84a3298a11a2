using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms
{
    public static class ListViewHelper
    {
        public static void CopyListViewToClipboard(ListView listView)
        {
            StringBuilder builder = new StringBuilder();

            foreach (ColumnHeader column in listView.Columns)
            {
                string heading = column.Text == string.Empty ? column.ImageKey : column.Text;
                if (column.Index == 0)
                {
                    builder.Append(heading);
                    continue;
                }

                builder.AppendFormat("\t{0}", heading);
            }

            foreach (ListViewItem item in listView.Items)
            {
                builder.AppendFormat("\n{0}", item.SubItems[0].Text);
                for (int i = 1; i < item.SubItems.Count; i++)
                    builder.AppendFormat("\t{0}", item.SubItems[i].Text);

            }

            if (builder.ToString().Length > 0)
            {
                Clipboard.Clear();
                Clipboard.SetText(builder.ToString());
            }        
        }
    }

    public class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// Specifies the various sort types.
        /// </summary>
        public enum SortType : int { Text, Number, DateTime }

        /// <summary>
        /// Specifies the sort type applicable against a particular column.
        /// </summary>
        private SortType sortType;
        public SortType TypeToSort
        {
            get
            {
                return sortType;
            }
            set
            {
                this.sortType = value;
            }
        }

        /// <summary>
        /// Specifies the order in which to sort (i.e. 'Ascending').
        /// </summary>
        private SortOrder orderOfSort;

        /// <summary>
        /// Specifies the column to be sorted.
        /// </summary>
        private int columnToSort;

        /// <summary>
        /// Case insensitive comparer object.
        /// </summary>
        private readonly System.Collections.CaseInsensitiveComparer comparer;

        /// <summary>
        /// Default Dummy Provider.
        /// </summary>
        private readonly DummyProvider dummyProvider;


        /// <summary>
        /// Class constructor. Initializes various elements.
        /// </summary>
        /// <param name="columnToSort">Index of the column to sort.</param>
        /// <param name="sortType">Type of sort to perform.</param>
        /// <param name="orderOfSort">Order in which to sort columns.</param>
        public ListViewColumnSorter(int columnToSort, SortType sortType, SortOrder orderOfSort)
        {
            // Initialize the ColumnHeader to be sorted.
            this.columnToSort = columnToSort;
            this.sortType = sortType;

            // Initialize the sort order.
            this.orderOfSort = orderOfSort;

            // Initialize the CaseInsensitiveComparer object.
            comparer = new System.Collections.CaseInsensitiveComparer();

            // Initialize dummy provider object
            dummyProvider = new DummyProvider();
        }

        /// <summary>
        /// This method is inherited from the IComparer interface. It compares the two objects passed 
        /// using a case insensitive comparison.
        /// </summary>
        /// <param name="x">First item to object to compare.</param>
        /// <param name="y">Second object to compare.</param>
        /// <returns>The result of the comparison: 0 - Equal, 1 - x greater than y, -1 - x is less than y.</returns>
        public int Compare(object x, object y)
        {
            int result = 0;
            ListViewItem listViewX = (ListViewItem)x;
            ListViewItem listViewY = (ListViewItem)y;

            if (listViewX.SubItems.Count <= columnToSort || listViewY.SubItems.Count <= columnToSort) return 0;

            try
            {
                // compare the two items
                if (sortType == SortType.Text)
                {
                    result = comparer.Compare(listViewX.SubItems[columnToSort].Text, listViewY.SubItems[columnToSort].Text);
                }
                else if (sortType == SortType.Number)
                {
                    if (SafeToDouble(listViewX.SubItems[columnToSort].Text) > SafeToDouble(listViewY.SubItems[columnToSort].Text))
                        result = 1;
                    else if (SafeToDouble(listViewX.SubItems[columnToSort].Text) < SafeToDouble(listViewY.SubItems[columnToSort].Text))
                        result = -1;
                    else
                        result = 0;                    
                }
                else if (sortType == SortType.DateTime)
                {
                    if (SafeToDateTime(listViewX.SubItems[columnToSort].Text) > SafeToDateTime(listViewY.SubItems[columnToSort].Text))
                        result = 1;
                    else if (SafeToDateTime(listViewX.SubItems[columnToSort].Text) < SafeToDateTime(listViewY.SubItems[columnToSort].Text))
                        result = -1;
                    else
                        result = 0;                    
                }
            }
            catch
            {
                result = 0;
            }

            if (orderOfSort == SortOrder.Ascending)
                return result;
            else if (orderOfSort == SortOrder.Descending)
                return -result;
            else
                return 0;
        }

        private double SafeToDouble(string text)
        {
            try
            {
                return Convert.ToDouble(text);
            }
            catch
            {
                return 0;
            }
        }

        private DateTime SafeToDateTime(string text)
        {
            text = text.Length == 0 ? "01/01/1900" : text;

            try
            {
                // NOTE: custom dummy provider needs to be used for date time comparison
                // provider basically ignores any format specifiers which allows
                // us to do a date comparison without knowing the date format up front
                return Convert.ToDateTime(text, dummyProvider);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Gets or sets the number of the column to which to apply the sorting operation (Defaults to '0').
        /// </summary>
        public int SortColumn
        {
            set
            {
                columnToSort = value;
            }
            get
            {
                return columnToSort;
            }
        }

        /// <summary>
        /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
        /// </summary>
        public SortOrder Order
        {
            set
            {
                orderOfSort = value;
            }
            get
            {
                return orderOfSort;
            }
        }
    }

    public class DummyProvider : IFormatProvider
    {
        public object GetFormat(Type argType)
        {
            return null;
        }
    }
}
