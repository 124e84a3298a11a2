using System;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// A DateTimeWindow is used to specify a time period
    /// </summary>
    public class DateTimeWindow
    {
        /// <summary>
        /// Represents an empty DateTimeWindow
        /// </summary>
        static readonly private DateTimeWindow none;

        /// <summary>
        /// A starting DateTime
        /// </summary>
        private DateTime start;

        /// <summary>
        /// A finishing DateTime
        /// </summary>
        private DateTime finish;

        /// <summary>
        /// Static constructor
        /// </summary>
        static DateTimeWindow()
        {
            none = new DateTimeWindow(DateTime.MinValue, DateTime.MinValue);
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public DateTimeWindow() { }

        /// <summary>
        /// A starting and finishing DateTime
        /// </summary>
        /// <param name="start">The starting DateTime</param>
        /// <param name="finish">The finishing DateTime</param>
        public DateTimeWindow(DateTime start, DateTime finish)
        {
            this.start = start;
            this.finish = finish;
        }

        /// <summary>
        /// A starting DateTime and duration
        /// </summary>
        /// <param name="start">The starting DateTime</param>
        /// <param name="duration">The duration of the window</param>
        public DateTimeWindow(DateTime start, TimeSpan duration)
        {
            this.start = start;
            this.finish = start + duration;
        }

        /// <summary>
        /// The same DateTime for starting and finishing DateTime
        /// </summary>
        /// <param name="startAndEndDate">Start and finish DateTime</param>
        public DateTimeWindow(DateTime startAndEndDate) :
            this(startAndEndDate, startAndEndDate)
        { }

        /// <summary>
        /// Represents an empty DateTimeWindow
        /// </summary>
        static public DateTimeWindow None
        {
            get { return none.Clone(); }
        }

        /// <summary>
        /// Parses a string in the format "StartDateTime - FinishDateTime" and
        /// returns a DateTimeWindow.
        /// </summary>
        /// <param name="s">The string to parse</param>
        /// <returns>The parsed DateTimeWindow, or None if the string could not be split</returns>
        static public DateTimeWindow Parse(string s)
        {
            string[] parts = s.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 2)
            {
                return new DateTimeWindow(DateTime.Parse(parts[0]), DateTime.Parse(parts[1]));
            }
            else if (parts.Length == 1 && s.EndsWith(" - "))
            {
                return new DateTimeWindow(DateTime.Parse(parts[0]), DateTime.MinValue);
            }
            else
            {
                return DateTimeWindow.None;
            }
        }

        /// <summary>
        /// Compares two DateTimeWindows by their string representations
        /// </summary>
        /// <param name="x">The first DateTimeWindow to compare</param>
        /// <param name="y">The second DateTimeWindow to compare</param>
        /// <returns>Less than zero, zero or greater than zero</returns>
        static public int Compare(DateTimeWindow x, DateTimeWindow y)
        {
            if (x == null && y == null) { return 0; }
            if (x == null) { return -1; }
            if (y == null) { return 1; }

            return x.ToString().CompareTo(y.ToString());
        }

        /// <summary>
        /// The start date and time
        /// </summary>
        public DateTime Start
        {
            get { return start; }
            set { start = value; }
        }

        /// <summary>
        /// The finish date and time
        /// </summary>
        public DateTime Finish
        {
            get { return finish; }
            set { finish = value; }
        }

        /// <summary>
        /// Returns the string in the format "StartDateTime - FinishDateTime"
        /// </summary>
        /// <returns>The string representation of the DateTimeWindow</returns>
        public override string ToString()
        {
            return string.Format("{0} - {1}", ProjectWriter.FormatDate(start), ProjectWriter.FormatDate(finish));
        }

        /// <summary>
        /// Determines whether a specified DateTimeWindow overlaps this DateTimeWindow
        /// </summary>
        /// <param name="dateTimeWindow">The other DateTimeWindow</param>
        /// <returns>True if overlapping, and false otherwise</returns>
        public bool IsOverlapping(DateTimeWindow dateTimeWindow)
        {
            return DateTime.Compare(dateTimeWindow.Finish, this.start) >= 0 &&
                   DateTime.Compare(dateTimeWindow.Start, this.finish) <= 0;
        }

        /// <summary>
        /// Determines whether a DateTime is contained within this DateTimeWindow
        /// </summary>
        /// <param name="dateTime">The DateTime to check if within this DateTimeWindow</param>
        /// <returns>True if contained, and false otherwise</returns>
        public bool Contains(DateTime dateTime)
        {
            return DateTime.Compare(dateTime, this.start) >= 0 &&
                   DateTime.Compare(dateTime, this.finish) <= 0;
        }

        /// <summary>
        /// Moves this DateTimeWindow into a different DateTimeWindow, according to
        /// the offset specified by the TimeSpan.
        /// </summary>
        /// <param name="timeSpan">The offset to move by</param>
        public void Move(TimeSpan timeSpan)
        {
            start += timeSpan;
            finish += timeSpan;
        }

        /// <summary>
        /// Creates a copy of this DateTimeWindow
        /// </summary>
        /// <returns>The copy of this DateTimeWindow</returns>
        public DateTimeWindow Clone()
        {
            return new DateTimeWindow(this.start, this.finish);
        }
    }
}
