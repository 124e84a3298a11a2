/*
 * Describes a party responsible for work as a discipline, company and person, with a day rate and
 * its own calendar.
 */
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Manager;

namespace Velnotro.Modelling.Common.Responsibilities
{
	public interface IResponsibleEntity
	{
		string Id { get; }
		NamedType Discipline { get; }
		NamedType Company { get; }
		NamedType Person { get; }
		double DayRate { get; }
		ICalendar Calendar { get; }
	}
}
