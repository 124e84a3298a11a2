/*
 * Models a working calendar and answers date questions with it. IsBusinessDay decides each single
 * date from the working days of the week, the non-working and exception dates and an optional
 * parent calendar. The other date methods step one day at a time and ask IsBusinessDay at each
 * step. The class exposes the setters and the mutable days list that the calendar commands use,
 * while the ICalendar view is read-only.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Calendars
{
    public class Calendar : ICalendar
    {
        private readonly string id;
        private string name;
        private readonly List<DayOfWeek> daysOfWeek;
        private readonly NamedDays nonWorkingDays;
        private readonly NamedDays exceptions;
        private ICalendar parent;

        /// <summary>
        /// New calendars start with a Monday to Friday week, no named days and no parent.
        /// </summary>
        public Calendar(string id, string name)
        {
            this.id = id;
            this.name = name;
            daysOfWeek = new List<DayOfWeek>();
            daysOfWeek.Add(DayOfWeek.Monday);
            daysOfWeek.Add(DayOfWeek.Tuesday);
            daysOfWeek.Add(DayOfWeek.Wednesday);
            daysOfWeek.Add(DayOfWeek.Thursday);
            daysOfWeek.Add(DayOfWeek.Friday);
            nonWorkingDays = new NamedDays();
            exceptions = new NamedDays();
            parent = null;
        }

        public string Id
        {
            get { return id; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public ICalendar Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public List<DayOfWeek> DaysOfWeek
        {
            get { return daysOfWeek; }
        }

        public NamedDays NonWorkingDays
        {
            get { return nonWorkingDays; }
        }

        public NamedDays Exceptions
        {
            get { return exceptions; }
        }

        public override string ToString()
        {
            return name;
        }

        // ICalendar member implementations
        string ICalendar.Id
        {
            get { return Id; }
        }

        string ICalendar.Name
        {
            get { return Name; }
        }

        IList<DayOfWeek> ICalendar.DaysOfWeek
        {
            // ICalendar callers get a read-only wrapper, which still reflects edits made through
            // the class property.
            get { return DaysOfWeek.AsReadOnly(); }
        }

        INamedDays ICalendar.NonWorkingDays
        {
            get { return NonWorkingDays; }
        }

        INamedDays ICalendar.Exceptions
        {
            get { return Exceptions; }
        }

        ICalendar ICalendar.Parent
        {
            get { return Parent; }
        }

        /// <summary>
        /// Comma separated list of DaysOfWeek
        /// </summary>
        public string DaysOfWeekList
        {
            // Joins names with commas in list order, for example
            // Monday,Tuesday,Wednesday,Thursday,Friday; this is the form
            // ModifyCalendarDaysOfWeekCommand parses back.
            get
            {
                if (daysOfWeek.Count == 0)
                {
                    return string.Empty;
                }

                string list = daysOfWeek[0].ToString();
                for (int i = 1; i < daysOfWeek.Count; i++)
                {
                    list = string.Format("{0},{1}", list, daysOfWeek[i]);
                }

                return list;
            }
        }

        /// <summary>
        /// An exception date is a business day even on a weekend or a date the parent rejects;
        /// otherwise the parent, the day of week and the non-working dates must all agree.
        /// Named-day lookups match the full DateTime, time of day included.
        /// </summary>
        public bool IsBusinessDay(DateTime dateTime)
        {
            bool isParentBusinessDay = parent == null || parent.IsBusinessDay(dateTime);

            bool isBusinessDayOfWeek = daysOfWeek.Contains(dateTime.DayOfWeek);
            bool isNonWorkingDay = nonWorkingDays.Contains(dateTime);
            bool isException = exceptions.Contains(dateTime);

            return isException || (isParentBusinessDay && isBusinessDayOfWeek && !isNonWorkingDay);
        }

        /// <summary>
        /// Only the whole part of daysToAdd counts: 2.7 acts as 2, and -0.5 acts as 0, which
        /// returns the date unchanged. The start date is never counted; with the default week,
        /// Friday plus 1 skips Saturday and Sunday and returns Monday.
        /// </summary>
        public DateTime AddBusinessDays(DateTime date, double daysToAdd)
        {
            int businessDaysElapsed = 0;
            int direction = daysToAdd < 0 ? -1 : 1;
            DateTime dateTime = date;
            while (businessDaysElapsed != (int)daysToAdd)
            {
                dateTime = dateTime.AddDays(direction);
                if (IsBusinessDay(dateTime))
                {
                    businessDaysElapsed += direction;
                }
            }

            return dateTime;
        }

        /// <summary>
        /// Counts business days after the earlier date up to and including the later one. With the
        /// default week, Friday to the next Monday gives 1, the reverse gives -1, and equal dates
        /// give 0.
        /// </summary>
        public int BusinessDaysBetweenDates(DateTime startDate, DateTime endDate)
        {
            // returned number should be a positive value if start < end
            //  and negative if start > end.
            int direction;

            DateTime startDateToUse;
            DateTime endDateToUse;
            if (startDate < endDate)
            {
                direction = 1; // positive direction
                startDateToUse = startDate;
                endDateToUse = endDate;
            }
            else
            {
                direction = -1; // negative direction
                startDateToUse = endDate;
                endDateToUse = startDate;
            }

            int businessDaysBetween = 0;
            while (startDateToUse < endDateToUse)
            {
                startDateToUse = startDateToUse.AddDays(1);
                if (IsBusinessDay(startDateToUse))
                {
                    businessDaysBetween++;
                }
            }

            return direction * businessDaysBetween;
        }

        /// <summary>
        /// Returns the same date if it is already a business day.
        /// </summary>
        public DateTime MoveForwardToBusinessDay(DateTime dateTime)
        {
            DateTime date = dateTime;
            while (true)
            {
                if (IsBusinessDay(date))
                {
                    return date;
                }

                date = date.AddDays(1);
            }
        }

        public DateTime MoveBackToBusinessDay(DateTime dateTime)
        {
            DateTime date = dateTime;
            while (true)
            {
                if (IsBusinessDay(date))
                {
                    return date;
                }

                date = date.AddDays(-1);
            }
        }

        /// <summary>
        /// PercentComplete times Duration is floored to whole days done, then the report date moves
        /// by 1 minus that many business days. Example: 0.5 and 10 give 5 days done, so the start
        /// is 4 business days before report; with 0 done it is one business day after.
        /// </summary>
        public DateTime ImpliedStart(IActivity activity, DateTime report)
        {
            if (activity.Type == ActivityType.Activity)
            {
                int daysComplete = (int)Math.Floor(activity.PercentComplete * activity.Duration);
                return AddBusinessDays(report, 1 - daysComplete);                
            }

            return report;
        }

        /// <summary>
        /// Counts both ends: Monday to Friday of one week gives 4 plus 1, so 5. The start adds 1
        /// even if it is not a business day.
        /// </summary>
        public int GetExpectedDuration(DateTime start, DateTime finish, ActivityType type)
        {
            if (type == ActivityType.Activity)
            {
                return BusinessDaysBetweenDates(start, finish) + 1;
            }

            return 0;
        }

        #region Static Members

        public static ICalendar Default = new Calendar(string.Empty, "[Default]");

        #endregion
    }
}
