/*
 * Shows one calendar as a list row: its name is the row's text, and the calendar is also stored in
 * Tag. Refresh reads the name again, so a rename shows up.
 */
using System.Windows.Forms;
using Velnotro.Modelling.Common.Calendars;

namespace Velnotro.Windows.Forms.Calendars
{
    public class CalendarListViewItem : ListViewItem
    {
        private readonly ICalendar calendar;

        public CalendarListViewItem(ICalendar calendar)
        {
            this.calendar = calendar;
            Text = string.Empty;
            Tag = calendar;
            UpdateView();
        }

        public ICalendar Calendar
        {
            get { return calendar; }
        }

        public void Refresh()
        {
            UpdateView();
        }

        private void UpdateView()
        {
            Text = calendar.Name;
        }

    }
}
