/*
 * Adds a dated, named entry to one of a calendar's day collections as an undoable command. The
 * abstract base holds the shared Execute, Undo and Redo over a NamedDays instance. The two
 * subclasses pick the collection, non-working days or exceptions, and write the XML record. Per
 * Calendar.IsBusinessDay, exceptions make a date a business day and non-working days take it out.
 */
using System.Text;

namespace Velnotro.Modelling.Common.Calendars
{
    public abstract class AddNamedDayToCalendarCommand : Command
    {
        private readonly NamedDays namedDays;
        private readonly string name;
        private readonly System.DateTime day;
        private INamedDay namedDay;

        public AddNamedDayToCalendarCommand(INamedDays namedDays, System.DateTime day, string name)
        {
            // The cast requires the concrete NamedDays class.
            this.namedDays = (NamedDays) namedDays;
            this.name = name;
            this.day = day;
        }
        
        public INamedDays NamedDays
        {
            get { return namedDays; }
        }

        public string Name
        {
            get { return name; }
        }

        public System.DateTime Day
        {
            get { return day; }
        }

        public INamedDay NamedDay
        {
            get { return namedDay; }
        }

        public override void Execute()
        {
            // NamedDays.Add throws ArgumentException if that date already has an entry; Redo
            // re-adds this same instance, so NamedDay stays valid.
            namedDay = new NamedDay(day, name);
            namedDays.Add(namedDay);
        }

        public override void Undo()
        {
            namedDays.Remove(namedDay);
        }

        public override void Redo()
        {
            namedDays.Add(namedDay);
        }

    }

    public class AddNonWorkingDayToCalendarCommand : AddNamedDayToCalendarCommand
    {
        public AddNonWorkingDayToCalendarCommand(ICalendar calendar, System.DateTime day, string name) : base(calendar.NonWorkingDays, day, name)
        {

            StringBuilder sb = new StringBuilder();
            using (var writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("calendarId", calendar.Id);
                // The day is written as day, abbreviated month and four-digit year, so any time of
                // day is dropped; the month abbreviation follows the current culture.
                writer.WriteAttributeString("day", day.ToString("dd MMM yyyy"));
                writer.WriteAttributeString("name", name);
                writer.WriteEndElement();
            }

            xml = sb.ToString();
        }
    }

    public class AddExceptionToCalendarCommand : AddNamedDayToCalendarCommand
    {
        public AddExceptionToCalendarCommand(ICalendar calendar, System.DateTime day, string name) :
            base(calendar.Exceptions, day, name)
        {
            StringBuilder sb = new StringBuilder();
            using (var writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("calendarId", calendar.Id);
                writer.WriteAttributeString("day", day.ToString("dd MMM yyyy"));
                writer.WriteAttributeString("name", name);
                writer.WriteEndElement();
            }

            xml = sb.ToString();
        }
    }
}
