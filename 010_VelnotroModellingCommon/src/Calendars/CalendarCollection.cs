using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Calendars
{
    public class CalendarCollection : ICalendars, IEnumerable
    {
        /// <summary>
        /// Lookup of Id to Calendar
        /// Private Dictionary with public access for Count and Contains
        /// </summary>
        private readonly Dictionary<string, ICalendar> idToCalendarMap;

        public CalendarCollection()
        {
            idToCalendarMap = new Dictionary<string, ICalendar>();
        }

        public void Add(ICalendar calendar)
        {
            idToCalendarMap.Add(calendar.Id, calendar);
        }

        public void Remove(Calendar calendar)
        {
            // Note there is no access to the WorkPlan Structure (eg Activities)
            // Use undo-redo-command for full solution

            idToCalendarMap.Remove(calendar.Id);
        }

        // Returns calendar by id
        public ICalendar this[string id]
        {
            get
            {
                if (idToCalendarMap.ContainsKey(id))
                {
                    return idToCalendarMap[id];
                }

                return null; // safe return
            }
        }

        public int Count
        {
            get { return idToCalendarMap.Count; }
        }

        public bool Contains(string id)
        {
            return idToCalendarMap.ContainsKey(id);
        }

        public ICalendar[] ToArray()
        {
            ICalendar[] activities = new ICalendar[Count];
            idToCalendarMap.Values.CopyTo(activities, 0);
            return activities;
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
        public IEnumerator<ICalendar> GetEnumerator()
        {
            return idToCalendarMap.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        int ICalendars.Count
        {
            get { return Count; }
        }

        bool ICalendars.Contains(string id)
        {
            return Contains(id);
        }

        ICalendar ICalendars.this[string id]
        {
            get { return this[id]; }
        }
    }
}
