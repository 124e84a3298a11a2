/*
 * Renames or removes a dated entry in a calendar's exceptions or non-working days as undoable
 * commands. Each abstract base holds the Execute, Undo and Redo logic over a day collection. Its
 * two subclasses pick which of the calendar's collections to use and write an XML record with the
 * calendar id and the day. Both bases find the entry by date in Execute and keep it, so Undo and
 * Redo work on that instance and Execute must run first.
 */
using System;
using System.Text;

namespace Velnotro.Modelling.Common.Calendars
{
    public abstract class RenameNamedDayInCalendarCommand : Command
    {
        private readonly INamedDays namedDays;
        private readonly DateTime day;
        private readonly string name;
        private NamedDay namedDay;
        private string previousName;

        public RenameNamedDayInCalendarCommand(INamedDays namedDays, DateTime day, string name)
        {
            this.namedDays = namedDays;
            this.day = day;
            this.name = name;
        }
        
        public INamedDays NamedDays
        {
            get { return namedDays; }
        }

        public DateTime Day
        {
            get { return day; }
        }

        public INamedDay NamedDay
        {
            get { return namedDay; }
        }

        public string Name
        {
            get { return name; }
        }

        public string PreviousName
        {
            get { return previousName; }
        }

        public override void Execute()
        {
            // The indexer matches the exact DateTime, and NamedDays throws KeyNotFoundException
            // when the date has no entry. The cast requires the concrete NamedDay, whose Name has
            // a setter.
            namedDay = (NamedDay) namedDays[day];
            previousName = namedDay.Name;

            // Renaming in place keeps the entry under its date key in the same collection, so
            // nothing needs re-keying.
            namedDay.Name = name;
        }

        public override void Undo()
        {
            namedDay.Name = previousName;
        }

        public override void Redo()
        {
            // Reapplies the new name to the instance captured by Execute.
            namedDay.Name = name;
        }

    }

    public class RenameExceptionInCalendarCommand : RenameNamedDayInCalendarCommand
    {
        public RenameExceptionInCalendarCommand(ICalendar calendar, DateTime day, string name) : base(calendar.Exceptions, day, name)
        {
            StringBuilder sb = new StringBuilder();
            using (var writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("calendarId", calendar.Id);
                // The day is written as dd MMM yyyy, so any time-of-day part is left out of the
                // record.
                writer.WriteAttributeString("day", day.ToString("dd MMM yyyy"));
                writer.WriteAttributeString("name", name);
                writer.WriteEndElement();
            }

            xml = sb.ToString();
        }
    }

    public class RenameNonWorkingDayInCalendarCommand : RenameNamedDayInCalendarCommand
    {
        public RenameNonWorkingDayInCalendarCommand(ICalendar calendar, DateTime day, string name) : base(calendar.NonWorkingDays, day, name)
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

    public abstract class RemoveNamedDayFromCalendarCommand : Command
    {
        private readonly NamedDays namedDays;
        private readonly DateTime day;
        private INamedDay namedDay;

        public RemoveNamedDayFromCalendarCommand(INamedDays namedDays, DateTime day)
        {
            // The cast requires the concrete NamedDays class, which provides Add and Remove.
            this.namedDays = (NamedDays) namedDays;
            this.day = day;
        }
        
        public INamedDays NamedDays
        {
            get { return namedDays; }
        }

        public DateTime Day
        {
            get { return day; }
        }

        public INamedDay NamedDay
        {
            get { return namedDay; }
        }

        public override void Execute()
        {
            // Keeps the removed entry so Undo can put back the same object with its name.
            // NamedDays.Add in Undo throws ArgumentException if another entry has taken that date
            // in the meantime.
            namedDay = namedDays[day];
            namedDays.Remove(namedDay);
        }

        public override void Undo()
        {
            namedDays.Add(namedDay);
        }

        public override void Redo()
        {
            namedDays.Remove(namedDay);
        }

    }

    public class RemoveExceptionFromCalendarCommand : RemoveNamedDayFromCalendarCommand
    {
        public RemoveExceptionFromCalendarCommand(ICalendar calendar, DateTime day) : base(calendar.Exceptions, day)
        {
            StringBuilder sb = new StringBuilder();
            using (var writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("calendarId", calendar.Id);
                writer.WriteAttributeString("day", day.ToString("dd MMM yyyy"));
                writer.WriteEndElement();
            }

            xml = sb.ToString();
        }
    }

    public class RemoveNonWorkingDayFromCalendarCommand : RemoveNamedDayFromCalendarCommand
    {
        public RemoveNonWorkingDayFromCalendarCommand(ICalendar calendar, DateTime day) : base(calendar.NonWorkingDays, day)
        {
            StringBuilder sb = new StringBuilder();
            using (var writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("calendarId", calendar.Id);
                writer.WriteAttributeString("day", day.ToString("dd MMM yyyy"));
                writer.WriteEndElement();
            }

            xml = sb.ToString();
        }
    }
}
