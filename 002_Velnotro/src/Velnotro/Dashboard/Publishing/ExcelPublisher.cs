/*
 * Exports an IProject's planning data into an Excel dashboard workbook through COM automation.
 * Publish starts Excel, builds the output name from the active work plan's focus period finish,
 * hands the workbooks collection to WriteDashboard, then quits Excel and releases the COM objects.
 * The Write*Data and WriteWorkplan methods each build a two-dimensional object array with the
 * column headers in the first row and pass it to PublishDataSet for one worksheet. The Write*Cell
 * helpers instead push values one at a time through SetValue, and each call takes the range the
 * previous one returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Velnotro.Common.Helpers;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Math;
using Velnotro.Windows.Helpers;
using Microsoft.Office.Interop.Excel;

namespace Velnotro.Dashboard.Publishing
{
	public partial class ExcelPublisher
	{
		private readonly IProject project;
		/// <summary>
		/// WriteProgressByWeek reads ProgressByWeekCells from this helper, so it must be set before
		/// that method runs.
		/// </summary>
		private StatisticsHelper statisticsHelper;
		private StageStatisticsHelper stageStatisticsHelper;

		/// <summary>
		/// Subscribers receive each progress message already formatted by RaisePublishingProgress.
		/// </summary>
		public event MessageHandler PublishingProgress;
		public delegate void MessageHandler(string message);

		public ExcelPublisher(IProject project)
		{
			this.project = project;
		}

		public void Publish(string folder, string template)
		{
			// Each automation object obtained here holds a COM reference that is released at the
			// end of this method.
			var excelApplication = new ApplicationClass();
			Workbooks workbooks = excelApplication.Workbooks;

			string focusPeriodEndDate = ProjectWriter.FormatDate(project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish);
			const string fileNameFormat = "Dashboard_{0}";
			// The file name is the prefix plus the formatted focus period finish date.
			string fileName = String.Format(fileNameFormat, focusPeriodEndDate);

			WriteDashboard(workbooks, folder, template, fileName);
			// Excel is quit before the wrappers are released, and the workbooks wrapper is
			// released before the application that owns it.
			excelApplication.Quit();

			if (Marshal.IsComObject(workbooks)) Marshal.ReleaseComObject(workbooks);
			if (Marshal.IsComObject(excelApplication)) Marshal.ReleaseComObject(excelApplication);
		}

		/// <summary>
		/// The message is used as a String.Format pattern, so its placeholders must match args.
		/// Formatting happens only when the event has a subscriber.
		/// </summary>
		private void RaisePublishingProgress(string message, params object[] args)
		{
			if (PublishingProgress != null)
			{
				PublishingProgress(String.Format(message, args));
			}
		}

		/// <summary>
		/// Refreshes every pivot cache in the workbook, so pivot charts built on the data sheets
		/// pick up the newly written values.
		/// </summary>
		private static void RefreshPivotCharts(_Workbook workbook)
		{
			var caches = workbook.PivotCaches();
			foreach (WorkbookPivotCache t in caches)
			{
				t.Refresh();
			}
		}

		/// <summary>
		/// Write a summary of the IProject to the given sheet of the Dashboard file.
		/// </summary>
		private void WriteProjectSummaryData(_Worksheet worksheet)
		{
			// Writes label/value pairs from A1 down. Each WriteProperty call takes the range
			// returned by the previous one, so the rows come out in the order of the calls below.
			Range range = worksheet["A1"];
			range = WriteProperty(range, "Property", "Value");
			range = WriteProperty(range, "Project Name", project.Name);
			range = WriteProperty(range, "Project Start Date", project.Start);
			range = WriteProperty(range, "Project Reporting Date", project.Report);
			range = WriteProperty(range, "Current Focus Period Start", project.ModelManager.ActiveWorkPlan.FocusPeriod.Start);
			range = WriteProperty(range, "Current Focus Period End", project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish);
			// The look-ahead period begins the day after the focus period ends, so a focus finish
			// on the 14th gives a look-ahead start on the 15th.
			range = WriteProperty(range, "Current Look-Ahead Period Start", project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish.AddDays(1));
			range = WriteProperty(range, "Current Look-Ahead Period End", project.ModelManager.ActiveWorkPlan.Period.Finish);
		}

		/// <summary>
		/// Write all Reasons for Failure in all Workplans to the given sheet of the Dashboard file.
		/// </summary>
		private void WriteReasonsForFailureData(_Worksheet worksheet)
		{
			// The header row and every data row must have the same count, eight here, or To2dArray
			// throws.
			var list = new List<List<object>>
			{
				new List<object>
					{
						"Focus Period Ending",
						"Activity Id",
						"Activity Name",
						"Name", 
						"Explanation", 
						"When Given", 
						"Type", 
						"Action"
					}
			};

			// Emits one row per reason for each active task in every work plan, not just the
			// active one. The first column tells the work plans apart.
			foreach (IWorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				foreach (ITask task in workPlan.ActiveTasks)
				{
					var reasons = task.ReasonsForFailure;
					foreach (IReason reason in reasons)
					{
						list.Add(
							new List<object>
                                       {
                                           workPlan.FocusPeriod.Finish,
                                           task.Activity.Id,
                                           task.Activity.Name,
                                           reason.Name,
                                           reason.Explanation,
                                           reason.WhenGiven,
                                           reason.Type.Name,
                                           reason.Action
                                       });
					}
				}
			}

			object[,] data = To2dArray(list);
			PublishDataSet(worksheet, data);
		}

		/// <summary>
		/// Write all Constraints in all Workplans to the given sheet of the Dashboard file.
		/// </summary>
		private void WriteConstraintsData(_Worksheet worksheet)
		{
			// Twelve headers, each matching one value in the rows added below. Keep both in step
			// when adding a column.
			var list = new List<List<object>>
			{
				new List<object>
				{
					"Focus Period Ending",
					"Activity Id",
					"Activity Name",
					"Description",
					"Type",
					"When Applied",
					"Is Removed",
					"How Removed ",
					"When Removed",
					"When To Be Removed",
					"Work At Risk",
					"Why Work At Risk"
				}
			};

			foreach (IWorkPlan workPlan in project.ModelManager.WorkPlans)
			{
				foreach (ITask task in workPlan.ActiveTasks)
				{
					var constraints = task.Constraints;
					foreach (IConstraint constraint in constraints)
					{
						list.Add(
							new List<object>
                                       {
                                           workPlan.FocusPeriod.Finish,
                                           task.Activity.Id, 
                                           task.Activity.Name, 
                                           constraint.Description, 
                                           constraint.Type.Name, 
                                           constraint.WhenApplied,
                                           constraint.IsRemoved ? "Yes" : "No",
                                           constraint.HowRemoved,
                                           constraint.WhenRemoved,
                                           constraint.WhenToBeRemoved,
                                           constraint.WorkAtRisk,
                                           constraint.WhyWorkAtRisk
                                       });
					}
				}
			}

			object[,] data = To2dArray(list);
			PublishDataSet(worksheet, data);
		}

		/// <summary>
		/// Write the active Work Plan's tasks to the given sheet of the Dashboard file.
		/// </summary>
		private void WriteWorkplan(_Worksheet worksheet)
		{
			// Column names come from the TaskListColumn names, with "Activity Id" prepended as
			// data column 0.
			var columnNames = (List<string>)EnumHelper<TaskListColumn>.ToArray();
			columnNames.Insert(0, "Activity Id");

			IUniqueObjectCollection<ITask> tasks = project.ModelManager.ActiveWorkPlan.ActiveTasks;
			// The array is sized tasks plus one for the header row. With 3 tasks and N enum names
			// plus the id column, it is 4 by N+1.
			var data = new object[tasks.Count + 1, columnNames.Count]; // + 1 for column header row

			var columns = new List<TaskListColumn>();

			for (int c = 0; c < columnNames.Count; c++)
			{
				string columnName = columnNames[c];
				// Column 0 is the prepended id, which has no enum value. The columns list is
				// therefore offset by one, so columns[c] fills data column c+1.
				if (c > 0)
				{
					TaskListColumn taskListColumn = EnumHelper<TaskListColumn>.GetValue(columnName);
					columns.Add(taskListColumn);
				}

				data[0, c] = columnName;
			}

			for (int t = 0; t < tasks.Count; t++)
			{
				ITask taskItem = tasks[t];
				// Data rows start at index 1 because row 0 holds the headers.
				data[t + 1, 0] = taskItem.Activity.Id;

				for (int c = 0; c < columns.Count; c++)
				{
					TaskListColumn taskListColumn = columns[c];
					data[t + 1, c + 1] = GetTaskProperty(taskItem, project.ModelManager.ActiveWorkPlan, project, taskListColumn);
				}
			}
			PublishDataSet(worksheet, data);
		}

		/// <summary>
		/// Maps one TaskListColumn to the value shown in that cell. Strings, numbers, dates and
		/// nullable dates are all boxed into object for the Excel array.
		/// </summary>
		private static object GetTaskProperty(ITask task, IWorkPlan workPlan, IProject project, TaskListColumn taskListColumn)
		{
			switch (taskListColumn)
			{
				case TaskListColumn.WBS:
					return task.Activity.WbsNode.Label;
				case TaskListColumn.ExternalId:
					return task.UniqueCode;
				case TaskListColumn.TaskName:
					return task.Name;
				case TaskListColumn.PercentComplete:
					return task.PercentComplete;
				case TaskListColumn.Duration:
					return task.Duration;
				case TaskListColumn.ExpectedDuration:
					return task.GetExpectedDuration(project.Model.DefaultCalendar);
				case TaskListColumn.PlannedStart:
					// Planned dates are stored as strings and are parsed with the current culture
					// so Excel receives real dates.
					return DateTime.Parse(task.PlannedStart);
				case TaskListColumn.PlannedFinish:
					return DateTime.Parse(task.PlannedFinish);
				case TaskListColumn.PriorityCode:
					return task.GetPriorityCode(workPlan);
				case TaskListColumn.WorkplanCount:
					return task.NumberOfWorkplans(project.ModelManager);
				case TaskListColumn.BaselineStart:
					return task.Activity.BaselineStart;
				case TaskListColumn.BaselineFinish:
					return task.Activity.BaselineFinish;
				case TaskListColumn.BaselineDuration:
					return task.Activity.BaselineDuration;
				case TaskListColumn.FreeFloat:
					return task.FreeFloat;
				case TaskListColumn.TotalFloat:
					return task.TotalFloat;
				case TaskListColumn.ChangeInFloat:
					return task.GetChangeInFloat(project);
				case TaskListColumn.OverdueDays:
					return task.GetOverdueDays(workPlan, project.Model.DefaultCalendar);
				case TaskListColumn.Lateness:
					return task.GetLateness(project.Model.DefaultCalendar);
				case TaskListColumn.ChangeInLateness:
					return task.GetChangeInLateness(project);
				case TaskListColumn.Responsibility:
					return task.Resource.ToString();
				case TaskListColumn.Company:
					return task.Activity.Responsibility.Company.ToString();
				case TaskListColumn.Discipline:
					return task.Activity.Responsibility.Discipline.ToString();
				case TaskListColumn.Role:
					return task.Activity.Responsibility.Person.ToString();
				case TaskListColumn.Stage:
					return task.Activity.Stage.ToString();
				case TaskListColumn.Category:
					return task.Activity.Category.ToString();
				case TaskListColumn.Block:
					return task.BlockName(project);
				case TaskListColumn.Milestone:
					return task.Activity.Type.ToString();
				case TaskListColumn.Highlighted:
					return task.Activity.Highlighted ? "Yes" : "No";
				case TaskListColumn.Requirements:
                    return task.Requirements.Count;
                case TaskListColumn.RequirementsAvailable:
					return task.NumberOfAvailableRequirements();
				case TaskListColumn.RequirementsTorn:
					return task.NumberOfTornRequirements();
				case TaskListColumn.RequirementsAwaiting:
					return task.NumberOfRequirementsAwaiting();
				case TaskListColumn.Outputs:
					// Absent collections count as 0 rather than throwing.
					return task.Deliverables == null ? 0 : task.Deliverables.Count;
				case TaskListColumn.Reasons:
                    return task.ReasonsForFailure == null ? 0 : task.ReasonsForFailure.Count;
                case TaskListColumn.Constraints:
					return task.Constraints == null ? 0 : task.Constraints.Count;
				case TaskListColumn.ConstraintsRemoved:
					return task.NumberOfConstraintsRemoved();
				case TaskListColumn.ConstraintsAtRisk:
					return task.NumberOfWorkAtRiskConstraints();
				case TaskListColumn.ConstraintsOutstanding:
					return task.NumberOfConstraintsNotRemoved();
				case TaskListColumn.CanDo:
					return task.CanDo() ? "Yes" : "No";
				case TaskListColumn.Notes:
					return task.Notes == null ? 0 : task.Notes.Count;
				case TaskListColumn.PreviousPercent:
					return task.GetPreviousPercentComplete(project.ModelManager);
				case TaskListColumn.NewPercent:
					return task.PercentComplete;
				case TaskListColumn.ChangeInPercent:
					// Current percent minus the previous work plan's percent: 60 now and 45 before
					// gives 15.
					return task.PercentComplete - task.GetPreviousPercentComplete(project.ModelManager);
				case TaskListColumn.PreviousFinish:
					// An empty previous-finish string becomes null, so the cell is left blank
					// instead of the parse throwing.
					DateTime? previousFinish = null;
					if (task.GetPreviousFinish(project) != String.Empty)
					{
						previousFinish = DateTime.Parse(task.GetPreviousFinish(project));
					}
					return previousFinish;
				case TaskListColumn.NewFinish:
					return DateTime.Parse(task.PlannedFinish);
				case TaskListColumn.ChangeInFinish:
					return task.GetChangeInFinish(project);
				case TaskListColumn.NewConstraints:
					return task.GetTotalChangeInConstraints(project.ModelManager);
				case TaskListColumn.NewReasons:
					ITask previousTask = task.PreviousTask(project.ModelManager);
                    // Reason count now minus the count in the previous work plan's task, with a
                    // missing task or collection counted as 0. For example, 5 now and 3 before
                    // gives 2, and 5 now with no previous task gives 5.
                    return (task.ReasonsForFailure == null ? 0 : task.ReasonsForFailure.Count) - (previousTask == null || previousTask.ReasonsForFailure == null ? 0 : previousTask.ReasonsForFailure.Count);
                case TaskListColumn.NewNotes:
					return task.GetChangeInNotes(project.ModelManager);
				case TaskListColumn.TimeConstraintType:
					return task.Activity.TimeConstraint.Type.ToString();
				case TaskListColumn.TimeConstraintDate:
					DateTime? timeConstraintDate = null;
					// As Soon As Possible carries no meaningful date, so those tasks get null and
					// a blank cell.
					if (task.Activity.TimeConstraint.Type != TimeConstraintType.AsSoonAsPossible)
					{
						timeConstraintDate = task.Activity.TimeConstraint.Date;
					}
					return timeConstraintDate;
				case TaskListColumn.LastConstraint:
					// The last entry in the list is taken as the most recent. An empty list gives
					// an empty string.
					if (task.Constraints.Count != 0)
					{
						return task.Constraints[task.Constraints.Count - 1].Type.Name;
					}
					return string.Empty;
				case TaskListColumn.LastReason:
                    if (task.ReasonsForFailure.Count != 0)
					{
                        return task.ReasonsForFailure[task.ReasonsForFailure.Count - 1].Type.Name;
                    }
					return string.Empty;
				case TaskListColumn.LastNote:
					if (task.Notes.Count != 0)
					{
						return task.Notes[task.Notes.Count - 1].Text;
					}
					return string.Empty;
				// Any column without a case above gets an empty cell.
				default:
					return string.Empty;

			}
		}


		/// <summary>
		/// Write all Activity codes and their associated activities’ id’s and names to the given sheet of the Dashboard file.
		/// </summary>
		private void WriteActivityCodesData(_Worksheet worksheet)
		{
			var list = new List<List<object>>
			{
				new List<object>
				{
					"Activity Id",
					"Activity Name",
					"Code Type",
					"Code Value"
				}
			};

			// One row per code type assigned to each activity, so an activity with three codes
			// appears three times and one with none does not appear.
			foreach (IActivity activity in project.ModelSequence.Activities)
			{
				foreach (ICodeType codeType in activity.CodeMap.Types)
				{
					list.Add(
						new List<object>
								   {
                                       activity.Id,
                                       activity.Name,
									   codeType.Name,
                                       activity.CodeMap[codeType].Value
                                   });
				}
			}

			object[,] data = To2dArray(list);
			PublishDataSet(worksheet, data);
		}

		/// <summary>
		/// Convert a list of lists into a two-dimensional array.
		/// </summary>
		private object[,] To2dArray(List<List<object>> list)
		{
			// An empty list or an empty header row is rejected, because the array would have a
			// zero dimension.
			if (list.Count == 0 || list[0].Count == 0)
			{
				throw new ArgumentException("The list must have non-zero dimensions.");
			}

			var array = new object[list.Count, list[0].Count];

			for (int i = 0; i < list.Count; i++)
			{
				for (int j = 0; j < list[i].Count; j++)
				{
					// Each row is checked against the header width inside the inner loop. For
					// example, a 4-column header with two 4-value rows gives a 3 by 4 array, while
					// a 5-value row throws. A later empty row skips this loop and leaves its array
					// row null.
					if (list[i].Count != list[0].Count)
					{
						throw new InvalidOperationException("The list cannot contain elements (lists) of different sizes.");
					}

					array[i, j] = list[i][j];
				}
			}
			return array;
		}

		/// <summary>
		/// Write the weekly progress figures of each responsible entity to the given sheet of the Dashboard file.
		/// Actual figures are left blank for weeks at least seven days past the current focus period.
		/// </summary>
		private void WriteProgressByWeek(_Worksheet worksheet)
		{
			string[] columnNames = new string[]
				   {
                       "Responsible Entity", 
                       "DateTime",
                       "Actual Activities Completed",
                       "Actual Cost Incurred",
                       "Actual Documents Completed",
                       "Actual Outputs Completed",
                       "Baseline Activities Completed",
                       "Baseline Cost Incurred",
                       "Baseline Documents Completed",
                       "Baseline Outputs Completed",
                       "Actual Days Completed", 
                       "Baseline Days Completed"
                   };
			List<string> headers = new List<string>(columnNames);
			// Only the date part is kept, so time of day does not shift the week comparison below.
			DateTime focusPeriodFinish = project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish.Date;
			List<ProgressByDateCell> progressByWeekCells = statisticsHelper.ProgressByWeekCells;

			var data = new object[progressByWeekCells.Count + 1, headers.Count]; // + 1 for column header row

			for (int i = 0; i < headers.Count; i++)
			{
				data[0, i] = headers[i];
			}

			for (int i = 0; i < progressByWeekCells.Count; i++)
			{
				ProgressByDateCell pbdc = progressByWeekCells[i];
				// diff is focus finish minus the cell date. TimeSpan.Days drops any fractional day
				// toward zero.
				TimeSpan diff = focusPeriodFinish.Subtract(pbdc.DateTime);
				// True when the cell date falls seven or more days after the focus finish. With a
				// focus finish on the 1st, a cell dated the 8th gives -7 and its actual values are
				// blanked, while the 7th gives -6 and they are kept.
				bool beforeForecastPeriod = diff.Days <= -7;

				data[i + 1, 0] = pbdc.ResponsibleEntity.ToString();
				data[i + 1, 1] = pbdc.DateTime;

				if (beforeForecastPeriod)
				{
					// Only the actual columns (2 to 5 and 10) are blanked. Baseline columns are
					// always filled.
					data[i + 1, 2] = string.Empty;
					data[i + 1, 3] = string.Empty;
					data[i + 1, 4] = string.Empty;
					data[i + 1, 5] = string.Empty;
					data[i + 1, 10] = string.Empty; // Actual Days Completed
				}
				else
				{
					data[i + 1, 2] = pbdc.ActualActivitiesCompleted;
					data[i + 1, 3] = pbdc.ActualCostIncurred;
					data[i + 1, 4] = pbdc.ActualDocumentsCompleted;
					data[i + 1, 5] = pbdc.ActualOutputsCompleted;
					data[i + 1, 10] = pbdc.ActualDaysCompleted; // Actual Days Completed
				}

				// Column indexes must match the header order in columnNames. Columns 10 and 11
				// hold days, after the four baseline columns.
				data[i + 1, 6] = pbdc.BaselineActivitiesCompleted;
				data[i + 1, 7] = pbdc.BaselineCostIncurred;
				data[i + 1, 8] = pbdc.BaselineDocumentsCompleted;
				data[i + 1, 9] = pbdc.BaselineOutputsCompleted;

				data[i + 1, 11] = pbdc.BaselineDaysCompleted; // Baseline Days Completed
			}

			PublishDataSet(worksheet, data);
		}

		/// <summary>
		/// Writes eleven values across consecutive cells and returns the range SetValue gives after
		/// the last one, so the caller can keep writing.
		/// </summary>
		private static Range WriteProgressByWorkPlanCell(Range range, ProgressByDateCell progressByWeekCell)
		{
			range = SetValue(range, progressByWeekCell.ResponsibleEntity.ToString());
			range = SetValue(range, progressByWeekCell.DateTime);
			range = SetValue(range, progressByWeekCell.ActualActivitiesCompleted);
			range = SetValue(range, progressByWeekCell.ActualCostIncurred);
			range = SetValue(range, progressByWeekCell.ActualDocumentsCompleted);
			range = SetValue(range, progressByWeekCell.ActualOutputsCompleted);
			range = SetValue(range, progressByWeekCell.BaselineActivitiesCompleted);
			range = SetValue(range, progressByWeekCell.BaselineCostIncurred);
			range = SetValue(range, progressByWeekCell.BaselineDocumentsCompleted);
			range = SetValue(range, progressByWeekCell.BaselineOutputsCompleted);
			range = SetValue(range, progressByWeekCell.PlannedPercentageComplete);
			return range;
		}

		private static Range WriteTaskCell(Range range, TaskCell taskCell)
		{
			// Rates are guarded against a zero divisor and yield 0 then. The double cast forces
			// floating-point division: 30 days due over 120 days of duration gives 0.25.
			var plannedRate = taskCell.TotalDurationOfTasks == 0 ? 0 : (double)taskCell.TotalDaysDueToBeCompleted / taskCell.TotalDurationOfTasks;
			var actualRate = taskCell.TotalDurationOfTasks == 0 ? 0 : (double)taskCell.TotalDaysCompleted / taskCell.TotalDurationOfTasks;
			// Actual completions over planned completions: 8 of 10 planned gives 0.8.
			var delayRate = taskCell.PlannedCompleted == 0 ? 0 : (double)taskCell.ActualCompleted / taskCell.PlannedCompleted;

			// The order of these calls sets the column order in the sheet, with the three rates
			// last.
			range = SetValue(range, taskCell.ResponsibleEntity.ToString());
			range = SetValue(range, taskCell.ActualCompleted);
			range = SetValue(range, taskCell.ActualWip);
			range = SetValue(range, taskCell.BaselineCompleted);
			range = SetValue(range, taskCell.OverdueDays);
			range = SetValue(range, taskCell.PlannedCompleted);
			range = SetValue(range, taskCell.PlannedWip);
			range = SetValue(range, taskCell.TotalDaysCompleted);
			range = SetValue(range, taskCell.TotalDaysDueToBeCompleted);
			range = SetValue(range, taskCell.TotalDurationOfTasks);
			range = SetValue(range, plannedRate);
			range = SetValue(range, actualRate);
			range = SetValue(range, delayRate);

			return range;
		}

		/// <summary>
		/// Same layout as WriteTaskCell but keyed by stage and without the delay rate, so twelve
		/// values are written.
		/// </summary>
		private static Range WriteStageTaskCell(Range range, StageTaskCell stageTaskCell)
		{
			var plannedRate = stageTaskCell.TotalDurationOfTasks == 0 ? 0 : (double)stageTaskCell.TotalDaysDueToBeCompleted / stageTaskCell.TotalDurationOfTasks;
			var actualRate = stageTaskCell.TotalDurationOfTasks == 0 ? 0 : (double)stageTaskCell.TotalDaysCompleted / stageTaskCell.TotalDurationOfTasks;

			range = SetValue(range, stageTaskCell.Stage.ToString());
			range = SetValue(range, stageTaskCell.ActualCompleted);
			range = SetValue(range, stageTaskCell.ActualWip);
			range = SetValue(range, stageTaskCell.BaselineCompleted);
			range = SetValue(range, stageTaskCell.OverdueDays);
			range = SetValue(range, stageTaskCell.PlannedCompleted);
			range = SetValue(range, stageTaskCell.PlannedWip);
			range = SetValue(range, stageTaskCell.TotalDaysCompleted);
			range = SetValue(range, stageTaskCell.TotalDaysDueToBeCompleted);
			range = SetValue(range, stageTaskCell.TotalDurationOfTasks);
			range = SetValue(range, plannedRate);
			range = SetValue(range, actualRate);

			return range;
		}

		/// <summary>
		/// Replaces illegal characters in a string with the empty string to make a filename that excel will accept.
		/// </summary>
		private static string GetSafeFileName(string fileName)
		{
			// Each listed character is removed rather than replaced, so "a/b:c" becomes "abc".
			string safeFileName = fileName;
			safeFileName = safeFileName.Replace("[", string.Empty);
			safeFileName = safeFileName.Replace("]", string.Empty);
			safeFileName = safeFileName.Replace("<", string.Empty);
			safeFileName = safeFileName.Replace(">", string.Empty);
			safeFileName = safeFileName.Replace(":", string.Empty);
			safeFileName = safeFileName.Replace("/", string.Empty);
			safeFileName = safeFileName.Replace("\\", string.Empty);
			return safeFileName;
		}
	}
}
