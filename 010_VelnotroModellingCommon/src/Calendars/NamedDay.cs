/*
 * Holds one date with a display name as an entry in a calendar's NamedDays; the date is fixed
 * because NamedDays keys on it, while the name can change through its setter.
 */
using System;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Calendars
{
    public class NamedDay : INamedDay
    {
        private string name;
        private DateTime day;

        public NamedDay(DateTime day, string name)
        {
            this.day = day;
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public DateTime Day
        {
            get { return day; }
        }

        public override string ToString()
        {
            return string.Format("{0} [{1}]", ProjectWriter.FormatDate(day), name);
        }
    }
}
