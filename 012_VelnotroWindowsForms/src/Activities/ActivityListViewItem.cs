/*
 * A list row bound to one activity, which is also stored in Tag: its WBS label and name, duration
 * and scheduled dates, read at construction and again on each Refresh.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Windows.Helpers.Wbs;

namespace Velnotro.Windows.Forms.Activities
{
    public class ActivityListViewItem : ListViewItem
    {
        private readonly IActivity activity;

        public ActivityListViewItem(IActivity activity)
        {
            this.activity = activity;
            Tag = activity;
            Refresh();
        }

        public IActivity Activity
        {
            get { return activity; }
        }

        public void Refresh()
        {
            SubItems.Clear();
            Text = activity.WbsNode.ToString();
            SubItems.Add(activity.Duration.ToString());
            SubItems.Add(FormatDate(activity.Scheduled.Start));
            SubItems.Add(FormatDate(activity.Scheduled.Finish));
            ImageKey = WbsTreeNodeHelper.GetImageKey(activity);
        }

        /// <summary>
        /// An unscheduled date shows blank.
        /// </summary>
        public static string FormatDate(DateTime date)
        {
            return date == DateTime.MinValue ? string.Empty : date.ToShortDateString();
        }
    }
}
