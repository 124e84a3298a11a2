/*
 * Exercises the manager's views over a rescheduled two-activity model with two constraint types,
 * rebuilt for each test because xUnit makes a new instance per test. One test drives a workflow
 * engine through its stages with a fake application whose hooks call the process manager directly,
 * reading which ribbon buttons are enabled after each change. The others check the reason report's
 * rows per constraint type, the cells of the workplan view's task list, and the tab-separated
 * lines the task exporter writes for the active workplan.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Velnotro.Managing.Workflow;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Math;
using Velnotro.Windows.Forms.Reports;
using Velnotro.Windows.Forms.Tasks;
using Xunit;

namespace Velnotro.Tests
{
    public class ManagerViewTests
    {
        private readonly ModelBuilder model = new ModelBuilder();

        /// <summary>
        /// A model of two linked activities, rescheduled, with two constraint types.
        /// </summary>
        public ManagerViewTests()
        {
            var design = model.Heading("Design");
            model.Link(model.Activity(design, "Survey", 3), model.Activity(design, "Report", 5));
            model.Project.ModelManager.ConstraintTypes.Add("Access");
            model.Project.ModelManager.ConstraintTypes.Add("Design");
            new ProcessManager(model.Editor).Reschedule(SchedulerMode.All);
        }

        /// <summary>
        /// The Design Manager's steps as its main window runs them, without the questions.
        /// </summary>
        private class Application : IManagerApplication
        {
            /// <summary>
            /// Model whose editor each hook uses to build a fresh process manager.
            /// </summary>
            public ModelBuilder Model;
            /// <summary>
            /// When true, StartNewWorkplanCycle does nothing, so asking for Create leaves no
            /// workplan; the test uses this to see the stage the engine records when creation is
            /// declined.
            /// </summary>
            public bool Cancel;
            public Form Form { get { return null; } }
            public void AskUserToSaveChanges(string message) { }
            public void UpdateStatus(string message, params object[] args) { }
            public void InitialiseViews() { }
            public void ChangeToManagedState() { }
            public void ChangeToPublishedState() { }
            public void StartNewWorkplanCycle() { if (!Cancel) new ProcessManager(Model.Editor).AddNewActiveWorkplan(); }
            public void ShowDialogAboutWorkplanRemoval() { new ProcessManager(Model.Editor).RemoveActiveWorkplan(); }
            public void Synchronize(bool setDirection, bool isOutToPlan) { new ProcessManager(Model.Editor).UpdateActiveWorkplanTasksWithCurrentActivities(); }
        }

        [Fact]
        public void WorkflowEngineMovesThroughTheLicensedStagesAndEnablesTheirButtons()
        {
            // One ribbon button per stage value, keyed by stage, so the engine can switch them on
            // and off and the test can read their Enabled flags.
            var buttons = Enum.GetValues(typeof(WorkplanStage)).Cast<WorkplanStage>().ToDictionary(stage => stage, stage => new RibbonButton(stage.ToString()));
            var application = new Application { Model = model, Cancel = true };
            var engine = new ManagerWorkflowEngine(model.Editor, buttons, application);
            // Joins the keys of the enabled buttons with spaces, giving strings such as "Delete
            // Synchronize" to compare against.
            Func<string> enabled = () => string.Join(" ", buttons.Where(pair => pair.Value.Enabled).Select(pair => pair.Key));
            Assert.Equal("Create", enabled());

            // With Cancel still true no workplan is made, and the stage recorded on the model
            // manager comes out as Delete rather than Create.
            engine.Change(WorkplanStage.Create);
            Assert.Equal(WorkplanStage.Delete, model.Project.ModelManager.WorkplanStage);

            application.Cancel = false;
            // Now the hook creates the workplan, so the recorded stage becomes Create.
            engine.Change(WorkplanStage.Create);
            Assert.Equal(WorkplanStage.Create, model.Project.ModelManager.WorkplanStage);
            // The licence refuses Export, Import and Report, so Synchronize comes next.
            Assert.Equal("Delete Synchronize", enabled());

            engine.Change(WorkplanStage.Synchronize);
            Assert.Equal(WorkplanStage.Synchronize, model.Project.ModelManager.WorkplanStage);
            Assert.Equal("Delete Create Synchronize", enabled());

            // The Delete stage runs the removal hook, which clears the active workplan and leaves
            // only Create enabled, as at the start.
            engine.Change(WorkplanStage.Delete);
            Assert.Null(model.Project.ModelManager.ActiveWorkPlan);
            Assert.Equal("Create", enabled());
        }

        [Fact]
        public void ReasonReportCountsTheActiveWorkplansReasonsByCategory()
        {
            var manager = new ProcessManager(model.Editor);
            manager.AddNewActiveWorkplan();
            ITask task = model.Project.ModelManager.ActiveWorkPlan.ActiveTasks.First();
            // Records one reason under Access and none under Design, so the report should show
            // counts of 1 and 0.
            manager.UpdateReason(task, null, "Access", "No site access", "Ask the client");
            var helper = new StatisticsHelper();
            // The helper is initialised after the reason is recorded, and the view reads its
            // figures from the helper.
            helper.Initialise(model.Project);

            var view = new ReasonReportView { ReasonReportType = ReasonReportType.ReasonsForFailureByCategoryInCurrentPeriod };
            view.Initialise(helper);
            view.Refresh();

            // One row per constraint type in the order they were added: Access with one reason,
            // Design with none.
            Assert.Equal(new[] { "Access\t1\t", "Design\t0\t" }, view.ListViewItems.Cast<ListViewItem>().Select(item => item.ToString()).ToArray());
        }

        [Fact]
        public void WorkPlanViewListsTheActiveTasksInCellsNamedAfterTheirColumns()
        {
            new ProcessManager(model.Editor).AddNewActiveWorkplan();
            var view = new WorkPlanView();
            // Initialising the view with the active workplan fills its TaskListView child, found
            // below as the only one.
            view.Initialise(model.Editor, new Velnotro.Modelling.Common.Projects.ProjectNavigator(), model.Project.ModelManager.ActiveWorkPlan, true);

            var items = view.Controls.OfType<TaskListView>().Single().Items.Cast<TaskListViewItem>().ToArray();
            // Sub-items are looked up by column caption, so renaming a column breaks these
            // lookups.
            Assert.Equal(new[] { "Survey", "Report" }, items.Select(item => item.SubItems["Task Name"].Text).ToArray());
            Assert.Equal("0", items[0].SubItems["Percent Complete"].Text);
        }

        [Fact]
        public void TaskExporterWritesALinePerActiveTask()
        {
            new ProcessManager(model.Editor).AddNewActiveWorkplan();
            // GetTempFileName creates the file; the using block closes the exporter before the
            // file is read back.
            string file = Path.GetTempFileName();
            using (var exporter = new TaskExporter(file))
            {
                exporter.ExportWorkPlan(model.Project, model.Project.ModelManager.ActiveWorkPlan);
            }

            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.StartsWith("Workplan 1", lines[0]);
            // The first line carries the workplan name and the second is skipped; the two task
            // lines follow, with the task name in the second tab-separated field.
            Assert.Equal(new[] { "Survey", "Report" }, lines.Skip(2).Take(2).Select(line => line.Split('\t')[1]).ToArray());
        }
    }
}
