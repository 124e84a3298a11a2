/*
 * Changes a calendar's parent and its working days of the week as undoable commands. Each command
 * is built from ids and, for days, a comma-separated list, which its constructor writes to XML.
 * Execute looks the calendar up in the model, stores the previous value and applies the new one.
 * Undo and Redo then switch between the two on the captured calendar, so Execute must run first.
 */
using System;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Calendars
{
    /// <summary>
    /// Change parent
    /// </summary>
    public class ModifyCalendarParentCommand : Command
    {
        private readonly Model model;
        private readonly string calendarId;
        private readonly string parentCalendarId;
        private Calendar calendar;
        private ICalendar parent;
        private ICalendar previousParent;

        public ModifyCalendarParentCommand(IModel model, string calendarId, string parentCalendarId)
        {
            // The cast requires the concrete Model; other IModel implementations throw
            // InvalidCastException.
            this.model = (Model) model;
            this.calendarId = calendarId;
            this.parentCalendarId = parentCalendarId;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("calendarId", calendarId);
                writer.WriteAttributeString("parentCalendarId", parentCalendarId);
                writer.WriteEndElement();
            }

            return sb.ToString();
        }

        public ICalendar PreviousParent
        {
            get { return previousParent; }
        }

        public ICalendar Parent
        {
            get { return parent; }
        }

        public string ParentCalendarId
        {
            get { return parentCalendarId; }
        }

        public string CalendarId
        {
            get { return calendarId; }
        }

        public Calendar Calendar
        {
            get { return calendar; }
        }

        public override string ToString()
        {
            return string.Format("Modified Parent for Calendar '{0}'", calendarId);
        }

        public override void Execute()
        {
            calendar = (Calendar) model.Calendars[calendarId];
            // The parent is resolved from the model at execution time. The calendar's existing
            // parent is kept so Undo can restore it, a null parent included.
            parent = model.Calendars[parentCalendarId];
            previousParent = calendar.Parent;
            // Calendar.IsBusinessDay consults this parent. From here on, a date must also be a
            // business day of the parent, unless it is an exception of this calendar.
            calendar.Parent = parent;
        }

        public override void Undo()
        {
            calendar.Parent = previousParent;
        }

        public override void Redo()
        {
            calendar.Parent = parent;
        }
    }

    public class ModifyCalendarDaysOfWeekCommand : Command
    {
        private readonly Model model;
        private readonly string calendarId;
        private readonly string daysOfWeekList;
        private Calendar calendar;
        private string previousDaysOfWeekList;

        public ModifyCalendarDaysOfWeekCommand(IModel model, string calendarId, string daysOfWeekList)
        {
            this.model = (Model) model;
            this.calendarId = calendarId;
            this.daysOfWeekList = daysOfWeekList;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("calendarId", calendarId);
                writer.WriteAttributeString("daysOfWeekList", daysOfWeekList);
                writer.WriteEndElement();
            }

            return sb.ToString();
        }

        public string PreviousDaysOfWeekList
        {
            get { return previousDaysOfWeekList; }
        }

        public string DaysOfWeekList
        {
            get { return daysOfWeekList; }
        }

        public string CalendarId
        {
            get { return calendarId; }
        }

        public Calendar Calendar
        {
            get { return calendar; }
        }

        public override string ToString()
        {
            return string.Format("Modified DaysOfTheWeek for Calendar '{0}'", calendarId);
        }

        public override void Execute()
        {
            calendar = (Calendar) model.Calendars[calendarId];
            // The previous days are saved in the same comma-separated form that SetDaysOfWeek
            // parses. An empty week saves as an empty string, so Undo restores that too.
            previousDaysOfWeekList = calendar.DaysOfWeekList;

            SetDaysOfWeek(calendar, daysOfWeekList);
        }

        public override void Undo()
        {
            SetDaysOfWeek(calendar, previousDaysOfWeekList);
        }

        public override void Redo()
        {
            SetDaysOfWeek(calendar, daysOfWeekList);
        }


        /// <summary>
        /// Clears the calendar's own list and refills it in the order of the string. Empty entries
        /// are dropped, so ",,Friday" gives just Friday and an empty string gives no working days.
        /// Enum.Parse throws ArgumentException for a name that is not a DayOfWeek member.
        /// </summary>
        private static void SetDaysOfWeek(Calendar calendar, string daysOfWeekList)
        {
            string[] list = daysOfWeekList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            calendar.DaysOfWeek.Clear();
            foreach (string day in list)
            {
                calendar.DaysOfWeek.Add((DayOfWeek) Enum.Parse(typeof (DayOfWeek), day));
            }
        }
    }
}
