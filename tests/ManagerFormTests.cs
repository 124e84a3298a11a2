/*
 * Drives the Design Manager main window through its private handlers and fields, reached by
 * reflection. It covers workplan creation, progress, constraints and reasons, undo, the
 * fixed-cycle stages, analyses, saving and export, and printing. Every test gets a new window from
 * the constructor, which Dispose closes afterwards. A handler that opens a dialog or message box
 * blocks until it closes, so the answer is scheduled beforehand with WhenShown, whose timer ticks
 * inside the modal loop and acts on the first visible form that matches. Results are read back
 * from the model's manager, the workplan tasks and the window's controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1Ribbon;
using Velnotro.Design.Manager;
using Velnotro.Managing.Workflow;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Windows.Forms.Provider;
using Velnotro.Windows.Forms.Relationships;
using Velnotro.Windows.Forms.Reports;
using Velnotro.Windows.Forms.Tasks;
using Xunit;

namespace Velnotro.Tests
{
    /// <summary>
    /// The Design Manager's main window, driven through its handlers.
    /// </summary>
    public class ManagerFormTests : IDisposable
    {
        /// <summary>
        /// The flags used for every private member of MainForm, and of FileDialog, reached in this
        /// class.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The window is built when the field is initialised, before the constructor body detaches
        /// its handlers.
        /// </summary>
        private readonly MainForm form = new MainForm();
        private readonly ModelBuilder model;
        private readonly IActivity survey;
        private readonly IActivity report;

        /// <summary>
        /// The window without its StartUp (whose registration dialog is modal) and closing question,
        /// set up as its New does, on three activities of one engineer, and shown. The settings skip
        /// the questions of a new workplan cycle.
        /// </summary>
        public ManagerFormTests()
        {
            // The handlers must be detached before Show. Removal needs a delegate equal to the one
            // added, that is, the same method on the same instance, which CreateDelegate over form
            // gives.
            Detach("Shown", "MainForm_Shown");
            Detach("FormClosing", "MainForm_FormClosing");
            Call("LoadFileToProject", string.Empty);
            // The editor is read only after the load above has set it up, so the model is built
            // inside the window's own project.
            model = new ModelBuilder((ProjectEditor)Field<IProjectEditor>("editor"));
            var design = model.Heading("Design");
            survey = model.Activity(design, "Survey", 3);
            report = model.Activity(design, "Report", 5);
            var drawings = model.Activity(design, "Drawings", 8);
            model.Link(survey, report);
            var engineer = new ResponsibleEntity(new Discipline("Civil"), new Company("Acme"), new Person("Ann"), 0);
            model.Project.Model.ResponsibleEntities.Add(engineer);
            foreach (IActivity activity in new[] { survey, report, drawings })
            {
                // Each activity is given the one engineer through an editor command, as the window
                // itself would do it.
                model.Editor.Execute(new ModifyActivityPropertyCommand(activity, "Responsibility", engineer));
            }
            // Every activity is rescheduled before any workplan exists.
            new ProcessManager(model.Editor).Reschedule(SchedulerMode.All);
            Manager.Review = ActionType.Never;
            Manager.Synchronize = ActionType.Never;
            // Constraint types are made before the project is displayed and the ribbon state is
            // set; Show comes last, once everything is in place.
            form.CreateInitialConstraintTypes();
            Call("DisplayProject");
            Call("SetFormToCurrentState");
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Cast to the concrete ModelManager, whose Review, Synchronize and other settings the
        /// tests change.
        /// </summary>
        private ModelManager Manager
        {
            get { return (ModelManager)model.Project.ModelManager; }
        }

        private void Detach(string eventName, string handler)
        {
            EventInfo info = typeof(Form).GetEvent(eventName);
            // The handler method is found on MainForm, because the event belongs to Form while the
            // handler is private to the subclass.
            info.RemoveEventHandler(form, Delegate.CreateDelegate(info.EventHandlerType, form, typeof(MainForm).GetMethod(handler, Private)));
        }

        private void Call(string method, params object[] args)
        {
            typeof(MainForm).GetMethod(method, Private).Invoke(form, args);
        }

        private void Click(string handler)
        {
            // Event handlers take a sender and EventArgs; the sender is left null.
            Call(handler, null, EventArgs.Empty);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// Acts on the next dialog of the type shown over the window, from the dialog's message loop.
        /// </summary>
        private void WhenShown<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            // The timer checks every 50 ms and disposes itself on the first match, so act runs
            // once; until a match appears it keeps checking.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The main window and forms not yet visible are skipped, so a dialog is handled
                // only once it is on screen.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f != form && (match == null || match(f)));
                if (dialog != null)
                {
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the file dialog as its Save button does, with the file and the filter (Mono's dialog).
        /// </summary>
        private void WhenSavedAs(FileDialog dialog, string file, int filterIndex)
        {
            // Reads the file dialog's own private controls by field name and works them as a user
            // would.
            Func<string, Control> part = name => (Control)typeof(FileDialog).GetField(name, Private).GetValue(dialog);
            // The filter index is 1-based while the combo box is 0-based, so index 5 selects item
            // 4.
            WhenShown<Form>(shown =>
            {
                ((ComboBox)part("fileTypeComboBox")).SelectedIndex = filterIndex - 1;
                part("fileNameComboBox").Text = file;
                ((Button)part("openSaveButton")).PerformClick();
            }, shown => shown.Text == dialog.Title);
        }

        private static void Close(Form dialog, string type, string textBox, string text)
        {
            // Both the constraint and the reason dialogs have a cboType box; the text box name
            // differs, so it is passed in. Setting DialogResult ends the dialog's ShowDialog.
            dialog.Controls.Find("cboType", true)[0].Text = type;
            dialog.Controls.Find(textBox, true)[0].Text = text;
            dialog.DialogResult = DialogResult.OK;
        }

        private string[] TaskNames(string workPlanView)
        {
            // Task names are read from the Task Name sub-item of each row of the view's single
            // task list.
            return Field<WorkPlanView>(workPlanView).Controls.OfType<TaskListView>().Single().Items.Cast<ListViewItem>().Select(item => item.SubItems["Task Name"].Text).ToArray();
        }

        [Fact]
        public void WorkplanTasksTakeProgressConstraintsAndReasonsAndTheWorkplanIsRemoved()
        {
            // BtnWorkflowClick with the create button as sender creates the first workplan.
            Call("BtnWorkflowClick", Field<RibbonButton>("btnCreateWorkplan"), EventArgs.Empty);
            // The tasks keep the order in which the activities were added.
            Assert.Equal(new[] { "Survey", "Report", "Drawings" }, TaskNames("workPlanView"));
            // The draft's state, set again as after the settings dialog, opens the task finder and
            // leaves only the stages that the workflow engine allows (the licence refuses Export).
            Call("SetFormToCurrentState");
            Assert.True(Field<RibbonToggleButton>("btnTaskFinder").Pressed);
            Assert.Equal("Delete Synchronize", string.Join(" ", Field<Dictionary<WorkplanStage, RibbonButton>>("stageToButtonMap").Where(pair => pair.Value.Enabled).Select(pair => pair.Key)));
            ITask task = Manager.ActiveWorkPlan.Tasks.Single(t => t.Activity == report);

            // Showing the task view also moves the ribbon to the organiser tab.
            Call("workPlanViews_ShowTaskView", task);
            Assert.Same(Field<RibbonTab>("rtbWorkplanOrganiser"), Field<C1Ribbon>("rbnMain").SelectedTab);
            new ProcessManager(model.Editor).UpdatePercentComplete(task, 50);
            // Each dialog answer is scheduled before the click that opens it, because the click
            // does not return until the dialog closes.
            WhenShown<ConstraintDialog>(dialog => Close(dialog, "Design Change", "txtDescription", "Layout revised"));
            Click("btnAddConstraint_Click");
            WhenShown<ReasonDialog>(dialog => Close(dialog, "Design Change", "txtExplanation", "Waited for the layout"));
            Click("btnAddReason_Click");
            // Row 1 is Report, the second task, which now shows 50.
            Assert.Equal("50", Field<WorkPlanView>("workPlanView").Controls.OfType<TaskListView>().Single().Items[1].SubItems["Percent Complete"].Text);
            Assert.Equal("Design Change: Layout revised", task.Constraints.Select(c => c.Type + ": " + c.Description).Single());
            Assert.Equal("Design Change: Waited for the layout", task.ReasonsForFailure.Select(r => r.Type + ": " + r.Explanation).Single());

            // The three undos reverse the reason, then the constraint, then the progress update,
            // newest first.
            Click("btnUndo_Click");
            Click("btnUndo_Click");
            Click("btnUndo_Click");
            Assert.Empty(task.ReasonsForFailure);
            Assert.Empty(task.Constraints);
            Assert.Equal(0, task.PercentComplete);

            int activities = model.Project.ModelSequence.Activities.Count();
            // Report's row is selected for the split. Cancelling the dialog leaves the task count,
            // the activity count and Report's progress as they were.
            Field<WorkPlanView>("workPlanView").Controls.OfType<TaskListView>().Single().Items[1].Selected = true;
            WhenShown<DualActivityEditorDialog>(dialog => dialog.DialogResult = DialogResult.Cancel);
            Click("btnSplit_Click");
            Assert.Equal(3, Manager.ActiveWorkPlan.Tasks.Count);
            Assert.Equal(activities, model.Project.ModelSequence.Activities.Count());
            Assert.Equal(0, report.PercentComplete);

            // Past the two questions of ShowDialogAboutWorkplanRemoval.
            Call("RemoveWorkplan");
            // With the only workplan removed, the list is empty, creation is allowed again and the
            // task group is disabled.
            Assert.Null(Manager.ActiveWorkPlan);
            Assert.Equal(0, Manager.WorkPlans.Count);
            Assert.Empty(TaskNames("workPlanView"));
            Assert.True(Field<RibbonButton>("btnCreateWorkplan").Enabled);
            Assert.False(Field<RibbonGroup>("grpTasks").Enabled);
        }

        /// <summary>
        /// The licence runtime refuses Export, Import and Report, so Synchronize follows Create.
        /// </summary>
        [Fact]
        public void StageButtonsOfAFixedCycleMoveTheWorkplanToTheNextStage()
        {
            // A fixed cycle shows the stage group and hides the action group once the state is set
            // again.
            Manager.IsFixedCycle = true;
            Call("SetFormToCurrentState");
            Assert.True(Field<RibbonGroup>("grpStage").Visible);
            Assert.False(Field<RibbonGroup>("grpAction").Visible);
            // Lists, in a fixed order, which of the four fixed-stage buttons are enabled.
            Func<string> enabled = () => string.Join(" ", new[] { "Create", "Export", "Import", "Report" }.Where(stage => Field<RibbonButton>("btnFixed" + stage).Enabled));
            Assert.Equal("Create", enabled());

            Click("BtnFixedCreateClick");
            Assert.Equal(WorkplanStage.Create, Manager.WorkplanStage);
            Assert.Equal(3, Manager.ActiveWorkPlan.ActiveTasks.Count);
            // While the workplan is in the Create stage, no fixed-stage button is enabled.
            Assert.Equal(string.Empty, enabled());

            // The synchronisation is done (closed with OK), so the workplan reaches its stage.
            WhenShown<SynchronizeDialog>(dialog => dialog.DialogResult = DialogResult.OK);
            // Next step opens the synchronise dialog, which is closed with OK. Afterwards Create
            // is enabled again, which starts the next cycle.
            Click("BtnNextStepClick");
            Assert.Equal(WorkplanStage.Synchronize, Manager.WorkplanStage);
            Assert.Equal("Create", enabled());
        }

        [Fact]
        public void AnalysesCountProgressConstraintsAndReasonsAndAreSavedExportedAndPrinted()
        {
            Call("BtnWorkflowClick", Field<RibbonButton>("btnCreateWorkplan"), EventArgs.Empty);
            var manager = new ProcessManager(model.Editor);
            ITask task = Manager.ActiveWorkPlan.Tasks.Single(t => t.Activity == report);
            // Progress, a constraint and a reason are recorded through ProcessManager directly,
            // not through the window, before the analyser tab is opened.
            manager.UpdatePercentComplete(Manager.ActiveWorkPlan.Tasks.Single(t => t.Activity == survey), 100);
            manager.UpdateConstraint(task, null, "Design Change", "Layout revised", false, "", "", DateTime.MaxValue, DateTime.MaxValue, false, false);
            manager.UpdateReason(task, null, "Design Change", "Waited for the layout", "Chase the client");
            Field<C1Ribbon>("rbnMain").SelectedTab = Field<RibbonTab>("rtbWorkplanAnalyser");

            // The table's figures by row, then the chart's by series, of the report type at the index.
            Func<string, int, string> analysis = (button, reportType) =>
            {
                // Each analysis clicks its button, picks the report type by index, then reads the
                // one visible view of the four. Table rows ending in a zero are dropped, as are
                // empty or all-zero chart series.
                Click(button + "_Click");
                Field<RibbonComboBox>("cboReportType").SelectedIndex = reportType;
                IReportView view = new IReportView[] { Field<TaskReportView>("taskReportView"), Field<ActivityReportView>("activityReportView"),
                    Field<ConstraintReportView>("constraintReportView"), Field<ReasonReportView>("reasonReportView") }.Single(v => ((Control)v).Visible);
                var rows = view.ListViewItems.Cast<ListViewItem>().Select(item => item.ToString().Trim()).Where(row => !row.EndsWith("\t0"));
                var series = view.RenderChart().ChartGroups[0].ChartData.SeriesList.Select(s => string.Join(" ", Enumerable.Range(0, s.PointData.Length).Select(i => s.PointData[i].Y)));
                return string.Join(";", rows) + " | " + string.Join(";", series.Where(values => values != string.Empty && values != "0"));
            };
            // One of three tasks due in the focus period is complete: 33 per cent planned complete.
            Assert.Equal("Ann (Acme: Civil)\t33 | 33", analysis("btnWorkplanAnalysis", 0));
            Assert.Equal("Baseline\t0\t1\t3;Actual\t0\t0\t1 | 0 1 3;0 0 1", analysis("btnBaselineAnalysis", 0));
            // The constraints analysis is read with report type 1, while the others use report
            // type 0.
            Assert.Equal("Constraints leading to rescheduled work\t1 | 1", analysis("btnConstraintsAnalysis", 1));
            Assert.Equal("Design Change\t1 | 1", analysis("btnReasonsAnalysis", 0));

            // Saved files go to a folder of their own, which is deleted after the export.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // Pressing the toggle and then running its handler switches the view to the chart, so
            // filter 5 saves it as an image. The first four bytes are the PNG signature: 0x89
            // followed by P, N and G.
            Field<RibbonToggleButton>("btnChart").Pressed = true;
            Click("btnChart_Click");
            WhenSavedAs(Field<SaveFileDialog>("saveAnalysisAsFileDialog"), Path.Combine(folder, "Reasons.png"), 5);
            Click("mnuFileSaveAnalysisAs_Click");
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(Path.Combine(folder, "Reasons.png")).Take(4).ToArray());

            Field<RibbonToggleButton>("btnTable").Pressed = true;
            Click("btnTable_Click");
            // With the table view shown, filter 2 writes text, in which the reason row ends with a
            // tab.
            WhenSavedAs(Field<SaveFileDialog>("saveAnalysisAsFileDialog"), Path.Combine(folder, "Reasons.txt"), 2);
            Click("mnuFileSaveAnalysisAs_Click");
            Assert.Contains("Design Change\t1\t", File.ReadAllLines(Path.Combine(folder, "Reasons.txt")));

            WhenSavedAs(Field<SaveFileDialog>("exportFileDialog"), Path.Combine(folder, "Workplan.txt"), 1);
            Click("mnuFileExportCurrent_Click");
            // The first two lines of the export come before the tasks. The task name is in the
            // second tab-separated field of each of the next three lines.
            Assert.Equal(new[] { "Survey", "Report", "Drawings" }, File.ReadAllLines(Path.Combine(folder, "Workplan.txt")).Skip(2).Take(3).Select(line => line.Split('\t')[1]).ToArray());
            Directory.Delete(folder, true);

            // The table is captured in the preview callback; it is read after the print call
            // returns, once the preview has closed.
            RenderTable table = null;
            WhenShown<DocumentPreviewDialog>(dialog =>
            {
                table = dialog.Document.Body.Children.OfType<RenderTable>().Single();
                dialog.Close();
            });
            // The manager tab is selected so that the print takes the workplan view.
            Field<C1Ribbon>("rbnMain").SelectedTab = Field<RibbonTab>("rtbWorkplanManager");
            Click("mnuFilePrintView_Click");
            // Row 0 is the header, so rows 1 to 3 are the tasks; column 6 shows Survey's 100 per
            // cent.
            Assert.Equal(new[] { "Survey", "Report", "Drawings" }, Enumerable.Range(1, 3).Select(row => table.Cells[row, 1].Text).ToArray());
            Assert.Equal("100%", table.Cells[1, 6].Text);
        }

        /// <summary>
        /// Answers the next message box with the result.
        /// </summary>
        private void WhenAsked(string caption, DialogResult result)
        {
            // A message box is recognised by a type nested in MessageBox and by its caption.
            WhenShown<Form>(box => box.DialogResult = result, box => box.GetType().DeclaringType == typeof(MessageBox) && box.Text == caption);
        }

        [Fact]
        public void ASecondWorkplanCarriesTheUnfinishedTasksOverAndRemovingItMakesTheFirstActiveAgain()
        {
            Manager.SaveChanges = ActionType.Never;
            Call("BtnWorkflowClick", Field<RibbonButton>("btnCreateWorkplan"), EventArgs.Empty);
            IWorkPlan first = Manager.ActiveWorkPlan;
            new ProcessManager(model.Editor).UpdatePercentComplete(first.Tasks.Single(t => t.Activity == survey), 100);

            // Creating a second workplan first asks Analyse Progress, and that question is
            // answered OK.
            WhenAsked("Analyse Progress", DialogResult.OK);
            Click("BtnCreateWorkplanClick");
            IWorkPlan second = Manager.ActiveWorkPlan;
            // The issues count 1 and 2. The second workplan holds only the unfinished tasks, as
            // new task objects, and Report's requirement is still Survey's output.
            Assert.Equal(new[] { 1, 2 }, Manager.WorkPlans.Select(plan => plan.Issue).ToArray());
            Assert.Equal(new[] { "Report", "Drawings" }, second.Tasks.Select(t => t.Name).ToArray());
            Assert.Empty(second.Tasks.Intersect(first.Tasks));
            Assert.Equal("Survey output", second.Tasks.Single(t => t.Activity == report).Requirements.Single().Information.Name);

            Call("RemoveWorkplan");
            // Removing the second workplan makes the first active again, with all three tasks
            // shown.
            Assert.Same(first, Manager.ActiveWorkPlan);
            Assert.Equal(new[] { "Survey", "Report", "Drawings" }, TaskNames("workPlanView"));
        }

        [Fact]
        public void ATaskOfANewWorkplanRequiresItsActivitysInputsAndDeliversItsOutputsWhichTheOrganiserEdits()
        {
            Call("BtnWorkflowClick", Field<RibbonButton>("btnCreateWorkplan"), EventArgs.Empty);
            ITask task = Manager.ActiveWorkPlan.Tasks.Single(t => t.Activity == report);
            // Report awaits one requirement, Survey's output, which is not yet delivered.
            Assert.Equal(1, task.NumberOfRequirementsAwaiting());
            Assert.Equal("Survey output", Manager.ActiveWorkPlan.Tasks.Single(t => t.Activity == survey).Deliverables.Single().Information.Name);

            Call("workPlanViews_ShowTaskView", task);
            // The selected requirement is what the edit button works on. Renaming it changes
            // Survey's output, so the task and the activity refer to the same information.
            Call("taskView_SelectedRequirementChanged", task.Requirements.Single());
            WhenShown<InformationDialog>(dialog =>
            {
                dialog.Controls.Find("txtName", true)[0].Text = "Site survey";
                dialog.DialogResult = DialogResult.OK;
            });
            Click("btnEditRequirement_Click");
            Assert.Equal("Site survey", survey.Outputs.Single().Name);
        }

        [Fact]
        public void ResetBaselineOnTheAnalyserRefreshesTheBaselineAnalysisBeforeItIsChosen()
        {
            Call("BtnWorkflowClick", Field<RibbonButton>("btnCreateWorkplan"), EventArgs.Empty);
            Field<C1Ribbon>("rbnMain").SelectedTab = Field<RibbonTab>("rtbWorkplanAnalyser");
            ITask task = Manager.ActiveWorkPlan.Tasks.Single(t => t.Activity == report);
            // Report's expected dates are moved a week later. Resetting the baseline, confirmed
            // with OK, sets the baseline start to Report's reported start.
            new ProcessManager(model.Editor).UpdateExpectedDates(task, report.Reported.Start.AddDays(7), report.Reported.Finish.AddDays(7));
            WhenShown<BaselineDialog>(dialog => dialog.DialogResult = DialogResult.OK);
            Click("btnResetBaseline_Click");
            Assert.Equal(report.Reported.Start, report.BaselineStart);
        }

        /// <summary>
        /// A step is named by its description, or by its command where it has none (the setup's).
        /// </summary>
        [Fact]
        public void TheUndoListAndStatusLineNameEachStep()
        {
            Call("BtnWorkflowClick", Field<RibbonButton>("btnCreateWorkplan"), EventArgs.Empty);
            // The undo list is newest first: item 1 is the workplan's creation, and the last item
            // is the setup's first command, which has no description.
            var steps = Field<RibbonSplitButton>("btnUndo").Items.Select(item => item.Text).ToList();
            Assert.Equal(new[] { "Created workplan 'Workplan 1 (05 Jan 2026 - 18 Jan 2026)'", "Add Heading 'Design' to Heading 'WBS'" }, new[] { steps[1], steps.Last() });
            // The status line shows the latest step, the change of the workplan stage.
            Assert.StartsWith("Action: Modified property 'WorkplanStage' to value 'Create'", Field<RibbonLabel>("lblStatus").Text);
        }

        [Fact]
        public void FailedTasksPrintWithTheirReasonsExplanations()
        {
            Call("BtnWorkflowClick", Field<RibbonButton>("btnCreateWorkplan"), EventArgs.Empty);
            ITask task = Manager.ActiveWorkPlan.Tasks.Single(t => t.Activity == report);
            new ProcessManager(model.Editor).UpdateReason(task, null, "Design Change", "Waited for the layout", "Chase the client");

            RenderTable table = null;
            WhenShown<DocumentPreviewDialog>(dialog =>
            {
                table = dialog.Document.Body.Children.OfType<RenderTable>().Single();
                dialog.Close();
            });
            Click("mnuFilePrintFailedTasks_Click");
            // Column 7 of Report's row shows the reason's type and explanation.
            Assert.Equal("Design Change: Waited for the layout", table.Cells[1, 7].Text);
        }
    }
}
