/*
 * Stores named days keyed by their date, one entry per exact DateTime value, time of day included.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Calendars
{
    public class NamedDays : INamedDays, IEnumerable
    {
        private readonly Dictionary<DateTime, INamedDay> dayToNamedDayMap;

        public NamedDays()
        {
            dayToNamedDayMap = new Dictionary<DateTime, INamedDay>();
        }

        public void Add(INamedDay namedDay)
        {
            // A duplicate date is refused with ArgumentException rather than replacing the
            // existing entry.
            if (dayToNamedDayMap.ContainsKey(namedDay.Day))
            {
                throw new ArgumentException(string.Format("NamedDays already contains a name day of '{0}'", ProjectWriter.FormatDate(namedDay.Day)));
            }
            dayToNamedDayMap.Add(namedDay.Day, namedDay);
        }

        public void Remove(INamedDay namedDay)
        {
            // Removal goes by the entry's date, so it drops whatever entry sits at that date, even
            // if it is a different instance. An absent date is ignored.
            dayToNamedDayMap.Remove(namedDay.Day);
        }

        public INamedDay this[DateTime day]
        {
            // Throws KeyNotFoundException when the date has no entry; Contains can test first.
            get { return dayToNamedDayMap[day]; }
        }

        public void Clear()
        {
            dayToNamedDayMap.Clear();
        }

        public int Count
        {
            get { return dayToNamedDayMap.Count; }
        }

        public bool Contains(DateTime day)
        {
            return dayToNamedDayMap.ContainsKey(day);
        }

        public INamedDay[] ToArray()
        {
            INamedDay[] days = new INamedDay[Count];
            dayToNamedDayMap.Values.CopyTo(days, 0);
            return days;
        }

        public override string ToString()
        {
            return string.Format("Count = {0}", Count);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.IEnumerator"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator GetEnumerator()
        {
            // Enumeration and ToArray follow Dictionary value order, which is not guaranteed to be
            // date order.
            return dayToNamedDayMap.Values.GetEnumerator();
        }

        // INamedDays
        int INamedDays.Count
        {
            get { return Count; }
        }

        bool INamedDays.Contains(DateTime day)
        {
            return Contains(day);
        }

        INamedDay INamedDays.this[DateTime day]
        {
            get { return this[day]; }
        }
    }
}
