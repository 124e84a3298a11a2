/*
 * Builds the programs' printed reports from the model and shows them in a preview, from which
 * they can be printed. Each report is a print document of a title, an optional subtitle, headings
 * and tables, ending with the footer and the time it was made; a report is landscape when asked
 * or when LandscapeReport is set. Charts are previewed as the picture of the report view's chart.
 * The Builder's reports are the WBS, the shown activity, the activity sequence, the dependency
 * matrix, the blocks, the information flows, the documents and the codes; the Manager's are a
 * workplan and its tasks, the shown task, the analyses and the dashboard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Preview;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Math;
using Velnotro.Windows.Forms.Activities;
using Velnotro.Windows.Forms.Blocks;
using Velnotro.Windows.Forms.Matrix;
using Velnotro.Windows.Forms.Tasks;
using Velnotro.Windows.Forms.UserDefinedCodes;
using Velnotro.Windows.Forms.Wbs;

namespace Velnotro.Windows.Forms.Reports
{
    public class ReportGenerator : IDisposable
    {
        private static readonly Font titleFont = new Font("Arial", 14F, FontStyle.Bold);
        private static readonly Font headingFont = new Font("Arial", 11F, FontStyle.Bold);
        private static readonly Font footerFont = new Font("Arial", 8F, FontStyle.Italic);
        private static readonly string[] taskHeadings = { "Code", "Task", "Responsibility", "Start", "Finish", "Duration", "Complete" };
        private readonly IProjectEditor editor;
        private C1PrintDocument document;

        public ReportGenerator(IProjectEditor editor)
        {
            this.editor = editor;
            ReportFooter = string.Empty;
        }

        public string ReportFooter { get; set; }
        public bool LandscapeReport { get; set; }

        private IProject Project
        {
            get { return editor.Project; }
        }

        #region Builder reports

        /// <summary>
        /// Every heading and activity of the model's WBS, names indented by their depth.
        /// </summary>
        public void PreviewWbsTree(WbsTreeView wbsTreeView)
        {
            Begin("Work Breakdown Structure", false, Project.Name);
            var rows = new List<string[]>();
            AddWbsRows(Project.Model.WbsTree.Root, 0, rows);
            AddTable(new[] { "WBS", "Name", "Duration" }, rows);
            Preview();
        }

        private static void AddWbsRows(IWbsNode parent, int depth, List<string[]> rows)
        {
            foreach (IWbsNode node in parent.Children)
            {
                var activity = node.Value as IActivity;
                rows.Add(new[] { node.Label, new string(' ', 4 * depth) + node.Value.Name, activity == null ? string.Empty : activity.Duration.ToString() });
                AddWbsRows(node, depth + 1, rows);
            }
        }

        /// <summary>
        /// The shown activity's properties, dependencies, outputs, predecessors and successors.
        /// </summary>
        public void PreviewActivityView(ActivityView activityView)
        {
            IActivity activity = activityView.Activity;
            Begin(activity.Name, false, activity.WbsNode.Path);
            AddTable(new[] { "Property", "Value" }, new[]
            {
                new[] { "WBS", activity.WbsNode.Label },
                new[] { "Duration", activity.Duration.ToString() },
                new[] { "Responsibility", activity.Responsibility == null ? string.Empty : activity.Responsibility.ToString() },
                new[] { "Start", activity.Scheduled.Start.ToString("dd MMM yyyy") },
                new[] { "Finish", activity.Scheduled.Finish.ToString("dd MMM yyyy") },
                new[] { "Total Float", activity.TotalFloat.ToString() },
                new[] { "Description", activity.Description }
            });
            AddSection("Dependencies", new[] { "Information", "Producer", "Classification", "Type", "Lag" }, activity.Dependencies.Select(dependency => new[]
            {
                dependency.Information.Name, dependency.Information.Producer == null ? "External Input" : dependency.Information.Producer.Name,
                dependency.Classification.ToString(), dependency.Type.ToString(), dependency.Lag.ToString()
            }));
            AddSection("Outputs", new[] { "Information", "Documents", "Consumers" }, activity.Outputs.Select(output => new[]
            {
                output.Name, output.Documents.Count.ToString(), string.Join(", ", output.Consumers.Select(consumer => consumer.Name))
            }));
            AddSection("Predecessors", new[] { "WBS", "Activity" }, activity.Predecessors.Select(ActivityRow));
            AddSection("Successors", new[] { "WBS", "Activity" }, activity.Successors.Select(ActivityRow));
            Preview();
        }

        private static string[] ActivityRow(IActivity activity)
        {
            return new[] { activity.WbsNode.Label, activity.Name };
        }

        /// <summary>
        /// The list's columns and rows as they are shown. The stand-in's tables align all text to
        /// the left, so the column alignments are not used.
        /// </summary>
        public void PreviewListView(ListView listView, string title, string subtitle, string columnAlignments, bool landscape)
        {
            Begin(title, landscape, subtitle);
            AddTable(listView.Columns.Cast<ColumnHeader>().Select(column => column.Text),
                listView.Items.Cast<ListViewItem>().Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(subItem => subItem.Text).ToArray()));
            Preview();
        }

        /// <summary>
        /// The sequenced activities against themselves, numbered; a cross marks a row activity
        /// depending on the column activity.
        /// </summary>
        public void PreviewMatrix(MatrixView matrixView)
        {
            List<IActivity> activities = Project.ModelSequence.Activities.ToList();
            Begin("Dependency Matrix", true, Project.Name);
            AddTable(new[] { string.Empty, "Activity" }.Concat(activities.Select((activity, index) => (index + 1).ToString())),
                activities.Select((activity, index) => new[] { (index + 1).ToString(), activity.WbsNode.Label + " " + activity.Name }
                    .Concat(activities.Select(predecessor => activity.Predecessors.Contains(predecessor) ? "X" : string.Empty)).ToArray()));
            Preview();
        }

        public void PreviewBlockView(BlockListView blockListView)
        {
            Begin("Blocks", false, Project.Name);
            AddTable(new[] { "Block", "Classification", "Duration", "Activities" }, Project.ModelSequence.Blocks.Select(block => new[]
            {
                block.Name, block.Classification.ToString(), block.Duration.ToString(),
                string.Join("\n", block.Activities.Select(activity => activity.WbsNode.Label + " " + activity.Name))
            }));
            Preview();
        }

        /// <summary>
        /// Each code type with its values, indented by their depth, and the activities coded with
        /// each value.
        /// </summary>
        public void PreviewCodeTreeView(CodeTreeView codeTreeView, string title)
        {
            Begin(title, false, Project.Name);
            var rows = new List<string[]>();
            foreach (ICodeType codeType in Project.Model.CodeTypes)
            {
                rows.Add(new[] { codeType.Name, string.Empty, string.Empty });
                AddCodeValueRows(codeType.Values, 0, rows);
            }
            AddTable(new[] { "Code Type", "Value", "Activities" }, rows);
            Preview();
        }

        private static void AddCodeValueRows(ICodeValues values, int depth, List<string[]> rows)
        {
            foreach (ICodeValue value in values)
            {
                rows.Add(new[] { string.Empty, new string(' ', 4 * depth) + value.Value, string.Join("\n", value.Activities.Select(activity => activity.WbsNode.Label + " " + activity.Name)) });
                AddCodeValueRows(value.Children, depth + 1, rows);
            }
        }

        #endregion

        #region Manager reports

        public void PreviewWorkPlanView(WorkPlanView workPlanView)
        {
            IWorkPlan workPlan = workPlanView.WorkPlan;
            Begin(workPlan.Name, true, Period(workPlan));
            AddTable(taskHeadings, workPlan.Tasks.Select(TaskRow));
            Preview();
        }

        /// <summary>
        /// The task view as it is shown, under the workplan's name.
        /// </summary>
        public void PreviewTaskView(TaskView taskView, IWorkPlan workPlan)
        {
            Begin(workPlan == null ? "Task" : workPlan.Name, false, workPlan == null ? null : Period(workPlan));
            var picture = new Bitmap(Math.Max(1, taskView.Width), Math.Max(1, taskView.Height));
            taskView.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
            document.Body.Children.Add(new RenderImage(picture));
            Preview();
        }

        /// <summary>
        /// Each task of the workplan with its details and constraints.
        /// </summary>
        public void PreviewCurrentWorkPlanTasks(WorkPlanView workPlanView)
        {
            IWorkPlan workPlan = workPlanView.WorkPlan;
            Begin(workPlan.Name + " Tasks", false, Period(workPlan));
            foreach (ITask task in workPlan.Tasks)
            {
                AddSection(task.UniqueCode + " " + task.Name, new[] { "Property", "Value" }, new[]
                {
                    new[] { "Description", task.Description },
                    new[] { "Responsibility", task.Resource == null ? string.Empty : task.Resource.ToString() },
                    new[] { "Planned", task.PlannedStart + " to " + task.PlannedFinish },
                    new[] { "Complete", task.PercentComplete.ToString("0") + "%" },
                    new[] { "Constraints", string.Join("\n", task.Constraints.Select(constraint =>
                        string.Format("{0}: {1}{2}", constraint.Type, constraint.Description, constraint.IsRemoved ? " (removed)" : string.Empty))) }
                });
            }
            Preview();
        }

        public void PreviewConstrainedTasks(WorkPlanView workPlanView)
        {
            IWorkPlan workPlan = workPlanView.WorkPlan;
            Begin("Constrained Tasks", true, workPlan.Name);
            AddTable(taskHeadings.Concat(new[] { "Constraints" }), workPlan.Tasks.Where(task => task.IsConstrained).Select(task => TaskRow(task)
                .Concat(new[] { string.Join("\n", task.Constraints.Where(constraint => !constraint.IsRemoved).Select(constraint => constraint.Type + ": " + constraint.Description)) }).ToArray()));
            Preview();
        }

        public void PreviewFailedTasks(WorkPlanView workPlanView)
        {
            IWorkPlan workPlan = workPlanView.WorkPlan;
            Begin("Failed Tasks", true, workPlan.Name);
            AddTable(taskHeadings.Concat(new[] { "Reasons" }), workPlan.Tasks.Where(task => task.ReasonsForFailure.Count > 0).Select(task => TaskRow(task)
                .Concat(new[] { string.Join("\n", task.ReasonsForFailure.Select(reason => reason.Type + ": " + reason.Explanation)) }).ToArray()));
            Preview();
        }

        private static string[] TaskRow(ITask task)
        {
            return new[]
            {
                task.UniqueCode, task.Name, task.Resource == null ? string.Empty : task.Resource.ToString(),
                task.PlannedStart, task.PlannedFinish, task.Duration.ToString(), task.PercentComplete.ToString("0") + "%"
            };
        }

        private static string Period(IWorkPlan workPlan)
        {
            return string.Format("{0:dd MMM yyyy} to {1:dd MMM yyyy}", workPlan.Period.Start, workPlan.Period.Finish);
        }

        /// <summary>
        /// The table the report view shows, under the report type and responsibility chosen.
        /// </summary>
        public void PreviewAnalysisTable(IReportView reportView, string reportType, string responsibility, bool landscape)
        {
            PreviewListView(FindListView((Control)reportView), reportType, responsibility, null, landscape);
        }

        private static ListView FindListView(Control control)
        {
            return control as ListView ?? control.Controls.Cast<Control>().Select(FindListView).FirstOrDefault(listView => listView != null);
        }

        public void PreviewAnalysisChart(IReportView reportView)
        {
            using (var dialog = new ChartPreviewDialog())
            {
                dialog.Image = reportView.RenderChart().GetImage();
                dialog.ShowDialog();
                dialog.Image.Dispose();
            }
        }

        /// <summary>
        /// The task and activity statistics of every report type, by period, for all
        /// responsibilities, then the constraints and reasons for failure by category.
        /// </summary>
        public void PreviewAllAnalysisTables()
        {
            var statistics = new StatisticsHelper();
            statistics.Initialise(Project);
            var all = (ResponsibleEntity)ResponsibleEntity.None;
            Begin("Analysis", true, Project.Name);
            foreach (TaskReportType type in Enum.GetValues(typeof(TaskReportType)))
            {
                if (type == TaskReportType.None) continue;
                AddSection(type.ToString(), new[] { "Period", "Planned", "Actual" }, DateRows(
                    statistics.GetTaskStatisticsList(all, type, TaskReportRowType.Planned), statistics.GetTaskStatisticsList(all, type, TaskReportRowType.Actual)));
            }
            foreach (ActivityReportType type in Enum.GetValues(typeof(ActivityReportType)))
            {
                if (type == ActivityReportType.None) continue;
                AddSection(type.ToString(), new[] { "Period", "Baseline", "Actual" }, DateRows(
                    statistics.GetActivityStatisticsList(all, type, true), statistics.GetActivityStatisticsList(all, type, false)));
            }
            AddSection("Constraints", new[] { "Category", "Count" }, statistics.GetConstraintStatisticsList().Select(pair => new[] { pair.Key, pair.Value.ToString() }));
            AddSection("Reasons for Failure", new[] { "Category", "Count" }, statistics.GetActiveReasonStatisticsList().Select(pair => new[] { pair.Key, pair.Value.ToString() }));
            Preview();
        }

        private static IEnumerable<string[]> DateRows(SortedList<DateTime, int> first, SortedList<DateTime, int> second)
        {
            Func<SortedList<DateTime, int>, DateTime, string> valueAt = (list, date) => list.ContainsKey(date) ? list[date].ToString() : string.Empty;
            return first.Keys.Union(second.Keys).OrderBy(date => date).Select(date => new[] { date.ToString("dd MMM yyyy"), valueAt(first, date), valueAt(second, date) });
        }

        /// <summary>
        /// The project's progress at a glance: its dates and manager, and each workplan's tasks,
        /// completed, constrained and failed.
        /// </summary>
        public void PreviewDashboard()
        {
            IModelManager manager = Project.ModelManager;
            Begin("Dashboard", true, Project.Name);
            AddTable(new[] { "Property", "Value" }, new[]
            {
                new[] { "Report Date", Project.Report.ToString("dd MMM yyyy") },
                new[] { "Finish", Project.Finish.ToString("dd MMM yyyy") },
                new[] { "Manager", manager.Manager },
                new[] { "Active Workplan", manager.ActiveWorkPlan == null ? string.Empty : manager.ActiveWorkPlan.Name }
            });
            AddSection("Workplans", new[] { "Workplan", "Period", "Status", "Tasks", "Completed", "Constrained", "Failed" }, manager.WorkPlans.Select(workPlan => new[]
            {
                workPlan.Name, Period(workPlan), workPlan.Status.ToString(), workPlan.Tasks.Count.ToString(),
                workPlan.Tasks.Count(task => task.IsCompleted).ToString(), workPlan.Tasks.Count(task => task.IsConstrained).ToString(),
                workPlan.Tasks.Count(task => task.ReasonsForFailure.Count > 0).ToString()
            }));
            Preview();
        }

        #endregion

        #region Document

        /// <summary>
        /// Starts a new document with the title and, if given, the subtitle.
        /// </summary>
        private void Begin(string title, bool landscape, string subtitle)
        {
            if (document != null)
            {
                document.Dispose();
            }
            document = new C1PrintDocument();
            document.PageLayouts.Default.PageSettings.Landscape = landscape || LandscapeReport;
            document.Body.Children.Add(new RenderText(title, titleFont));
            if (!string.IsNullOrEmpty(subtitle))
            {
                document.Body.Children.Add(new RenderText(subtitle, headingFont));
            }
        }

        private void AddSection(string heading, IEnumerable<string> headings, IEnumerable<string[]> rows)
        {
            document.Body.Children.Add(new RenderText(heading, headingFont));
            AddTable(headings, rows);
        }

        /// <summary>
        /// A table with the headings in its first row.
        /// </summary>
        private void AddTable(IEnumerable<string> headings, IEnumerable<string[]> rows)
        {
            var table = new RenderTable();
            int column = 0;
            foreach (string heading in headings)
            {
                table.Cells[0, column++].Text = heading;
            }
            int row = 1;
            foreach (string[] cells in rows)
            {
                for (column = 0; column < cells.Length; column++)
                {
                    table.Cells[row, column].Text = cells[column];
                }
                row++;
            }
            document.Body.Children.Add(table);
        }

        /// <summary>
        /// Ends the document with the footer and shows it until the preview is closed.
        /// </summary>
        private void Preview()
        {
            document.Body.Children.Add(new RenderText(string.Format("{0}    {1:dd MMM yyyy HH:mm}", ReportFooter, DateTime.Now), footerFont));
            using (var dialog = new DocumentPreviewDialog(document))
            {
                dialog.ShowDialog();
            }
        }

        public void Dispose()
        {
            if (document != null)
            {
                document.Dispose();
                document = null;
            }
        }

        #endregion
    }
}
