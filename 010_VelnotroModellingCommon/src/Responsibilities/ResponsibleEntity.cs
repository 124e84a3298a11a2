/*
 * Holds one responsibility: a discipline, a company and a person, each a NamedType that may be
 * NamedType.None, plus an Id, a day rate and an optional calendar. ToString builds the display
 * name that ResponsibleEntities uses as a lookup key, leaving out the parts that are None.
 */
using Velnotro.Common;
using Velnotro.Modelling.Common.Calendars;

namespace Velnotro.Modelling.Common.Responsibilities
{
    public class ResponsibleEntity : IResponsibleEntity
    {
        private string id;
        private NamedType discipline;
        private NamedType company;
        private NamedType person;
        private double dayRate;
        private ICalendar calendar;
        /// <summary>
        /// Shared placeholder with an empty Id, all parts None and a day rate of 0; Activity starts
        /// with it, so a new activity's estimated cost is 0.
        /// </summary>
        private static readonly IResponsibleEntity none;

        static ResponsibleEntity()
        {
            none = new ResponsibleEntity(string.Empty, NamedType.None, NamedType.None, NamedType.None, 0);
        }

        public ResponsibleEntity(NamedType discipline, NamedType company, NamedType person, double dayRate)
            : this(System.Guid.NewGuid().ToString(), discipline, company, person, dayRate)
        {
        }

        public ResponsibleEntity(string id, NamedType discipline, NamedType company, NamedType person, double dayRate)
        {
            this.id = id;
            this.discipline = discipline;
            this.company = company;
            this.person = person;
            this.dayRate = dayRate;
        }

        public static IResponsibleEntity None
        {
            get { return none; }
        }

        /// <summary>
        /// Examples with person P, company C and discipline D: all three give "P (C: D)", no
        /// company gives "P (D)", no person gives "C (D)", and only D gives "D". When all three are
        /// None, the discipline's own text is returned.
        /// </summary>
        public override string ToString()
        {
            if (person == NamedType.None)
            {
                if (company == NamedType.None)
                {
                    return discipline.ToString();
                }

                if (discipline == NamedType.None)
                {
                    return company.ToString();
                }

                return string.Format("{0} ({1})", company, discipline);
            }

            if (company == NamedType.None)
            {
                if (discipline == NamedType.None)
                {
                    return person.ToString();
                }

                return string.Format("{0} ({1})", person, discipline);
            }

            if (discipline == NamedType.None)
            {
                return string.Format("{0} ({1})", person, company);
            }

            return string.Format("{0} ({1}: {2})", person, company, discipline);
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public NamedType Discipline
        {
            get { return discipline; }
            set { discipline = value; }
        }

        public NamedType Company
        {
            get { return company; }
            set { company = value; }
        }

        public NamedType Person
        {
            get { return person; }
            set { person = value; }
        }

        public double DayRate
        {
            get { return dayRate; }
            set { dayRate = value; }
        }

        /// <summary>
        /// No constructor sets it, so it stays null until assigned.
        /// </summary>
        public ICalendar Calendar
        {
            get { return calendar; }
            set { calendar = value; }
        }
    }
}
