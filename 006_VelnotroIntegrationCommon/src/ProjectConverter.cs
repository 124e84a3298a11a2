/*
 * Converts a modelling IProject into a PlannedProject in one of two ways. Convert diffs a blank
 * Project against the source with DifferenceEngine and passes the resulting ICommand list to
 * PlanCommandConverter, which fills a new plan. ConvertFromScratch builds the plan by applying
 * planned-project commands directly, in this order: properties, then calendars, then resources,
 * then activities. Both methods replace the plannedProject field that Apply writes into, so the
 * current target is whichever plan was created last.
 */
using System;
using System.Collections.Generic;

using Velnotro.Integration.Common.Planning;
using Velnotro.Integration.Common.Planning.Commands;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Integration.Common
{
	public class ProjectConverter
	{
		#region Fields

		private readonly IProject project;

		private readonly bool useNativeWbs;

		/// <summary>
		/// Apply executes commands against this field, so it must be assigned before any Apply
		/// call.
		/// </summary>
		private PlannedProject plannedProject;

		#endregion

		public ProjectConverter(IProject project, bool useNativeWbs)
		{
			this.project = project;
			this.useNativeWbs = useNativeWbs;
		}

		private void Apply(IPlannedProjectCommand command)
		{
			command.Execute(plannedProject);
		}

		public PlannedProject Convert()
		{
			IProject blankProject = new Project();
			DifferenceEngine differenceEngine = new DifferenceEngine(blankProject, project);

			IList<ICommand> commands = differenceEngine.MakeChanges();
			// The plan id is a fresh random Guid, so converting the same project twice gives two
			// different plan ids.
			plannedProject = new PlannedProject(Guid.NewGuid().ToString(),
				project.Id, project.Name, project.Start);

			PlanCommandConverter commandConverter = new PlanCommandConverter(plannedProject, commands, this.useNativeWbs);
			commandConverter.Convert();

			return plannedProject;
		}

		public PlannedProject ConvertFromScratch()
		{
			// Here the project's own id doubles as the plan id, unlike in Convert.
			plannedProject = new PlannedProject(project.Id.ToString(), project.Id, project.Name, project.Start);
			ConvertProjectProperties();
			// Calendars must exist before resources, because ConvertResponsibleEntities looks up
			// each entity's calendar by name in plannedProject.Calendars.
			ConvertCalendars();
			ConvertResponsibleEntities();
			// Activities come last, and each one gets its Resource property set to a resource
			// Guid.
			ConvertActivities();

			return plannedProject;
		}

		private void ConvertActivities()
		{
			foreach (IActivity activityInfo in project.ModelSequence.Activities)
			{
				// Model ids are strings parsed as Guids; if an id is not in a Guid format, the
				// Guid constructor throws and the conversion stops partway.
				Guid guid = new Guid(activityInfo.Id);
				Apply(new AddPlannedActivityCommand(((IWbsValue)activityInfo).Name, activityInfo.Type, activityInfo.Duration, guid));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "Category", activityInfo.Category));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "Description", activityInfo.Description));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "PercentComplete", activityInfo.PercentComplete));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "EstimatedEffort", activityInfo.EstimatedEffort));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "Stage", activityInfo.Stage));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "ExternalId", activityInfo.ExternalId));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "Actual", activityInfo.Actual));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "Scheduled", activityInfo.Scheduled));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "Earliest", activityInfo.Earliest));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "Latest", activityInfo.Latest));
				// Reads Responsibility.Id, so an activity with a null Responsibility throws a
				// NullReferenceException here.
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "Resource", new Guid(activityInfo.Responsibility.Id)));
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "TimeConstraint", activityInfo.TimeConstraint.Clone()));
				// The activity's WBS is taken as the path of the parent of its own WBS node; the
				// cast assumes every activity also implements IWbsValue.
				Apply(new ModifyPlannedActivityPropertyCommand(guid, "Wbs", ((IWbsValue)activityInfo).WbsNode.Parent.Path));
			}
		}

		private void ConvertResponsibleEntities()
		{
			foreach (IResponsibleEntity entity in project.Model.ResponsibleEntities)
			{
				Guid guid = new Guid(entity.Id);
				// The calendar is matched by name, not by id.
				PlannedCalendar calendar = this.plannedProject.Calendars[entity.Calendar.Name];
				// The resource name comes from entity.ToString().
				Apply(new AddPlannedResourceCommand(entity.ToString(), guid));
				Apply(new ModifyPlannedResourcePropertyCommand(guid, "DayRate", entity.DayRate));
				Apply(new ModifyPlannedResourcePropertyCommand(guid, "Calendar", calendar));
			}
		}

		private void ConvertCalendars()
		{
			foreach (Modelling.Common.Calendars.Calendar calendarInfo in project.Model.Calendars)
			{
				// Only the calendar's id and name are passed to the planned calendar.
				this.plannedProject.Calendars.Add(new PlannedCalendar(calendarInfo.Id, calendarInfo.Name));
			}
		}

		private void ConvertProjectProperties()
		{
			// Report and Author are set as plain properties, not as commands.
			this.plannedProject.Report = this.project.Report;
			this.plannedProject.Author = this.project.Model.Modeller;
		}
	}
}
