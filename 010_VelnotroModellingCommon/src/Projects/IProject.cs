/*
 * Joins a project's model, model manager and sequence under one Guid, with start, finish and
 * report dates. FindCalendar picks the calendar an activity uses, Clone returns another IProject,
 * and GetActivityPercentCompleteAsOf reads an activity's progress at a given moment. Two XmlNode
 * properties hold the distribution and publishing configuration.
 */
using System;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Common.Wizards;
using System.Xml;

namespace Velnotro.Modelling.Common.Projects
{
	public interface IProject
	{
        Guid Id { get; }
        string Format { get; }
		string Name { get; }
		DateTime Start { get; }
		DateTime Finish { get; }
		DateTime Report { get; }
        IModel Model { get; }
        IModelManager ModelManager { get; }
		IModelSequence ModelSequence { get; }
        ProjectSynchronizer Synchronizer { get; }
        XmlNode WorkplanDistributionConfig { get; }
        XmlNode DashboardPublisherConfig { get; }
        Wizard Wizard { get; }

        ICalendar FindCalendar(IActivity activity);

        IProject Clone();

        double GetActivityPercentCompleteAsOf(IActivity activity, DateTime asOf);
    }
}
