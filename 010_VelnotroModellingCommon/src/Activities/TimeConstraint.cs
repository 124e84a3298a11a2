/*
 * Holds a scheduling constraint type and, for the types that need one, a date, and converts it to
 * and from a compact text form. ToString writes only the type for as-soon-as-possible and
 * as-late-as-possible; otherwise it writes the type and the formatted date joined by '|'. Parse
 * reverses that and returns None for text it cannot read. HasDate and IsStart classify constraint
 * types.
 */
using System;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Activities
{
    public class TimeConstraint
    {
        private readonly TimeConstraintType type;
        private readonly DateTime date;

        public TimeConstraint(TimeConstraintType type, DateTime date)
        {
            this.type = type;
            this.date = date;
        }

        /// <summary>
        /// Takes its type and date from Parse, so it accepts the same text and falls back in the
        /// same way.
        /// </summary>
        public TimeConstraint(string s)
        {
            TimeConstraint timeConstraint = Parse(s);
            if (timeConstraint != None)
            {
                type = timeConstraint.type;
                date = timeConstraint.Date;
            }
        }

        public TimeConstraintType Type
        {
            get { return type; }
        }

        public DateTime Date
        {
            get { return date; }
        }

        public static bool HasDate(TimeConstraintType type)
        {
            switch (type)
            {
                case TimeConstraintType.AsSoonAsPossible:
                case TimeConstraintType.AsLateAsPossible:
                    return false;
            }
            return true;
        }

        public override string ToString()
        {
            switch (type)
            {
                case TimeConstraintType.AsSoonAsPossible:
                case TimeConstraintType.AsLateAsPossible:
                    return string.Format("{0}", type);
            }
            return string.Format("{0}|{1}", type, ProjectWriter.FormatDate(date));
        }

        /// <summary>
        /// As-soon-as-possible with no date; this is the fallback for empty or unreadable text.
        /// </summary>
        public static TimeConstraint None
        {
            get { return new TimeConstraint(TimeConstraintType.AsSoonAsPossible, DateTime.MinValue); }
        }

        public static TimeConstraint Parse(string value)
        {
            try
            {
                // Empty text, or the text of None, returns None without splitting.
                if (string.IsNullOrEmpty(value) || value == None.ToString())
                    return None;
                // RemoveEmptyEntries drops blank pieces, so "StartOn|" leaves a single piece and
                // falls through to None below.
                string[] s = value.Split(new[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
                TimeConstraintType timeConstraintType = (TimeConstraintType) Enum.Parse(typeof (TimeConstraintType), s[0]);
                switch (timeConstraintType)
                {
                    // Any date after these types is ignored; for example, "AsLateAsPossible|x"
                    // still parses to AsLateAsPossible.
                    case TimeConstraintType.AsSoonAsPossible:
                    case TimeConstraintType.AsLateAsPossible:
                        return new TimeConstraint(timeConstraintType, DateTime.MinValue);
                }
                // Dated types need exactly two pieces; the date text must be readable by
                // DateTime.Parse, so it must round-trip with FormatDate's output.
                if (s.Length == 2)
                    return new TimeConstraint(timeConstraintType, DateTime.Parse(s[1]));
                return None;
            }
            catch
            {
                return None;
            }
        }

        public TimeConstraint Clone()
        {
            return new TimeConstraint(type, date);
        }

        public static bool IsStart(TimeConstraintType value)
        {
            switch (value)
            {
                case TimeConstraintType.StartOnOrBefore:
                case TimeConstraintType.StartOn:
                case TimeConstraintType.StartOnOrAfter:
                    return true;
                default:
                    return false;
            }
        }
    }
}
