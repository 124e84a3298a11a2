/*
 * Represents one task as a row whose cells follow a column layout the caller chooses. The
 * constructor gives the row one sub-item per list column, named after that column, then calls
 * Refresh. Refresh recomputes the task's priority for the row image and fills cell i from the i-th
 * TaskListColumn value. Most cells are plain text taken from the task, its activity, its resource
 * or the model manager, and the task-name and priority-code cells also carry a Tag holding a
 * description. Calling Refresh again rewrites the row in place.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// One task in a task list: a cell per column of the list, each named after its column, and
    /// the task's priority as its image.
    /// </summary>
    public class TaskListViewItem : ListViewItem
    {
        private readonly ITask task;
        private readonly IWorkPlan workPlan;
        private readonly IProject project;
        /// <summary>
        /// These are the column kinds in display order: position i decides what cell i shows, so
        /// this list must line up with the ListView's columns.
        /// </summary>
        private readonly IList<TaskListColumn> taskListColumns;

        public TaskListViewItem(ITask task, IWorkPlan workPlan, IProject project, IList<TaskListColumn> taskListColumns, ListView.ColumnHeaderCollection columns)
        {
            this.task = task;
            this.workPlan = workPlan;
            this.project = project;
            this.taskListColumns = taskListColumns;

            // A ListViewItem already owns sub-item 0 for its own Text, so only columns 1 onward
            // are added. The row ends up with exactly columns.Count sub-items; for example, four
            // columns give sub-items 0 to 3.
            SubItems[0].Name = columns[0].Name;
            for (int index = 1; index < columns.Count; index++)
            {
                SubItems.Add(string.Empty).Name = columns[index].Name;
            }
            // Refresh runs last because it reads the fields and the sub-items set above.
            Refresh();
        }

        public ITask Task
        {
            get { return task; }
        }

        /// <summary>
        /// Rewrites every cell from the task.
        /// </summary>
        public void Refresh()
        {
            // The calendar and the model manager are read once per refresh and shared by every
            // column that needs them.
            ICalendar calendar = project.Model.DefaultCalendar;
            IModelManager modelManager = project.ModelManager;
            // The priority comes from the finish date of the focus period and the finish date of
            // the whole work plan period. It is used both for the row image and for the
            // priority-code cell's Tag.
            TaskPriorityType priority = task.GetPriority(workPlan.FocusPeriod.Finish.Date, workPlan.Period.Finish.Date);
            // The key names an image in the owning ListView's image list.
            ImageKey = GetImageKey(priority);

            // The loop runs over taskListColumns, not over the list's columns, and indexes
            // SubItems by position. More column kinds than list columns would make SubItems[index]
            // throw ArgumentOutOfRangeException.
            for (int index = 0; index < taskListColumns.Count; index++)
            {
                ListViewSubItem subItem = SubItems[index];
                // Tag is cleared first, so only the task-name and priority-code cells keep one. A
                // column kind with no case below keeps whatever text the cell already had and gets
                // no Tag.
                subItem.Tag = null;
                switch (taskListColumns[index])
                {
                    case TaskListColumn.WBS: subItem.Text = task.Activity.WbsNode.Label; break;
                    case TaskListColumn.ExternalId: subItem.Text = task.Activity.ExternalId; break;
                    case TaskListColumn.TaskName: subItem.Text = task.Name; subItem.Tag = task.Description; break;
                    case TaskListColumn.PercentComplete: subItem.Text = task.PercentComplete.ToString(); break;
                    case TaskListColumn.Duration: subItem.Text = task.Duration.ToString(); break;
                    case TaskListColumn.ExpectedDuration: subItem.Text = task.GetExpectedDuration(calendar).ToString(); break;
                    case TaskListColumn.PlannedStart: subItem.Text = task.PlannedStart; break;
                    case TaskListColumn.PlannedFinish: subItem.Text = task.PlannedFinish; break;
                    case TaskListColumn.PriorityCode:
                        subItem.Text = task.GetPriorityCode(workPlan);
                        // The code is worked out against the work plan, while the Tag holds the
                        // description of the priority computed above.
                        subItem.Tag = task.GetPriorityDescription(priority);
                        break;
                    case TaskListColumn.WorkplanCount: subItem.Text = task.NumberOfWorkplans(modelManager).ToString(); break;
                    case TaskListColumn.BaselineStart: subItem.Text = ProjectWriter.FormatDate(task.Activity.BaselineStart); break;
                    case TaskListColumn.BaselineFinish: subItem.Text = ProjectWriter.FormatDate(task.Activity.BaselineFinish); break;
                    case TaskListColumn.BaselineDuration: subItem.Text = task.Activity.BaselineDuration.ToString(); break;
                    case TaskListColumn.FreeFloat: subItem.Text = task.FreeFloat.ToString(); break;
                    case TaskListColumn.TotalFloat: subItem.Text = task.TotalFloat.ToString(); break;
                    case TaskListColumn.ChangeInFloat: subItem.Text = task.GetChangeInFloat(project).ToString(); break;
                    case TaskListColumn.OverdueDays: subItem.Text = task.GetOverdueDays(workPlan, calendar).ToString(); break;
                    case TaskListColumn.Lateness: subItem.Text = task.GetLateness(calendar).ToString(); break;
                    case TaskListColumn.ChangeInLateness: subItem.Text = task.GetChangeInLateness(project).ToString(); break;
                    case TaskListColumn.Responsibility: subItem.Text = task.Resource.ToString(); break;
                    // Company, discipline, person and the activity stage go through
                    // Convert.ToString, which returns an empty string for null instead of
                    // throwing.
                    case TaskListColumn.Company: subItem.Text = Convert.ToString(task.Resource.Company); break;
                    case TaskListColumn.Discipline: subItem.Text = Convert.ToString(task.Resource.Discipline); break;
                    case TaskListColumn.Role: subItem.Text = Convert.ToString(task.Resource.Person); break;
                    case TaskListColumn.Stage: subItem.Text = Convert.ToString(task.Activity.Stage); break;
                    case TaskListColumn.Category: subItem.Text = task.Activity.Category.ToString(); break;
                    case TaskListColumn.Block: subItem.Text = task.BlockName(project); break;
                    // A plain activity shows a blank cell, and any other activity type shows its
                    // type name.
                    case TaskListColumn.Milestone: subItem.Text = task.Activity.Type == ActivityType.Activity ? string.Empty : task.Activity.Type.ToString(); break;
                    case TaskListColumn.Highlighted: subItem.Text = task.Activity.Highlighted ? "Yes" : "No"; break;
                    case TaskListColumn.Requirements: subItem.Text = task.Requirements.Count.ToString(); break;
                    case TaskListColumn.RequirementsAvailable: subItem.Text = task.NumberOfAvailableRequirements().ToString(); break;
                    case TaskListColumn.RequirementsTorn: subItem.Text = task.NumberOfTornRequirements().ToString(); break;
                    case TaskListColumn.RequirementsAwaiting: subItem.Text = task.NumberOfRequirementsAwaiting().ToString(); break;
                    case TaskListColumn.Outputs: subItem.Text = task.Deliverables.Count.ToString(); break;
                    case TaskListColumn.Reasons: subItem.Text = task.ReasonsForFailure.Count.ToString(); break;
                    case TaskListColumn.Constraints: subItem.Text = task.Constraints.Count.ToString(); break;
                    case TaskListColumn.ConstraintsRemoved: subItem.Text = task.NumberOfConstraintsRemoved().ToString(); break;
                    case TaskListColumn.ConstraintsAtRisk: subItem.Text = task.NumberOfWorkAtRiskConstraints().ToString(); break;
                    case TaskListColumn.ConstraintsOutstanding: subItem.Text = task.NumberOfConstraintsNotRemoved().ToString(); break;
                    case TaskListColumn.CanDo: subItem.Text = task.CanDo() ? "Yes" : "No"; break;
                    case TaskListColumn.Notes: subItem.Text = task.Notes.Count.ToString(); break;
                    case TaskListColumn.PreviousPercent: subItem.Text = task.GetPreviousPercentComplete(modelManager).ToString(); break;
                    case TaskListColumn.NewPercent: subItem.Text = task.PercentComplete.ToString(); break;
                    // The change is the current percent minus the previous one from the model
                    // manager; for example, 60 now after 45 before gives 15.
                    case TaskListColumn.ChangeInPercent: subItem.Text = (task.PercentComplete - task.GetPreviousPercentComplete(modelManager)).ToString(); break;
                    case TaskListColumn.PreviousFinish: subItem.Text = task.GetPreviousFinish(project); break;
                    case TaskListColumn.NewFinish: subItem.Text = task.PlannedFinish; break;
                    case TaskListColumn.ChangeInFinish: subItem.Text = task.GetChangeInFinish(project).ToString(); break;
                    case TaskListColumn.NewConstraints: subItem.Text = task.GetTotalChangeInConstraints(modelManager).ToString(); break;
                    // NewReasons shows the full count of reasons, the same value as the Reasons
                    // column.
                    case TaskListColumn.NewReasons: subItem.Text = task.ReasonsForFailure.Count.ToString(); break;
                    case TaskListColumn.NewNotes: subItem.Text = task.GetChangeInNotes(modelManager).ToString(); break;
                    // Casting the type to object gives the conditional a type in common with null,
                    // so a missing time constraint leaves the cell empty.
                    case TaskListColumn.TimeConstraintType: subItem.Text = Convert.ToString(task.Activity.TimeConstraint == null ? null : (object)task.Activity.TimeConstraint.Type); break;
                    case TaskListColumn.TimeConstraintDate: subItem.Text = task.Activity.TimeConstraint == null ? string.Empty : ProjectWriter.FormatDate(task.Activity.TimeConstraint.Date); break;
                    // The Last columns show the final entry of their list, or an empty cell when
                    // that list is empty.
                    case TaskListColumn.LastConstraint: subItem.Text = task.Constraints.Count == 0 ? string.Empty : task.Constraints[task.Constraints.Count - 1].Description; break;
                    case TaskListColumn.LastReason: subItem.Text = task.ReasonsForFailure.Count == 0 ? string.Empty : task.ReasonsForFailure[task.ReasonsForFailure.Count - 1].Explanation; break;
                    case TaskListColumn.LastNote: subItem.Text = task.Notes.Count == 0 ? string.Empty : task.Notes[task.Notes.Count - 1].Text; break;
                }
            }
        }

        /// <summary>
        /// Maps each priority to an image key; any priority not listed falls back to lowpriority.
        /// </summary>
        private static string GetImageKey(TaskPriorityType priority)
        {
            switch (priority)
            {
                case TaskPriorityType.FocusPriority: return "focuspriority";
                case TaskPriorityType.Focus: return "focus";
                case TaskPriorityType.LookAheadPriority: return "lookaheadpriority";
                case TaskPriorityType.LookAhead: return "lookahead";
                case TaskPriorityType.Constrained: return "constrained";
                case TaskPriorityType.Completed: return "completed";
                default: return "lowpriority";
            }
        }
    }
}
