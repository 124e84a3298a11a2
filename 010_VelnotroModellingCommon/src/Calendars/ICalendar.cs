/*
 * Defines a working-day calendar built from weekly working days, named non-working days and named
 * exceptions, with an optional parent, plus date arithmetic over it. Companion collections index
 * calendars by id and named days by date.
 */
using System;

using System.Collections.Generic;

using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Calendars
{
	public interface ICalendar
	{
		string Id { get; }
		string Name { get; }
		IList<DayOfWeek> DaysOfWeek { get; }
		INamedDays NonWorkingDays { get; }
		INamedDays Exceptions { get; }
		ICalendar Parent { get; }
		string DaysOfWeekList { get; }

		bool IsBusinessDay(DateTime dateTime);
		/// <summary>
		/// daysToAdd is a double, so fractional business-day offsets can be passed.
		/// </summary>
		DateTime AddBusinessDays(DateTime date, double daysToAdd);
		int BusinessDaysBetweenDates(DateTime startDate, DateTime endDate);
		DateTime MoveForwardToBusinessDay(DateTime dateTime);
		DateTime MoveBackToBusinessDay(DateTime dateTime);
		DateTime ImpliedStart(IActivity activity, DateTime report);
		/// <summary>
		/// Takes the activity type along with the two dates, so the result can differ between an
		/// activity and a milestone.
		/// </summary>
		int GetExpectedDuration(DateTime start, DateTime finish, ActivityType type);
	}

	public interface ICalendars : System.Collections.Generic.IEnumerable<ICalendar>
	{
		ICalendar this[string id] { get; }
		int Count { get; }
		bool Contains(string id);
		ICalendar[] ToArray();
	}

	public interface INamedDay
	{
		string Name { get; }
		DateTime Day { get; }
	}

	public interface INamedDays : System.Collections.IEnumerable
	{
		INamedDay this[DateTime day] { get; }
		int Count { get; }
		bool Contains(DateTime day);
		INamedDay[] ToArray();
	}
}
