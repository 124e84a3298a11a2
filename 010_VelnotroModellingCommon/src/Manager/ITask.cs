/*
 * Describes one activity as it stands in a look-ahead work plan, carrying its requirements,
 * constraints, notes, deliverables and reasons for failure. The state flags and Set methods move a
 * task through focus, ready and complete, and GetPriority places it using the focus-period end and
 * the plan-period end. Many queries take a calendar, project, work plan or model manager, because
 * they compare the task with earlier plans or count days. The Number methods count requirements
 * and constraints by state, and Update applies changes through an IProjectEditor.
 */
using System;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Manager
{
	public interface ITask : IUniqueObject, ICloneable<ITask>
	{
		bool IsActive { get; }
		IActivity Activity { get; }
		string ActivityId { get; }
		string Name { get; }
		string Description { get; }
		int Duration { get; }
		double PercentComplete { get; }
		string UniqueCode { get; }
		IResponsibleEntity Resource { get; }
		DateTimeWindow Reported { get; }
		int FreeFloat { get; }
		int TotalFloat { get; }
		IUniqueObjectCollection<IRequirement> Requirements { get; }
		IUniqueObjectCollection<IConstraint> Constraints { get; }
		INotes Notes { get; }
		IUniqueObjectCollection<IDeliverable> Deliverables { get; }
		IUniqueObjectCollection<IReason> ReasonsForFailure { get; }
		bool IsFocus { get; }
		bool IsReady { get; }
		bool IsCompleted { get; }
		bool IsConstrained { get; }
		int DaysCompleted(ICalendar defaultCalendar);
		DateTime LastEditedOn { get; }
		DateTime LastUpdatedOn { get; }
		string PlannedStart { get; }
		string PlannedFinish { get; }
		void SetFocus(DateTime focusPeriodEnd);
		void SetReady();
		void SetComplete();
		bool IsPlannedToStartBy(DateTime dateTime);
		bool IsPlannedToFinishBy(DateTime dateTime);
		/// <summary>
		/// Takes two end dates so the task can be placed against both the focus period and the
		/// wider plan period. The result is one of the TaskPriorityType values.
		/// </summary>
		TaskPriorityType GetPriority(DateTime focusPeriodEnd, DateTime periodEnd);
		string GetPriorityCode(IWorkPlan workPlan);
		int NumberOfWorkplans(IModelManager modelManager);
		/// <summary>
		/// PreviousTask and NumberOfWorkplans take the model manager, which holds all the work
		/// plans.
		/// </summary>
		ITask PreviousTask(IModelManager modelManager);
		string GetPriorityDescription(TaskPriorityType taskPriorityType);
		bool CanDo();
		int NumberOfRequirementsAwaiting();
		int NumberOfTornRequirements();
		int NumberOfAvailableRequirements();
		int NumberOfConstraintsNotRemoved();
		int NumberOfWorkAtRiskConstraints();
		int NumberOfConstraintsRemoved();
		void Update(IProjectEditor editor);
		int GetExpectedDuration(ICalendar defaultCalendar);
		int GetTargetDaysCompleted(IProject project, IWorkPlan workPlan);
		int GetOverdueDays(IWorkPlan workPlan, ICalendar defaultCalendar);
		int GetLateness(ICalendar defaultCalendar);
		string BlockName(IProject project);
		int GetChangeInFloat(IProject project);
		int GetChangeInLateness(IProject project);
		int GetPreviousPercentComplete(IModelManager modelManager);
		string GetPreviousFinish(IProject project);
		int GetChangeInFinish(IProject project);
		int GetTotalChangeInConstraints(IModelManager modelManager);
		int GetChangeInNotes(IModelManager modelManager);
	}
}
