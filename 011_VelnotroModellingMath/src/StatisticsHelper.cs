/*
 * Builds lists of statistic cells from a project's work plans, responsible entities, activities
 * and constraint types, fills each cell with counts, and turns those lists into date-keyed or
 * name-keyed series for reports. Initialise stores the project and runs the four compile steps.
 * Each compile step first rebuilds its own cell list with the matching Create method and then
 * fills every cell in it. The Get and IsTaskMinimum methods only read the cell lists, so they
 * reflect whatever was last compiled. Series keyed by work plan use the date part of the plan's
 * focus-period finish, and only the first value stored for a date is kept.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;
using Task = Velnotro.Modelling.Common.Manager.Task;

namespace Velnotro.Modelling.Math
{
	public class StatisticsHelper
	{
		/// <summary>
		/// Set by Initialise or the Project setter; every Create, Compile and Get method reads the
		/// project through this field, so it must be set before any of them runs.
		/// </summary>
		private IProject project;

		/// <summary>
		/// One cell per pair of work plan and responsible entity, stored plan by plan; the
		/// single-responsibility task series depend on that order to produce one value per plan in
		/// sequence.
		/// </summary>
		private readonly List<TaskCell> taskCells;
		/// <summary>
		/// One cell per pair of weekly date and responsible entity, grouped by date in timeline
		/// order; the activity series methods rely on that grouping to total each date.
		/// </summary>
		private readonly List<ProgressByDateCell> progressByWeekCells;
		/// <summary>
		/// Same shape as the weekly cells, but the dates are the project start followed by each
		/// work plan's focus-period finish.
		/// </summary>
		private readonly List<ProgressByDateCell> progressByWorkplanCells;
		/// <summary>
		/// One cell per pair of work plan and constraint type whose string form is not empty.
		/// </summary>
		private readonly List<ConstraintCell> constraintCells;
		/// <summary>
		/// Same work plan by constraint type shape as the constraint cells, but it counts reasons
		/// for failure instead of constraints.
		/// </summary>
		private readonly List<ReasonCell> reasonCells;

		/// <summary>
		/// The lists are readonly and only ever cleared and refilled in place, so a list handed out
		/// by a getter stays current after later compiles.
		/// </summary>
		public StatisticsHelper()
		{
			taskCells = new List<TaskCell>();
			progressByWeekCells = new List<ProgressByDateCell>();
			progressByWorkplanCells = new List<ProgressByDateCell>();
			constraintCells = new List<ConstraintCell>();
			reasonCells = new List<ReasonCell>();
		}

		public IProject Project
		{
			get { return project; }
			// Only stores the project; the cell lists keep their old contents until a compile step
			// runs again.
			set { project = value; }
		}

		public List<TaskCell> TaskCells
		{
			get { return taskCells; }
		}

		public List<ProgressByDateCell> ProgressByWeekCells
		{
			get { return progressByWeekCells; }
		}

		public List<ProgressByDateCell> ProgressByWorkplanCells
		{
			get { return progressByWorkplanCells; }
		}

		public List<ConstraintCell> ConstraintCells
		{
			get { return constraintCells; }
		}

		public List<ReasonCell> ReasonCells
		{
			get { return reasonCells; }
		}

		public void Initialise(IProject project)
		{
			// The field must be assigned first because every compile step reads the project
			// through it.
			this.project = project;

			// Each step rebuilds and fills only its own cell list, so the order of these calls
			// does not change the results.
			CompileTaskCounts();
			CompileProgressByDate();
			CompileConstraintCounts();
			CompileReasonCounts();
		}

		public void CreateTaskMatrix()
		{
			// Clearing first keeps repeated calls from appending a second copy of the matrix.
			taskCells.Clear();

			// Plans form the outer loop, so cells stay grouped by plan: for example, 3 plans and 4
			// entities give 12 cells, with the four entity cells of the first plan coming first.
			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				foreach (ResponsibleEntity responsibleEntity in project.Model.ResponsibleEntities)
				{
					var taskCell = new TaskCell(responsibleEntity, workPlan);
					taskCells.Add(taskCell);
				}
			}
		}

		public void CreateProgressByWeekMatrix()
		{
			// Without an active work plan the method returns without clearing, so any weekly cells
			// from an earlier build stay in place.
			if (project.ModelManager.ActiveWorkPlan == null || project.ModelManager.ActiveWorkPlan == WorkPlan.None)
				return;
			// A finish of DateTime.MaxValue marks a project with no known finish, and a weekly
			// timeline running forward to it could not end.
			if (project.Finish == DateTime.MaxValue)
				return;

			// The timeline is anchored on the last work plan, so at least one work plan must
			// exist.
			var dates = CreateProgressByWeekTimeLine();
			progressByWeekCells.Clear();

			foreach (DateTime dateTime in dates)
			{
				AddProgressByWeekRows(dateTime);
			}
		}

		public void CreateProgressByWorkplanMatrix()
		{
			if (project.ModelManager.ActiveWorkPlan == null || project.ModelManager.ActiveWorkPlan == WorkPlan.None)
				return;
			if (project.Finish == DateTime.MaxValue)
				return;

			// Dates are taken in work plan list order and are neither sorted nor deduplicated, so
			// two plans ending on the same day produce two groups of cells for that date.
			var dates = CreateProgressByWorkplanTimeLine();
			progressByWorkplanCells.Clear();

			foreach (DateTime dateTime in dates)
			{
				AddProgressByWorkplanRows(dateTime);
			}
		}

		/// <summary>
		/// Returns the project start followed by the focus-period finish of every work plan in list
		/// order; for example, a start and three plans give four dates.
		/// </summary>
		private List<DateTime> CreateProgressByWorkplanTimeLine()
		{
			var dates = new List<DateTime>();
			dates.Add(project.Start);

			foreach (IWorkPlan workPlan in project.ModelManager.WorkPlans)
				dates.Add(workPlan.FocusPeriod.Finish);

			return dates;
		}

		/// <summary>
		/// Builds a seven-day grid through the last plan's finish that reaches one step before the
		/// start and one step past the finish. With days counted from an arbitrary origin, a start
		/// on day 3, an anchor on day 24 and a finish on day 40 give -4, 3, 10, 17, 24, 31, 38, 45.
		/// </summary>
		private List<DateTime> CreateProgressByWeekTimeLine()
		{
			var dates = new List<DateTime>();
			var lastWorkPlan = project.ModelManager.WorkPlans[project.ModelManager.WorkPlans.Count - 1];
			DateTime anchor = lastWorkPlan.FocusPeriod.Finish;

			DateTime date = anchor;
			// Steps backwards from the anchor and inserts at the front, so the list stays in
			// ascending order.
			while (date >= project.Start)
			{
				dates.Insert(0, date);
				date = date.AddDays(-7);
			}

			// The loop only exits once the date falls before the start, so this adds the single
			// point just before the start; the check compares it with the earliest point already
			// in the list.
			if (dates[0] != date)
				dates.Insert(0, date);

			date = anchor;
			// The test runs before each step, so the last point added is the first one beyond the
			// finish; if the anchor is already past the finish, nothing is added.
			while (date <= project.Finish)
			{
				date = date.AddDays(7);
				dates.Add(date);
			}

			return dates;
		}

		/// <summary>
		/// Adds one cell for every responsible entity at this date, which keeps the weekly cells
		/// grouped by date.
		/// </summary>
		private void AddProgressByWeekRows(DateTime dateTime)
		{
			foreach (ResponsibleEntity responsibleEntity in project.Model.ResponsibleEntities)
			{
				var progressByWeekCell = new ProgressByDateCell(responsibleEntity, dateTime);
				progressByWeekCells.Add(progressByWeekCell);
			}
		}

		/// <summary>
		/// Adds one cell for every responsible entity at this work plan date, in the same
		/// date-grouped layout as the weekly cells.
		/// </summary>
		private void AddProgressByWorkplanRows(DateTime dateTime)
		{
			foreach (ResponsibleEntity responsibleEntity in project.Model.ResponsibleEntities)
			{
				var progressByWorkplanCell = new ProgressByDateCell(responsibleEntity, dateTime);
				progressByWorkplanCells.Add(progressByWorkplanCell);
			}
		}

		public void CreateConstraintMatrix()
		{
			// Clearing first keeps repeated calls from appending a second copy of the matrix.
			constraintCells.Clear();

			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
				{
					// Constraint types whose string form is empty get no cells, so they never
					// appear in the constraint counts.
					if (constraintType.ToString() != string.Empty)
					{
						var constraintCell = new ConstraintCell(workPlan, constraintType);
						constraintCells.Add(constraintCell);
					}
				}
			}
		}

		public void CreateReasonMatrix()
		{
			// Clearing first keeps repeated calls from appending a second copy of the matrix.
			reasonCells.Clear();

			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
				{
					// Reasons are grouped by constraint type, so types whose string form is empty
					// are skipped here as well.
					if (constraintType.ToString() != string.Empty)
					{
						var reasonCell = new ReasonCell(workPlan, constraintType);
						reasonCells.Add(reasonCell);
					}
				}
			}
		}

		///<summary>
		/// Compiles integers for tasks matrix
		/// </summary>
		public void CompileTaskCounts()
		{
			// Rebuilding the matrix gives fresh cells, and Initialise on each cell then resets its
			// counters before counting.
			CreateTaskMatrix();

			// for each task cell
			foreach (var taskCell in taskCells)
			{
				var workPlan = taskCell.WorkPlan;
				var id = taskCell.ResponsibleEntity.Id;

				taskCell.Initialise();

				// foreach activity add baseline completed tasks
				foreach (Activity activity in project.ModelSequence.Activities)
				{
					// This counts every activity in the sequence whose baseline finish falls
					// inside the focus period, without filtering by responsibility, so every
					// entity's cell for a plan receives the same value.
					if (workPlan.FocusPeriod.Contains(activity.BaselineFinish))
						taskCell.BaselineCompleted++;
				}

				if (workPlan.ActiveTasks != null)
				{
					// for each task if it is associated with the responsible entity
					foreach (Task task in workPlan.ActiveTasks)
					{
						// A task belongs to this cell when its resource id equals the cell
						// entity's id.
						if (task.Resource.Id == id)
						{
							// if the task meets the workplan period add to the counts
							if (task.Reported != null && task.Reported.IsOverlapping(workPlan.FocusPeriod))
							{
								taskCell.PlannedWip++;
								if (task.PercentComplete > 0)
									taskCell.ActualWip++;
							}

							// Planned completed counts reported tasks whose activity was due to
							// finish by the end of the focus period; actual completed counts those
							// among them marked completed.
							if (task.Reported != null && task.Activity.BaselineFinish <= workPlan.FocusPeriod.Finish)
							{
								taskCell.PlannedCompleted++;
								if (task.IsCompleted)
									taskCell.ActualCompleted++;
							}
						}
					}
				}

				// for every task in history add to overall            
				if (workPlan.Tasks != null)
				{
					// Day totals come from the plan's full task list rather than only its active
					// tasks, using the same resource-id match.
					foreach (Task task in workPlan.Tasks) {
						if (task.Resource.Id == id) {
							AddTaskCellProgressDays(taskCell, workPlan, task);
						}
					}
				}
			}
		}

		///<summary>
		/// Compiles integers for activities matrix
		/// </summary>
		public void CompileProgressByDate()
		{
			// The weekly and work plan passes each rebuild their own cells and share no state, so
			// their order does not matter.
			ComplileProgressByWeek();
			ComplileProgressByWorkplan();
		}

		private void ComplileProgressByWeek()
		{
			// If the matrix build returned early, the loop below runs over whatever weekly cells
			// remain from an earlier build.
			CreateProgressByWeekMatrix();

			//Build a lookup table for the date that each activity was completed
			var activityCompletionDateMap = BuildActivityToCompletionDateMap();

			foreach (var cell in progressByWeekCells)
			{
				var asOf = cell.DateTime;
				// InitialiseAll resets every counter, so the sums below start from zero for each
				// cell.
				cell.InitialiseAll();

				foreach (IActivity activity in project.ModelSequence.Activities)
				{
					if (activity.Responsibility == cell.ResponsibleEntity)
					{
						// Target days come from the activity calendar, capped at the baseline
						// duration once the baseline finish is reached.
						cell.BaselineDaysCompleted += GetTargetDaysCompleted(project, activity, asOf);
						decimal percentCompleteThisWeek = GetActualDaysCompleted(activity, asOf);
						decimal percentCompleteNextWeek = GetActualDaysCompleted(activity, asOf.AddDays(7));
						// Actual days are the mean of this week's and next week's actual days,
						// floored: 4 days now and 7 a week later give 5.5, which is recorded as 5.
						decimal percentWeight = 0.5m * percentCompleteThisWeek + 0.5m * percentCompleteNextWeek;
						cell.ActualDaysCompleted += (int)System.Math.Floor(percentWeight);

						bool baselineCompleted = false;
						// Baseline figures count once the reporting date is on or after the
						// baseline finish; cost is truncated to an int before it is added.
						if (DateTime.Compare(asOf, activity.BaselineFinish) >= 0)
						{
							baselineCompleted = true;
							cell.BaselineActivitiesCompleted++;
							cell.BaselineOutputsCompleted += activity.Outputs.Count;
							cell.BaselineCostIncurred += (int)activity.EstimatedCost;
							foreach (IInformationFlow informationFlow in activity.Outputs)
							{
								cell.BaselineDocumentsCompleted += informationFlow.Documents.Count;
							}
						}

						// Activities never completed map to DateTime.MaxValue, so this test fails
						// for them at every date.
						if (DateTime.Compare(asOf, activityCompletionDateMap[activity]) >= 0)
						{
							// The actual activity count also requires the baseline finish to have
							// passed, but actual outputs, cost and documents are added as soon as
							// the activity is completed.
							if (baselineCompleted)
								cell.ActualActivitiesCompleted++;
							cell.ActualOutputsCompleted += activity.Outputs.Count;
							cell.ActualCostIncurred += (int)activity.EstimatedCost;
							foreach (IInformationFlow informationFlow in activity.Outputs)
							{
								cell.ActualDocumentsCompleted += informationFlow.Documents.Count;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns 0 up to and including the baseline start, the full baseline duration from the
		/// baseline finish onward, and otherwise the calendar's business days between the baseline
		/// start and the reporting date. A finish milestone gets one extra day, so 3 business days
		/// in gives 4.
		/// </summary>
		public static int GetTargetDaysCompleted(IProject project, IActivity activity, DateTime asOf)
		{
			ICalendar calendar = project.FindCalendar(activity);
			bool isStarted = DateTime.Compare(asOf, activity.BaselineStart) > 0;
			if (!isStarted)
			{
				return 0;
			}
			bool isFinished = DateTime.Compare(asOf, activity.BaselineFinish) >= 0;
			if (isFinished)
			{
				return activity.BaselineDuration;
			}
			int daysCompleted = calendar.BusinessDaysBetweenDates(activity.BaselineStart, asOf) + (activity.Type == ActivityType.FinishMilestone ? 1 : 0);
			return daysCompleted;
		}

		/// <summary>
		/// Converts the project's percent complete at the date into days of baseline duration,
		/// truncated and never below 0: a 10-day activity at 37.5 percent gives 3.
		/// </summary>
		private int GetActualDaysCompleted(IActivity activity, DateTime asOf)
		{
			double percentComplete = project.GetActivityPercentCompleteAsOf(activity, asOf);
			return (int)System.Math.Max(0d, activity.BaselineDuration * percentComplete / 100d);
		}

		private void ComplileProgressByWorkplan()
		{
			// If the matrix build returned early, the loop below runs over whatever work plan
			// cells remain from an earlier build.
			CreateProgressByWorkplanMatrix();

			//Build a lookup table for the date that each activity was completed
			var activityCompletionDateMap = BuildActivityToCompletionDateMap();

			foreach (var cell in progressByWorkplanCells)
			{
				var asOf = cell.DateTime;
				cell.InitialiseAll();

				foreach (Activity activity in project.ModelSequence.Activities)
				{
					if (activity.Responsibility == cell.ResponsibleEntity)
					{
						if (DateTime.Compare(asOf, activity.BaselineFinish) >= 0)
						{
							cell.BaselineActivitiesCompleted++;
							cell.BaselineOutputsCompleted += activity.Outputs.Count;
							cell.BaselineCostIncurred += (int)activity.EstimatedCost;
							foreach (IInformationFlow informationFlow in activity.Outputs)
							{
								cell.BaselineDocumentsCompleted += informationFlow.Documents.Count;
							}
						}

						// The actual test includes the baseline test, so the actual activity count
						// can never exceed the baseline count for the same cell.
						if (DateTime.Compare(asOf, activityCompletionDateMap[activity]) >= 0 && DateTime.Compare(asOf, activity.BaselineFinish) >= 0)
						{
							cell.ActualActivitiesCompleted++;
							cell.ActualOutputsCompleted += activity.Outputs.Count;
							cell.ActualCostIncurred += (int)activity.EstimatedCost;
							foreach (IInformationFlow informationFlow in activity.Outputs)
							{
								cell.ActualDocumentsCompleted += informationFlow.Documents.Count;
							}
						}
					}
				}

				var denominator = cell.BaselineActivitiesCompleted;
				var numerator = cell.ActualActivitiesCompleted;
				// Stored as a fraction rather than a percentage: 3 actual against 4 baseline gives
				// 0.75, and a baseline count of 0 gives 0.
				cell.PlannedPercentageComplete = (denominator == 0) ? 0D : ((double)numerator) / (double)denominator;
			}
		}

		public void CompileConstraintCounts()
		{
			CreateConstraintMatrix();

			foreach (var constraintCell in constraintCells)
			{
				var workPlan = constraintCell.WorkPlan;
				// Constraints are matched by comparing string forms of their types, not the type
				// objects themselves.
				string constraintType = constraintCell.ConstraintType.ToString();

				// Initialise resets the counters so counts from an earlier compile are not carried
				// over.
				constraintCell.Initialise();

				// Only the plan's active tasks are examined.
				if (workPlan.ActiveTasks != null)
				{
					foreach (Task task in workPlan.ActiveTasks)
					{
						if (task.Constraints != null)
						{
							foreach (IConstraint constraint in task.Constraints)
							{
								// The cast requires every constraint on an active task to be a
								// Constraint instance.
								var currentConstraint = (Constraint)constraint;
								// Removed constraints are skipped entirely, and each remaining
								// matching constraint goes into exactly one of the two counters.
								if (string.Compare(currentConstraint.Type.ToString(), constraintType) == 0
									&& !currentConstraint.IsRemoved)
								{
									if (currentConstraint.WorkAtRisk)
									{
										constraintCell.ConstraintsWorkedAtRisk++;
									}
									else
									{
										constraintCell.ConstraintsNotRemoved++;
									}
								}
							}
						}
					}
				}
			}
		}

		public void CompileReasonCounts()
		{
			CreateReasonMatrix();

			foreach (var reasonCell in reasonCells)
			{
				var workPlan = reasonCell.WorkPlan;
				// Reasons are matched by comparing the string form of their type with the cell's
				// constraint type.
				string reasonType = reasonCell.ConstraintType.ToString();

				// Initialise resets the counter so counts from an earlier compile are not carried
				// over.
				reasonCell.Initialise();

				if (workPlan.ActiveTasks != null)
				{
					foreach (Task task in workPlan.ActiveTasks)
					{
						if (task.ReasonsForFailure != null)
						{
							foreach (IReason reason in task.ReasonsForFailure)
							{
								// The cast requires every reason for failure on an active task to
								// be a Reason instance.
								var currentReason = (Reason)reason;
								if (string.Compare(currentReason.Type.ToString(), reasonType) == 0)
								{
									reasonCell.Reasons++;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// ResponsibleEntity.None totals all entities; an entity whose id is in the model's list
		/// gets its own cells; any other entity is used as a filter on company, discipline and
		/// person, where a None field matches anything.
		/// </summary>
		public SortedList<DateTime, int> GetTaskStatisticsList(ResponsibleEntity responsibleEntity, TaskReportType taskReportType, TaskReportRowType taskReportRowType)
		{
			var result = new SortedList<DateTime, int>();
			if (responsibleEntity == ResponsibleEntity.None)
			{
				GetTaskStatisticsListForAllResponsibilities(taskReportType, taskReportRowType, result);
			}
			else if (project.Model.ResponsibleEntities.Contains(responsibleEntity.Id))
			{
				GetTaskStatisticsListForSingleResponsibility(responsibleEntity, taskReportType, taskReportRowType, result);
			}
			else
			{
				GetTaskStatisticsListForFilteredResponsibilities(responsibleEntity, taskReportType, taskReportRowType, result);
			}

			return result;
		}

		/// <summary>
		/// Returns whole-number percentages, or overdue days, per work plan; isTarget selects
		/// target days instead of completed days as the numerator for overall progress.
		/// </summary>
		public SortedList<DateTime, int> GetTaskStatisticsList(ResponsibleEntity responsibleEntity, TaskReportType taskReportType, bool isTarget)
		{
			var result = new SortedList<DateTime, int>();
			if (project.Model.ResponsibleEntities.Contains(responsibleEntity.Id))
			{
				GetTaskStatisticsListForSingleResponsibility(responsibleEntity, taskReportType, result, isTarget);
			}
			else
			{
				GetTaskStatisticsListForFilteredResponsibilities(responsibleEntity, taskReportType, result, isTarget);
			}

			return result;
		}

		public SortedList<DateTime, int> GetActivityStatisticsList(ResponsibleEntity responsibleEntity, ActivityReportType activityReportType, bool baseline)
		{
			var dateToStatistic = new SortedList<DateTime, int>();

			// Evaluated before the None test, but that test runs first, so None always takes the
			// all-responsibilities branch.
			bool isSpecific = !project.Model.ResponsibleEntities.Contains(responsibleEntity.Id);

			if (responsibleEntity == ResponsibleEntity.None)
			{
				GetActivityStatisticsListForAllResponsibilities(activityReportType, baseline, dateToStatistic);
			}
			else if (isSpecific)
			{
				GetActivityStatisticsListForFilteredResponsibilities(responsibleEntity, activityReportType, baseline, dateToStatistic);
			}
			else
			{
				GetActivityStatisticsListForSingleResponsibility(responsibleEntity, activityReportType, baseline, dateToStatistic);
			}

			return dateToStatistic;

		}

		/// <summary>
		/// Gives the active work plan's not-removed constraint count per type, keyed by Name; the
		/// filter uses the string form while the key uses Name, and SortedList.Add throws if two
		/// included types share a Name.
		/// </summary>
		public SortedList<string, int> GetConstraintStatisticsList()
		{
			var workPlanToStatistic = new SortedList<string, int>();

			foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
			{
				if (constraintType.ToString() != string.Empty)
				{
					int numerator = 0;
					foreach (var constraintCell in constraintCells)
					{
						if (constraintCell.ConstraintType == constraintType && constraintCell.WorkPlan == project.ModelManager.ActiveWorkPlan)
						{
							numerator += constraintCell.ConstraintsNotRemoved;
						}
					}
					workPlanToStatistic.Add(constraintType.Name, numerator);
				}
			}

			return workPlanToStatistic;
		}

		/// <summary>
		/// Totals one counter across all constraint types for each work plan; workAtRisk picks the
		/// worked-at-risk counter instead of the not-removed one.
		/// </summary>
		public SortedList<DateTime, int> GetConstraintStatisticsList(bool workAtRisk)
		{
			var workPlanToStatistic = new SortedList<DateTime, int>();

			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				int numerator = 0;
				foreach (var constraintCell in constraintCells)
				{
					if (constraintCell.WorkPlan == workPlan)
					{
						if (workAtRisk)
						{
							numerator += constraintCell.ConstraintsWorkedAtRisk;
						}
						else
						{
							numerator += constraintCell.ConstraintsNotRemoved;
						}
					}
				}
				AddPeriodEndStatistic(workPlanToStatistic, workPlan, numerator);
			}

			return workPlanToStatistic;
		}

		/// <summary>
		/// Gives one value per work plan cell of the given type, keyed by the plan's focus finish
		/// date.
		/// </summary>
		public SortedList<DateTime, int> GetConstraintStatisticsList(ConstraintType constraintType, bool workAtRisk)
		{
			var workPlanToStatistic = new SortedList<DateTime, int>();

			foreach (var constraintCell in constraintCells)
			{
				if (constraintCell.ConstraintType == constraintType)
				{
					if (workAtRisk)
					{
						AddPeriodEndStatistic(workPlanToStatistic, constraintCell.WorkPlan, constraintCell.ConstraintsWorkedAtRisk);
					}
					else
					{
						AddPeriodEndStatistic(workPlanToStatistic, constraintCell.WorkPlan, constraintCell.ConstraintsNotRemoved);
					}
				}
			}

			return workPlanToStatistic;
		}

		/// <summary>
		/// Gives the active work plan's reason count per constraint type, keyed by Name; types
		/// without cells still get an entry of 0.
		/// </summary>
		public SortedList<string, int> GetActiveReasonStatisticsList()
		{
			var workPlanToStatistic = new SortedList<string, int>();

			foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
			{
				int numerator = 0;
				foreach (var reasonCell in reasonCells)
				{
					if (reasonCell.ConstraintType == constraintType && reasonCell.WorkPlan == project.ModelManager.ActiveWorkPlan)
					{
						numerator += reasonCell.Reasons;
					}
				}
				workPlanToStatistic.Add(constraintType.Name, numerator);
			}

			return workPlanToStatistic;
		}

		/// <summary>
		/// Totals reasons across all constraint types for each work plan, keyed by the plan's focus
		/// finish date.
		/// </summary>
		public SortedList<DateTime, int> GetReasonStatisticsList()
		{
			var workPlanToStatistic = new SortedList<DateTime, int>();

			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				int numerator = 0;
				foreach (var reasonCell in reasonCells)
				{
					if (reasonCell.WorkPlan == workPlan)
					{
						numerator += reasonCell.Reasons;
					}
				}
				AddPeriodEndStatistic(workPlanToStatistic, workPlan, numerator);
			}

			return workPlanToStatistic;
		}

		/// <summary>
		/// Gives the reason count for one constraint type per work plan, keyed by the plan's focus
		/// finish date.
		/// </summary>
		public SortedList<DateTime, int> GetReasonStatisticsList(ConstraintType constraintType)
		{
			var workPlanToStatistic = new SortedList<DateTime, int>();

			foreach (var reasonCell in reasonCells)
			{
				if (reasonCell.ConstraintType == constraintType)
				{
					AddPeriodEndStatistic(workPlanToStatistic, reasonCell.WorkPlan, reasonCell.Reasons);
				}
			}

			return workPlanToStatistic;
		}

		/// <summary>
		/// Gives whole calendar days from the project start to each plan's projected finish: a
		/// finish 120 days after the start gives 120. Plans with no finish, or with a length of
		/// zero or less, are left out.
		/// </summary>
		public SortedList<DateTime, int> GetProjectLengthStatisticsList()
		{
			var workPlanToStatistic = new SortedList<DateTime, int>();

			//if baseline plan not started we don't have a valid start date
			if (!DateTime.Equals(DateTime.MinValue.Date, project.Start.Date))
			{
				foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
				{
					//can't use projections on the end date if we don't have one
					if (!DateTime.Equals(DateTime.MaxValue.Date, workPlan.ProjectFinish.Date))
					{
						var projectLengthInDays = workPlan.ProjectFinish.Date.Subtract(project.Start.Date).Days;
						if (projectLengthInDays > 0)
						{
							AddPeriodEndStatistic(workPlanToStatistic, workPlan, projectLengthInDays);
						}
					}
				}
			}

			return workPlanToStatistic;
		}

		public void RemoveTaskMatrix()
		{
			taskCells.Clear();
		}

		/// <summary>
		/// Clears only the weekly cells; the work plan progress cells are kept.
		/// </summary>
		public void RemoveActivityMatrix()
		{
			progressByWeekCells.Clear();
		}

		public void RemoveConstraintMatrix()
		{
			constraintCells.Clear();
		}

		public void RemoveReasonMatrix()
		{
			reasonCells.Clear();
		}

		/// <summary>
		/// Each element is unboxed as an int, so the array must hold ints; an empty array returns
		/// Int32.MinValue.
		/// </summary>
		public int FindMax(Array myList)
		{
			int maxValue = Int32.MinValue;

			for (int i = 0; i < myList.Length; i++)
			{
				int current = (int)myList.GetValue(i);
				if (current > maxValue)
				{
					maxValue = current;
				}
			}
			return maxValue;
		}

		/// <summary>
		/// Walks the same series as GetTaskStatisticsList using actual rows, or completed days for
		/// percentages, and returns true at the first negative value.
		/// </summary>
		public bool AtLeastOneTaskStatisticIsNegative(ResponsibleEntity responsibleEntity, TaskReportType taskReportType)
		{
			if (responsibleEntity == ResponsibleEntity.None)
			{
				return IsTaskMinimumStatisticNegativeForAllResponsibilities(taskReportType);
			}

			if (project.Model.ResponsibleEntities.Contains(responsibleEntity.Id))
			{
				return IsTaskMinimumStatisticNegativeForSingleResponsibility(responsibleEntity, taskReportType);
			}

			return IsTaskMinimumStatisticNegativeForFilteredResponsibilities(responsibleEntity, taskReportType);
		}

		/// <summary>
		/// Keys on the date part of the focus finish; when two plans share that date, the first
		/// value is kept and later ones are dropped.
		/// </summary>
		private static void AddPeriodEndStatistic(IDictionary<DateTime, int> periodEndToStatistic, IWorkPlan workPlan, int count)
		{
			if (!periodEndToStatistic.ContainsKey(workPlan.FocusPeriod.Finish.Date))
			{
				periodEndToStatistic.Add(workPlan.FocusPeriod.Finish.Date, count);
			}
		}

		private void AddTaskCellProgressDays(TaskCell taskCell, IWorkPlan workPlan, ITask task)
		{
			// Every day figure is measured against the model's default calendar.
			taskCell.TotalDaysCompleted += task.DaysCompleted(project.Model.DefaultCalendar);
			taskCell.TotalDaysDueToBeCompleted += task.GetTargetDaysCompleted(project, workPlan);
			taskCell.TotalDurationOfTasks += task.GetExpectedDuration(project.Model.DefaultCalendar);
			int overdueDays = task.GetOverdueDays(workPlan, project.Model.DefaultCalendar);
			// Negative overdue values mean no lateness and are clamped to 0, so the total only
			// grows.
			taskCell.OverdueDays += overdueDays < 0 ? 0 : overdueDays;
		}


		/// <summary>
		/// Maps each activity to the focus finish date of the first plan, in list order, where any
		/// of its active tasks is completed.
		/// </summary>
		private Dictionary<IActivity, DateTime> BuildActivityToCompletionDateMap()
		{
			var activityCompletionDateMap = new Dictionary<IActivity, DateTime>();

			//Iterate over each workplan
			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				//Find all of the tasks that are completed for that workplan
				var completionDateTime = workPlan.FocusPeriod.Finish.Date;
				if (workPlan.ActiveTasks == null)
					continue;
				foreach (Task task in workPlan.ActiveTasks)
				{
					if (task.IsCompleted)
					{
						//Get the activity that the task is for
						IActivity activity = task.Activity;

						//If the activity doesn't already have an associated date, 
						//then this must be the first time that the activity was completed for any workplan
						if (!activityCompletionDateMap.ContainsKey(activity))
						{
							activityCompletionDateMap.Add(activity, completionDateTime);
						}
					}
				}
			}

			// Activities with no completed task get DateTime.MaxValue, so lookups by any sequence
			// activity always find a key and any reporting date compares as earlier.
			foreach (Activity activity in project.ModelSequence.Activities)
			{
				if (!activityCompletionDateMap.ContainsKey(activity))
				{
					activityCompletionDateMap.Add(activity, DateTime.MaxValue);
				}
			}

			return activityCompletionDateMap;
		}

		/// <summary>
		/// Only these two report types carry totals from one plan into the next; all others restart
		/// at zero for each plan.
		/// </summary>
		private static bool IsCumulative(TaskReportType taskReportType)
		{
			return taskReportType == TaskReportType.OverallPercentPlannedComplete || taskReportType == TaskReportType.OverallWIP;
		}

		#region Get Task Statistic Lists

		/// <summary>
		/// Sums every entity's cell for each plan. If per-plan sums are 3 and 5, a cumulative type
		/// gives 3 then 8, and any other type gives 3 then 5.
		/// </summary>
		private void GetTaskStatisticsListForAllResponsibilities(TaskReportType taskReportType, TaskReportRowType taskReportRowType, IDictionary<DateTime, int> periodEndToStatistic)
		{
			int count = 0;
			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				if (!IsCumulative(taskReportType))
					count = 0;

				foreach (var taskCell in taskCells)
				{
					if (taskCell.WorkPlan == workPlan)
					{
						count = GetTaskCellCount(taskCell, taskReportType, taskReportRowType, count);
					}
				}

				AddPeriodEndStatistic(periodEndToStatistic, workPlan, count);
			}
		}

		/// <summary>
		/// Uses the same running totals as the all-responsibilities series over actual rows, but
		/// stops at the first negative total.
		/// </summary>
		private bool IsTaskMinimumStatisticNegativeForAllResponsibilities(TaskReportType taskReportType)
		{
			int count = 0;
			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				if (!IsCumulative(taskReportType))
					count = 0;

				foreach (var taskCell in taskCells)
				{
					if (taskCell.WorkPlan == workPlan)
					{
						count = GetTaskCellCount(taskCell, taskReportType, TaskReportRowType.Actual, count);
					}
				}

				if (count < 0)
					return true;
			}

			return false;
		}

		private void GetTaskStatisticsListForFilteredResponsibilities(ResponsibleEntity responsibleEntity, TaskReportType taskReportType, TaskReportRowType taskReportRowType, IDictionary<DateTime, int> periodEndToStatistic)
		{
			int count = 0;
			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{

				if (!IsCumulative(taskReportType))
					count = 0;

				foreach (var taskCell in taskCells)
				{
					var matches = taskCell.WorkPlan == workPlan;
					// Each field of the filter entity that is None matches any value, so an entity
					// with all fields None matches every cell.
					matches &= taskCell.ResponsibleEntity.Company == responsibleEntity.Company || responsibleEntity.Company == NamedType.None;
					matches &= taskCell.ResponsibleEntity.Discipline == responsibleEntity.Discipline || responsibleEntity.Discipline == NamedType.None;
					matches &= taskCell.ResponsibleEntity.Person == responsibleEntity.Person || responsibleEntity.Person == NamedType.None;

					if (matches)
					{
						count = GetTaskCellCount(taskCell, taskReportType, taskReportRowType, count);
					}
				}

				AddPeriodEndStatistic(periodEndToStatistic, workPlan, count);
			}
		}

		/// <summary>
		/// Relies on the plan-by-plan order of the task cells, so the running count for a
		/// cumulative type follows the order of the plans.
		/// </summary>
		private void GetTaskStatisticsListForSingleResponsibility(ResponsibleEntity responsibleEntity, TaskReportType taskReportType, TaskReportRowType taskReportRowType, IDictionary<DateTime, int> periodEndToStatistic)
		{
			int count = 0;
			foreach (var taskCell in taskCells)
			{
				if (taskCell.ResponsibleEntity.Id == responsibleEntity.Id)
				{
					if (!IsCumulative(taskReportType))
						count = 0;

					count = GetTaskCellCount(taskCell, taskReportType, taskReportRowType, count);

					AddPeriodEndStatistic(periodEndToStatistic, taskCell.WorkPlan, count);
				}
			}
		}

		private bool IsTaskMinimumStatisticNegativeForSingleResponsibility(ResponsibleEntity responsibleEntity, TaskReportType taskReportType)
		{
			int count = 0;
			foreach (var taskCell in taskCells)
			{
				if (taskCell.ResponsibleEntity.Id == responsibleEntity.Id)
				{
					if (!IsCumulative(taskReportType))
						count = 0;

					count = GetTaskCellCount(taskCell, taskReportType, TaskReportRowType.Actual, count);

					if (count < 0)
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Adds the cell field chosen by report type and row type to the running count;
		/// ProjectedProjectLength, and any row type without a case (such as Target for WIP), leave
		/// the count unchanged.
		/// </summary>
		private static int GetTaskCellCount(TaskCell taskCell, TaskReportType taskReportType, TaskReportRowType taskReportRowType, int count)
		{
			switch (taskReportType)
			{
				case TaskReportType.ProjectedProjectLength:
					break;

				case TaskReportType.WIPInPeriod:
				case TaskReportType.OverallWIP:
					switch (taskReportRowType)
					{
						case TaskReportRowType.Planned:
							count += taskCell.PlannedWip;
							break;
						case TaskReportRowType.Actual:
							count += taskCell.ActualWip;
							break;
					}
					break;

				case TaskReportType.PercentPlannedCompleteInPeriod:
				case TaskReportType.OverallPercentPlannedComplete:
					switch (taskReportRowType)
					{
						case TaskReportRowType.Planned:
							count += taskCell.PlannedCompleted;
							break;
						case TaskReportRowType.Actual:
							count += taskCell.ActualCompleted;
							break;
					}
					break;

				case TaskReportType.OverallProgress:
					switch (taskReportRowType)
					{
						case TaskReportRowType.Actual:
							count += taskCell.TotalDaysCompleted;
							break;
						case TaskReportRowType.Target:
							count += taskCell.TotalDaysDueToBeCompleted;
							break;
						case TaskReportRowType.Planned:
							count += taskCell.TotalDurationOfTasks;
							break;
					}
					break;

				case TaskReportType.OverdueDays:
					count += taskCell.OverdueDays;
					break;
			}

			return count;
		}

		/// <summary>
		/// Numerator and denominator are passed by reference across plans, so cumulative types
		/// build one running ratio over all plans so far.
		/// </summary>
		private void GetTaskStatisticsListForFilteredResponsibilities(ResponsibleEntity responsibleEntity, TaskReportType taskReportType, IDictionary<DateTime, int> periodEndToStatistic, bool isTarget)
		{
			int numerator = 0;
			int denominator = 0;
			int statistic = 0;
			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				statistic = GetStatistic(taskReportType, workPlan, responsibleEntity, ref numerator, ref denominator, statistic, isTarget);
				AddPeriodEndStatistic(periodEndToStatistic, workPlan, statistic);
			}
		}

		/// <summary>
		/// Computes the same percentages as the filtered series with completed days for overall
		/// progress, but stops at the first negative value.
		/// </summary>
		private bool IsTaskMinimumStatisticNegativeForFilteredResponsibilities(ResponsibleEntity responsibleEntity, TaskReportType taskReportType)
		{
			int numerator = 0;
			int denominator = 0;
			int statistic = 0;
			foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				statistic = GetStatistic(taskReportType, workPlan, responsibleEntity, ref numerator, ref denominator, statistic, false);

				if (statistic < 0)
					return true;
			}

			return false;
		}

		private int GetStatistic(TaskReportType taskReportType, WorkPlan workPlan, ResponsibleEntity responsibleEntity, ref int numerator, ref int denominator, int statistic, bool isTarget)
		{
			// Non-cumulative types restart every total for each plan; cumulative ones keep adding
			// to the values passed in.
			if (!IsCumulative(taskReportType))
			{
				numerator = 0;
				denominator = 0;
				statistic = 0;
			}

			foreach (var taskCell in taskCells)
			{
				var matches = taskCell.WorkPlan == workPlan;
				matches &= taskCell.ResponsibleEntity.Company == responsibleEntity.Company || responsibleEntity.Company == NamedType.None;
				matches &= taskCell.ResponsibleEntity.Discipline == responsibleEntity.Discipline || responsibleEntity.Discipline == NamedType.None;
				matches &= taskCell.ResponsibleEntity.Person == responsibleEntity.Person || responsibleEntity.Person == NamedType.None;

				if (matches)
				{
					switch (taskReportType)
					{
						case TaskReportType.ProjectedProjectLength:
							break;

						case TaskReportType.WIPInPeriod:
						case TaskReportType.OverallWIP:
							numerator += taskCell.ActualWip;
							denominator += taskCell.PlannedWip;
							break;

						case TaskReportType.PercentPlannedCompleteInPeriod:
						case TaskReportType.OverallPercentPlannedComplete:
							numerator += taskCell.ActualCompleted;
							denominator += taskCell.PlannedCompleted;
							break;

						case TaskReportType.OverallProgress:
							numerator += isTarget ? taskCell.TotalDaysDueToBeCompleted : taskCell.TotalDaysCompleted;
							denominator += taskCell.TotalDurationOfTasks;
							break;

						case TaskReportType.OverdueDays:
							statistic += taskCell.OverdueDays;
							break;
					}
				}
			}

			if (denominator > 0)
			{
				// Integer percentage, truncated: 7 of 9 gives 700 / 9 = 77. With a zero
				// denominator the statistic keeps its incoming value, or the overdue sum.
				statistic = ((numerator * 100) / denominator);
			}

			return statistic;
		}

		/// <summary>
		/// In-period types and overall progress give a per-cell ratio; the two overall types keep a
		/// running ratio across this entity's cells in plan order. A zero denominator gives 0.
		/// </summary>
		private void GetTaskStatisticsListForSingleResponsibility(ResponsibleEntity responsibleEntity, TaskReportType taskReportType, IDictionary<DateTime, int> periodEndToStatistic, bool isTarget)
		{
			int numerator = 0;
			int denominator = 0;
			foreach (var taskCell in taskCells)
			{
				if (taskCell.ResponsibleEntity.Id == responsibleEntity.Id)
				{
					int statistic = 0;
					switch (taskReportType)
					{
						case TaskReportType.PercentPlannedCompleteInPeriod:
							if (taskCell.PlannedCompleted > 0)
							{
								statistic = (taskCell.ActualCompleted * 100) / taskCell.PlannedCompleted;
							}
							break;

						case TaskReportType.WIPInPeriod:
							if (taskCell.PlannedWip > 0)
							{
								statistic = (taskCell.ActualWip * 100) / taskCell.PlannedWip;
							}
							break;

						case TaskReportType.OverallPercentPlannedComplete:
							numerator += taskCell.ActualCompleted;
							denominator += taskCell.PlannedCompleted;
							if (denominator > 0)
							{
								statistic = (numerator * 100) / denominator;
							}
							break;

						case TaskReportType.OverallWIP:
							numerator += taskCell.ActualWip;
							denominator += taskCell.PlannedWip;
							if (denominator > 0)
							{
								statistic = (numerator * 100) / denominator;
							}
							break;

						case TaskReportType.OverallProgress:
							if (taskCell.TotalDurationOfTasks > 0)
							{
								if (isTarget)
								{
									statistic = (taskCell.TotalDaysDueToBeCompleted * 100) / taskCell.TotalDurationOfTasks;
								}
								else
								{
									statistic = (taskCell.TotalDaysCompleted * 100) / taskCell.TotalDurationOfTasks;
								}
							}
							break;

						case TaskReportType.OverdueDays:
							statistic = taskCell.OverdueDays;
							break;
					}

					AddPeriodEndStatistic(periodEndToStatistic, taskCell.WorkPlan, statistic);
				}
			}
		}

		#endregion
		#region Get Activity Statistic Lists

		private void GetActivityStatisticsListForAllResponsibilities(ActivityReportType activityReportType, bool baseline, IDictionary<DateTime, int> dateToStatistic)
		{
			if (progressByWeekCells.Count > 0)
			{
				// Cells are grouped by date, so a change of date marks the end of a group; each
				// group's total is stored when the next date starts.
				DateTime dateToCompare = progressByWeekCells[0].DateTime.Date;
				DateTime finalDate;
				if (project != null 
					&& project.ModelManager != null
					&& project.ModelManager.ActiveWorkPlan != null
					&& project.ModelManager.ActiveWorkPlan != WorkPlan.None)
				{
					// For actual rows, dates after the active plan's focus finish are cut off;
					// with no active plan, the cutoff is DateTime.MinValue, so only the first date
					// is stored, with 0.
					finalDate = project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish;
				}
				else
				{
					finalDate = DateTime.MinValue;
				}

				int count = 0;
				foreach (ProgressByDateCell progressByWeekCell in progressByWeekCells)
				{
					if (!baseline)
					{
						if (DateTime.Compare(progressByWeekCell.DateTime.Date, finalDate) > 0)
							break;
					}

					if (DateTime.Compare(progressByWeekCell.DateTime.Date, dateToCompare) != 0)
					{
						dateToStatistic.Add(dateToCompare, count);
						dateToCompare = progressByWeekCell.DateTime.Date;
						count = 0;
					}

					count = GetActivityCellCount(progressByWeekCell, activityReportType, baseline, count);
				}

				// Stores the last group, which the loop cannot flush itself because no later date
				// follows it.
				dateToStatistic.Add(dateToCompare, count);
			}
		}

		private void GetActivityStatisticsListForFilteredResponsibilities(ResponsibleEntity responsibleEntity, ActivityReportType activityReportType, bool baseline, IDictionary<DateTime, int> dateToStatistic)
		{
			// With no weekly cells, nothing is stored.
			if (progressByWeekCells.Count == 0)
				return;
			DateTime dateToCompare = progressByWeekCells[0].DateTime.Date;
			DateTime finalDate;
			if (project != null
				&& project.ModelManager != null
				&& project.ModelManager.ActiveWorkPlan != null
				&& project.ModelManager.ActiveWorkPlan != WorkPlan.None)
			{
				finalDate = project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish;
			}
			else
			{
				finalDate = DateTime.MinValue;
			}

			int count = 0;
			foreach (ProgressByDateCell progressByWeekCell in progressByWeekCells)
			{
				if (!baseline)
				{
					if (DateTime.Compare(progressByWeekCell.DateTime.Date, finalDate) > 0)
						break;
				}

				// Dates are stored even when no cell in their group matches the filter, which
				// gives them a value of 0.
				if (DateTime.Compare(progressByWeekCell.DateTime.Date, dateToCompare) != 0)
				{
					dateToStatistic.Add(dateToCompare, count);
					dateToCompare = progressByWeekCell.DateTime.Date;
					count = 0;
				}

				var matches = progressByWeekCell.ResponsibleEntity.Company == responsibleEntity.Company || responsibleEntity.Company == NamedType.None;
				matches &= progressByWeekCell.ResponsibleEntity.Discipline == responsibleEntity.Discipline || responsibleEntity.Discipline == NamedType.None;
				matches &= progressByWeekCell.ResponsibleEntity.Person == responsibleEntity.Person || responsibleEntity.Person == NamedType.None;

				if (matches)
					count = GetActivityCellCount(progressByWeekCell, activityReportType, baseline, count);
			}

			dateToStatistic.Add(dateToCompare, count);
		}

		/// <summary>
		/// Stores one value per date from this entity's own cell; with no active plan, actual rows
		/// produce no entries at all.
		/// </summary>
		private void GetActivityStatisticsListForSingleResponsibility(ResponsibleEntity responsibleEntity, ActivityReportType activityReportType, bool baseline, IDictionary<DateTime, int> dateToStatistic)
		{
			DateTime finalDate;
			if (project != null
				&& project.ModelManager != null
				&& project.ModelManager.ActiveWorkPlan != null
				&& project.ModelManager.ActiveWorkPlan != WorkPlan.None)
			{
				finalDate = project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish;
			}
			else
			{
				finalDate = DateTime.MinValue;
			}

			int count;
			foreach (ProgressByDateCell progressByWeekCell in progressByWeekCells)
			{
				if (!baseline)
				{
					if (DateTime.Compare(progressByWeekCell.DateTime.Date, finalDate) > 0)
						break;
				}

				if (progressByWeekCell.ResponsibleEntity.Id == responsibleEntity.Id)
				{
					count = GetActivityCellCount(progressByWeekCell, activityReportType, baseline, 0);
					dateToStatistic.Add(progressByWeekCell.DateTime.Date, count);
				}
			}
		}

		/// <summary>
		/// Adds the baseline or actual counter chosen by the report type to the running count;
		/// report types without a case leave it unchanged.
		/// </summary>
		private static int GetActivityCellCount(ProgressByDateCell progressByWeekCell, ActivityReportType activityReportType, bool baseline, int count)
		{
			if (baseline)
			{
				switch (activityReportType)
				{
					case ActivityReportType.ActivitiesCompletedToDate:
						count += progressByWeekCell.BaselineActivitiesCompleted;
						break;
					case ActivityReportType.OutputsProducedToDate:
						count += progressByWeekCell.BaselineOutputsCompleted;
						break;
					case ActivityReportType.DocumentsProducedToDate:
						count += progressByWeekCell.BaselineDocumentsCompleted;
						break;
					case ActivityReportType.CostIncurredToDate:
						count += progressByWeekCell.BaselineCostIncurred;
						break;
				}
			}
			else
			{
				switch (activityReportType)
				{
					case ActivityReportType.ActivitiesCompletedToDate:
						count += progressByWeekCell.ActualActivitiesCompleted;
						break;
					case ActivityReportType.OutputsProducedToDate:
						count += progressByWeekCell.ActualOutputsCompleted;
						break;
					case ActivityReportType.DocumentsProducedToDate:
						count += progressByWeekCell.ActualDocumentsCompleted;
						break;
					case ActivityReportType.CostIncurredToDate:
						count += progressByWeekCell.ActualCostIncurred;
						break;
				}
			}
			return count;
		}

		#endregion
	}
}
