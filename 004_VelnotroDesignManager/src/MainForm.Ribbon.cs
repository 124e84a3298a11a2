/*
 * Handles the ribbon and menu events of the main window: file handling, export, undo and redo,
 * navigation, settings, rescheduling, task splitting and the new-workplan cycle. Most operations
 * follow one pattern: prompt the user, create a fresh ProcessManager over the shared editor, run
 * one operation, then re-initialise or refresh the views. Committed editor transactions decide the
 * save prompts and the undo, redo and save buttons. Navigator commands set the selectedTask and
 * selectedWorkPlan fields, and the export and split handlers read them later. The export menu
 * items store the chosen operation in the export dialog's title, and its FileOk handler reads it
 * back from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Common.Logging;
using Velnotro.Common.Srm;
using Velnotro.Managing.Workflow;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Windows.Forms.Common;
using Velnotro.Windows.Forms.Provider;
using Velnotro.Windows.Forms.Reports;
using Velnotro.Windows.Forms.Sequencing;
using Velnotro.Windows.Forms.Tasks;
using Velnotro.Windows.Helpers.Models;
using Velnotro.Windows.Forms.Settings;

namespace Velnotro.Design.Manager
{
    public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm, IManagerApplication
    {
        #region Private methods |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|
        /// <summary>
        /// Brings the form up to date for the current project: ribbon and tab state first, then the
        /// views, then the Workplan Manager tab is selected and the task view is cleared with a
        /// null task.
        /// </summary>
        private void DisplayProject()
        {
            // refresh the current ribbon state and the visibility of the main views
            SetEnablingOfFileMenuItems();
            EnableAllTabs();
            InitialiseViews();
            RefreshRibbonState();
            RefreshNavigateButtons();
            rbnMain.SelectedTab = rtbWorkplanManager;

            // make the main view visible
            splWorkplanManager.Visible = true;

            // if an active workplan exists, open it
            if (project != null
                && project.ModelManager.ActiveWorkPlan != null
                && project.ModelManager.ActiveWorkPlan != WorkPlan.None
                && project.ModelManager.ActiveWorkPlan.Status != WorkPlanStatusType.Draft)
            {
                // Only a non-draft active workplan (status other than Draft) swaps the task
                // finder for the workplan list; with a draft or no workplan the visibility set
                // earlier is kept.
                taskFinderView.Visible = false;
                workPlanListView.Visible = true;
            }

            // update the views
            InitialiseTitleBar();
            // All three organiser flags are false and the task view gets no task, so the form
            // starts with nothing selected.
            InitialiseWorkplanOrganiser(false, false, false);
            InitialiseWorkplanAnalysis();
            taskView.Initialise(editor, navigator, null, false);
        }

        // file stuff |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.

        /// <summary>Used for the recovery of a project that has been saved.</summary>
        /// <remarks>Checks if a recovery file needs to be loaded.</remarks>
        private void CheckIfRecoveryFileExists()
        {
            // The prompt appears only when a recovery file exists, and answering No leaves that
            // file untouched here.
            if (fileHelper.RecoveryFileExists)
            {
                DialogResult result = MessageBox.Show(
                    "Unsaved changes have been found, would you like to recover them?",
                    "Recover Unsaved Changes",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk);

                if (result == DialogResult.Yes)
                {
                    fileHelper.LoadRecoveryFile();
                }
            }
        }

        /// <summary>
        /// Returns No without asking when the editor has no committed transactions. Yes saves in
        /// place, No deletes the recovery file, and Cancel changes nothing and is passed back so
        /// the caller can abort. Example: with zero transactions the result stays No, so the
        /// recovery file is deleted without a prompt.
        /// </summary>
        private DialogResult AskUserToSaveChanges()
        {
            DialogResult result = DialogResult.No;

            if (fileHelper.Editor.Transactions.Count > 0)
            {
                result = MessageBox.Show("Save changes to existing file?",
                        "Save Changes",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question);
            }

            if (result == DialogResult.Yes)
            {
                SaveInExistingFile();
            }
            else if (result == DialogResult.No)
            {
                fileHelper.DeleteRecoveryFile();
            }

            return result;
        }

        #region Ribbon Buttons

        /// <summary>
        /// New, Open and the recent-file entries all run the save prompt first and go ahead only
        /// when it did not return Cancel.
        /// </summary>
        private void mnuFileNew_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = AskUserToSaveChanges();

            if (dialogResult != DialogResult.Cancel)
            {
                OpenProject(string.Empty);
            }
        }

        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = AskUserToSaveChanges();

            if (dialogResult != DialogResult.Cancel)
            {
                openFileDialog.Title = "Open Project";
                openFileDialog.ShowDialog(this);
            }
        }

        private void mnuFileSave_Click(object sender, EventArgs e)
        {
            SaveInExistingFile();
        }

        private void mnuFileSaveAs_Click(object sender, EventArgs e)
        {
            SaveAsNewFile();
        }

        private void mnuFileMru_Click(object sender, EventArgs e)
        {
            // Each recent-file button carries its full file path in Tag, so the cast expects a
            // RibbonButton whose Tag is a string.
            C1.Win.C1Ribbon.RibbonButton btn = (C1.Win.C1Ribbon.RibbonButton)sender;
            String fileAndPath = (String)btn.Tag;

            DialogResult dialogResult = AskUserToSaveChanges();

            if (dialogResult != DialogResult.Cancel)
            {
                Open(fileAndPath);
            }

            // The application menu is closed whether or not the file was opened.
            this.mnuMain.DroppedDown = false;
        }

        private void mnuFileSynchronize_Click(object sender, EventArgs e)
        {
            Synchronize(false, false);
        }

        #region Synchronize |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|
        /// <summary>
        /// With setDirection false the dialog keeps its own default direction. When it is true,
        /// isOutToPlan chooses between out-to-plan and in-from-plan; the new-workplan cycle passes
        /// (true, false) to preset in-from-plan. Any result other than OK leaves the project and
        /// views unchanged.
        /// </summary>
        public void Synchronize(bool setDirection, bool isOutToPlan)
        {
            SynchronizeDialog dialog = new SynchronizeDialog(editor);

            // preset the direction
            if (setDirection)
            {
                if (isOutToPlan)
                {
                    dialog.SetOutToPlan();
                }
                else
                {
                    dialog.SetInFromPlan();
                }
            }

            // if changes have been made, link the task entities, update the project and workplans
            DialogResult result = dialog.ShowDialog(this);
            if (result == DialogResult.OK)
            {   
                // This replaces the shared processManager field, so later handlers such as the
                // split handler use this instance until another operation replaces it.
                processManager = new ProcessManager(editor);
                processManager.UpdateActiveWorkplanTasksWithCurrentActivities();
                
                // display a status message
                UpdateStatus("Last synchronized on {0}.", System.DateTime.Now);
                InitialiseViews();
            }
        }
        #endregion

        /// <summary>
        /// The dialog title also selects the operation in exportFileDialog_FileOk, so its first ten
        /// characters must stay distinct across the three export items. Example: for a project file
        /// named Site and active workplan issue 3, the suggested name is "Site - Workplan 3".
        /// </summary>
        private void mnuFileExportCurrent_Click(object sender, EventArgs e)
        {
            exportFileDialog.Title = "Export Active Workplan";
            exportFileDialog.FileName = String.Format("{0} - Workplan {1}", 
                Path.GetFileNameWithoutExtension(fileHelper.FileName),
                project.ModelManager.ActiveWorkPlan.Issue);
           
            exportFileDialog.ShowDialog(this);
        }
        private void mnuFileExportAll_Click(object sender, EventArgs e)
        {
            exportFileDialog.Title = "Export All Workplans";
            // The all-workplans name also uses the active workplan's Issue, so an active workplan
            // must exist before this item is used.
            exportFileDialog.FileName = String.Format("{0} - All {1} Workplans",
                Path.GetFileNameWithoutExtension(fileHelper.FileName),
                project.ModelManager.ActiveWorkPlan.Issue);

            exportFileDialog.ShowDialog(this);
        }

        private void mnuFileExportTask_Click(object sender, EventArgs e)
        {
            // An ampersand is doubled only in the title, where the dialog would otherwise read it
            // as a mnemonic marker; the file name keeps the raw task name. selectedTask is set in
            // navigator_AfterCommit, which is also where this menu item is enabled.
            exportFileDialog.Title = String.Format("Export Task: {0} {1}",
                selectedTask.Activity.WbsNode.Label,
                selectedTask.Name.Replace("&", "&&"));
            exportFileDialog.FileName = String.Format("{0} - Task {1}",
                Path.GetFileNameWithoutExtension(fileHelper.FileName),
                selectedTask.Name);

            exportFileDialog.ShowDialog(this);
        }

        private void exportFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string filename = exportFileDialog.FileName;
            // Matches on the first ten characters of the title set by the three export handlers. A
            // title shorter than ten characters would throw, and an unknown prefix exports
            // nothing. The FileOk event is never cancelled, so the dialog closes even when an
            // export fails.
            switch (exportFileDialog.Title.Substring(0, 10))
            {
                case "Export Act":
                    ExportActiveWorkPlan(filename);
                    break;
                case "Export All":
                    ExportAllWorkPlans(filename);
                    break;
                case "Export Tas":
                    ExportSelectedTask(filename);
                    break;
            }
        }
        private void ExportSelectedTask(string filename)
        {
            try
            {
                // The using block disposes the exporter even when ExportTask throws. Any
                // exception, including one from the constructor, ends in the same warning box, and
                // its details are not shown.
                using (TaskExporter exporter = new TaskExporter(filename))
                {
                    exporter.ExportTask(editor, selectedWorkPlan, selectedTask);
                }
            }
            catch
            {
                MessageBox.Show("Unable to export the selected task in an Excel text file format.",
                "Problem Exporting Task", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void ExportActiveWorkPlan(string filename)
        {
            try
            {
                using (TaskExporter exporter = new TaskExporter(filename))
                {
                    exporter.ExportWorkPlan(project, project.ModelManager.ActiveWorkPlan);
                }
            }
            catch
            {
                MessageBox.Show("Unable to export the current Workplan in an Excel text file format.",
                "Problem Exporting Workplan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void ExportAllWorkPlans(string filename)
        {
            try
            {
                using (TaskExporter exporter = new TaskExporter(filename))
                {
                    // All workplans go into one file through a single exporter, in the order of
                    // the WorkPlans collection; an exception on any workplan stops the loop and
                    // goes to the warning.
                    foreach (IWorkPlan workPlan in project.ModelManager.WorkPlans)
                    {
                        exporter.ExportWorkPlan(project, workPlan);
                    }
                }
            }
            catch
            {
                MessageBox.Show("Unable to export the Workplans in an Excel text file format.",
                "Problem Exporting Workplans", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void mnuFileOptions_Click(object sender, EventArgs e)
        {
            OptionsDialog form = new OptionsDialog();
            form.ShowDialog(this);
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
        #endregion

        #region Private methods: custom |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.
        /// <summary>
        /// Undo, redo and commit each write the transaction's text to the status line and recompute
        /// the button state from the editor's transaction lists.
        /// </summary>
        private void editor_AfterRedo(ITransaction transaction)
        {
            UpdateStatus("Redo: {0}", transaction);
            RefreshRibbonState();
        }

        private void editor_AfterUndo(ITransaction transaction)
        {
            UpdateStatus("Undo: {0}", transaction);
            RefreshRibbonState();
        }

        private void editor_AfterCommit(ITransaction transaction)
        {
            UpdateStatus("Action: {0}", transaction);
            RefreshRibbonState();
        }

        /// <summary>
        /// Undo and Save are enabled only while Transactions is non-empty, and Redo only while
        /// UndoneTransactions is non-empty. Example: with Transactions empty and two undone
        /// transactions, Undo and Save are off and Redo is on.
        /// </summary>
        private void RefreshRibbonState()
        {
            this.btnUndo.Enabled = fileHelper.Editor.Transactions.Count > 0;
            this.btnRedo.Enabled = fileHelper.Editor.UndoneTransactions.Count > 0;
            this.mnuFileSave.Enabled = fileHelper.Editor.Transactions.Count > 0;

            RefreshUndoButtons();
        }

        private void RefreshNavigateButtons()
        {
            this.btnBack.Enabled = this.navigator.CanGoBack;
            this.btnForward.Enabled = this.navigator.CanGoForward;
        }

        /// <summary>
        /// Rebuilt from scratch on every ribbon refresh. The list is reversed so that each item's
        /// 1-based position, stored in Tag, is the number of undo steps needed to reach it.
        /// Example: if Transactions enumerates A, B, C, the menu shows C, B, A tagged 1, 2, 3.
        /// </summary>
        private void RefreshUndoButtons()
        {
            // Clear the list.
            this.btnUndo.Items.Clear();

            List<ITransaction> transactions = new List<ITransaction>(this.fileHelper.Editor.Transactions);
            transactions.Reverse();

            int number = 0;
            foreach (ITransaction transaction in transactions)
            {
                C1.Win.C1Ribbon.RibbonButton item = new C1.Win.C1Ribbon.RibbonButton(transaction.ToString());
                item.Tag = ++number;
                item.Click += new EventHandler(this.UndoDropDown_Click);

                this.btnUndo.Items.Add(item);
            }
        }

        private void UndoDropDown_Click(object sender, EventArgs e)
        {
            C1.Win.C1Ribbon.RibbonButton b = (C1.Win.C1Ribbon.RibbonButton)sender;
            // Continuing the example, clicking A's item calls Undo three times, reversing C, B and
            // then A.
            int iterations = (int)b.Tag;

            for (int i = 0; i < iterations; i++)
            {
                this.fileHelper.Editor.Undo();
            }
        }

        /// <summary>  
        /// A generic main form menu option for the settings
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            ShowSettingsDialog(true);
        }
        /// <summary>
        /// isApplyButtonVisible is passed through to the dialog: the Settings button passes true
        /// and the new-workplan cycle passes false. The dialog has no owner window. The title bar
        /// and form state are reset however the dialog closes, Cancel included.
        /// </summary>
        private void ShowSettingsDialog(bool isApplyButtonVisible)
        {
            // show the settings dialog
            ManagerSettingsDialog dialog = new ManagerSettingsDialog(editor, isApplyButtonVisible);
            DialogResult result = dialog.ShowDialog();
            dialog.Dispose();

            // if OK has been clicked, update the active workplan dates (if applicable)
            if (result == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                processManager = new ProcessManager(editor);

                // The views are re-initialised only when the active workplan's period was actually
                // updated, as reported by the return value.
                if (processManager.UpdateActiveWorkplanPeriod())
                {
                    InitialiseViews();
                }

                this.Cursor = Cursors.Default;
            }

            // reset the state of the form
            InitialiseTitleBar();
            SetFormToCurrentState();
        }

        private void btnReschedule_Click(object sender, EventArgs e)
        {
            Reschedule();
        }
        /// <summary>
        /// Asks before rescheduling the project. The views are re-initialised only when Reschedule
        /// returns true, but the task refresh from activities and the redraw of both workplan views
        /// run whatever it returns.
        /// </summary>
        private void Reschedule()
        {
            // ask the user to confirm that these dates can be calcualted
            string title = "Reschedule Dates?";
            string msg = "Do you wish to reschedule the dates of the tasks in your active workplan?";
            DialogResult result = MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // create new sequencing, and update the views
                this.Cursor = Cursors.WaitCursor;
                processManager = new ProcessManager(editor);

                if (processManager.Reschedule(SchedulerMode.All))
                {
                    InitialiseViews();
                }

                processManager.UpdateActiveWorkplanTasksWithCurrentActivities();
                workPlanView.Refresh();
                workPlanViewForOrganiser.Refresh();

                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Follows the project's Reschedule option: Never skips the step, Ask prompts the user, and
        /// any other value reschedules without asking. Unlike the Reschedule button, this path
        /// refreshes no views, because its caller goes on to create the new workplan.
        /// </summary>
        private void CalculateDates()
        {
            DialogResult result = DialogResult.Yes;
            switch (project.ModelManager.Reschedule)
            {
                case ActionType.Never:
                    result = DialogResult.No;
                    break;

                case ActionType.Ask:
                    // ask the user to confirm that these dates can be calcualted
                    string title = "Calculate Dates?";
                    string msg = "When creating your new workplan, do you want task start and end dates " +
                                 "\nto be calculated by VelnoTro based on its own rescheduling of your project?" +
                                 "\n\nPlease note that task float calculations will not be updated if you do" +
                                 "\nnot reschedule your project.";
                    result = MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    break;
            }

            // calculate the dates the new active workplan
            if (result == DialogResult.Yes)
            {
                // create new sequencing, and update the views
                this.Cursor = Cursors.WaitCursor;
                processManager = new ProcessManager(editor);
                processManager.Reschedule(SchedulerMode.All);

                this.Cursor = Cursors.Default;
            }
        }

        #region Manager-related methods |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|

        /// <summary>
        /// After the task finder adds its selection, both workplan views are pointed back at the
        /// active workplan, even if another workplan was being viewed, and then refreshed together
        /// with the list.
        /// </summary>
        private void btnAddSelected_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            taskFinderView.AddSelectedTasks();

            workPlanView.WorkPlan = project.ModelManager.ActiveWorkPlan;
            workPlanView.Refresh();

            workPlanViewForOrganiser.WorkPlan = project.ModelManager.ActiveWorkPlan;
            workPlanViewForOrganiser.Refresh();
            
            workPlanListView.Refresh();

            this.Cursor = Cursors.Default;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            workPlanView.RemoveSelectedTasks();
            workPlanView.Refresh();
            workPlanViewForOrganiser.Refresh();
            // The task finder is re-initialised rather than just refreshed after tasks are removed
            // from the workplan.
            taskFinderView.Initialise(editor, navigator);

            workPlanListView.Refresh();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Goes through workPlanViews_ShowTaskView, which navigates only when the task differs from
        /// the current selection.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Task task = workPlanView.SelectedTask;
            if (task != null)
            {
                workPlanViews_ShowTaskView(task);
            }
        }
        
        #endregion

        #region Resequencing stuff

        /// <summary>
        /// Splits the selected task's activity and lets the user edit both halves side by side. A
        /// new task is then added to the active workplan and linked to the new activity. Both steps
        /// are grouped between Begin and Commit into one transaction. Uses the processManager
        /// field, so that field must already have been assigned by an earlier operation.
        /// </summary>
        private void btnSplit_Click(object sender, EventArgs e)
        {
            Task task = workPlanView.SelectedTask;
            if (task == null || project.ModelManager.ActiveWorkPlan == null)
            {
                return;
            }

            // get the existing activity
            IActivity originalActivity = task.Activity;
            // make a new activity
            ActivitySplitter splitter = new ActivitySplitter(editor);
            IActivity newActivity = splitter.Split(originalActivity);

            DualActivityEditorDialog dialog = new DualActivityEditorDialog(editor, originalActivity, newActivity);
            dialog.Text = "Split Task Editor";
            dialog.LeftActivityText = "Original Task";
            dialog.RightActivityText = "New Task";
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                editor.Undo();
                return;
            }

            //// carry on using the task
            editor.Begin();

            // add a task to the current workplan
            AddTaskToWorkPlanCommand addTaskCommand = new AddTaskToWorkPlanCommand((WorkPlan)project.ModelManager.ActiveWorkPlan, Guid.NewGuid());
            editor.Execute(addTaskCommand);
            Task newTask = addTaskCommand.NewTask;

            // init the task reference to the new existing activity
            ModifyTaskPropertyCommand modifyCommand = new ModifyTaskPropertyCommand(newTask, "Activity", newActivity);
            editor.Execute(modifyCommand);

            editor.Commit();

            this.processManager.AddTaskToActivityIdMap(newTask);

            List<ITask> newTasks = new List<ITask>();
            newTasks.Add(newTask);
            // The new task is activated on its own, as a one-item list.
            this.processManager.ActivateTasksInActiveWorkplan(newTasks);

            // update the status of the new activity
            ModifyActivityProgressCommand progressCommand = new ModifyActivityProgressCommand(project, newActivity, 0);
            // The progress reset and the Scheduled window below run after Commit, outside the
            // grouped transaction.
            editor.Execute(progressCommand);

            //// get the next available time slot for the new task, and assign it
            // initialise one day after the end of the original task, and calendar
            ICalendar calendar = project.FindCalendar(newActivity);

            // initialise with the next working-day
            DateTime calendarStart = calendar.AddBusinessDays(originalActivity.Reported.Finish, 1);
            // The new activity's start is one business day after the original's reported finish,
            // and its finish is Duration business days after that start, both counted on the new
            // activity's calendar.
            DateTime calendarFinish = calendar.AddBusinessDays(calendarStart, (double)newActivity.Duration);
            DateTimeWindow scheduled = new DateTimeWindow(calendarStart, calendarFinish);

            ModifyActivityPropertyCommand propertyCommand = new ModifyActivityPropertyCommand(
                newActivity, "Scheduled", scheduled);
            editor.Execute(propertyCommand);

            // Runs after the Scheduled window is set, so the task is updated against the
            // activity's final state.
            newTask.Update(editor);

            // refresh the view
            workPlanView.Refresh();
            workPlanViewForOrganiser.Refresh();
        }

        #endregion

        // selection |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.
        private void navigator_AfterCommit(ICommand change)
        {
            // select another task - show the task viewer
            if (change is SelectTaskCommand)
            {
                // Only SelectTaskCommand changes the selection; every navigator command still
                // refreshes the Back and Forward buttons at the end. A null task is stored but
                // opens no task view and leaves the Export Task item as it was.
                SelectTaskCommand selectTask = change as SelectTaskCommand;

                this.selectedTask = (Task)selectTask.Task;
                this.selectedWorkPlan = (WorkPlan)selectTask.WorkPlan;

                // if the selected workplan is not the same as the current workplan, change the workplan in the view and set the ribbon state
                if (this.selectedWorkPlan != this.workPlanViewForOrganiser.WorkPlan)
                {
                    workPlanView.WorkPlan = selectedWorkPlan;
                    workPlanView.Refresh();

                    workPlanViewForOrganiser.WorkPlan = selectedWorkPlan;
                    workPlanViewForOrganiser.Refresh();
                }

                if (this.selectedTask != null)
                {
                    ShowTaskView(this.selectedTask);
                    this.mnuFileExportTask.Enabled = true;
                }
            }

            RefreshNavigateButtons();
        }

        #endregion

        #region Other |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|

        #region Navigation stuff |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.
        private void rbnMain_SelectedTabChanged(object sender, EventArgs e)
        {
            MakeSelectedTabVisible();
        }

        /// <summary>
        /// Choosing Cancel at the save prompt stops the close only when isLicensed is true;
        /// otherwise the form closes anyway. Settings are saved only when the prompt did not return
        /// Cancel. An exception is reported and closing continues with e.Cancel as already set.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                DialogResult dialogResult = AskUserToSaveChanges();

                if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = this.isLicensed;
                }
                else
                {
                    // save application settings
                    settings.Save();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(
                    string.Format("An error occurred while the application was attempting to close.\n\n{0}", exception.Message),
                    "Shut Down",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            // do not logout unless we are really exiting the form
            if (!e.Cancel)
            {
                // On a completed close, Protector.Logout is reached both here and again in
                // MainForm_FormClosed.
                Protector.Logout();
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Protector.Logout();
        }

        #endregion
        
        #region Undo and Redo |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|
        /// <summary>
        /// These buttons act on the editor field, and the undo drop-down items act on
        /// fileHelper.Editor.
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            this.editor.Undo();
        }

        private void btnRedo_Click(object sender, EventArgs e)
        {
            this.editor.Redo();
        }
        #endregion

        #region Forward and Back |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|
        private void btnForward_Click(object sender, EventArgs e)
        {
            this.navigator.Forward();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.navigator.Back();
        }
        #endregion
        
        #region Workplan stuff |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|

        /// <summary>
        /// Both workplan views switch to the chosen workplan and the task view is cleared, but the
        /// selectedTask field keeps its previous value.
        /// </summary>
        private void workPlanListView_WorkPlanChanged(WorkPlanListViewItem selectedWorkPlanItem)
        {
            this.Cursor = Cursors.WaitCursor;
            
            // change the current workplan
            workPlanView.WorkPlan = selectedWorkPlanItem.WorkPlan;
            workPlanView.Refresh();

            workPlanViewForOrganiser.WorkPlan = selectedWorkPlanItem.WorkPlan;
            workPlanViewForOrganiser.Refresh();

            // clear any selected task
            taskView.Initialise(editor, navigator, null, false);

            this.Cursor = Cursors.Default;
        }
        #endregion
        
        #region Workplan Organiser methods |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|
        private void workPlanViews_ShowTaskView(Task task)
        {
            // The non-short-circuit & evaluates both sides, which changes nothing because neither
            // side has effects. Navigation happens only for a non-null task other than the current
            // selection, and it carries the organiser's workplan.
            if (task != selectedTask & task != null)
            {
                navigator.Execute(new SelectTaskCommand(this, task, this.workPlanViewForOrganiser.WorkPlan));
            }
        }

        private void workPlanView_TaskDoubleClicked(Task task)
        {
            if (task != null)
            {
                // Unlike the Edit path, a double-click navigates even when the task is already
                // selected.
                navigator.Execute(new SelectTaskCommand(this, task, this.workPlanViewForOrganiser.WorkPlan));
            }
        }

        /// <summary>
        /// A task in a workplan with status Draft opens in draft mode. The two flags are exact
        /// opposites when Reported exists and both false when it is null. Example: with the focus
        /// period ending on the 10th, a reported finish on the 12th gives allowSetFocus true, while
        /// a finish on the 10th compares as 0 and gives ignore true. The organiser view must have a
        /// workplan.
        /// </summary>
        private void ShowTaskView(Task task)
        {
            bool isDraft = workPlanViewForOrganiser.WorkPlan.Status == WorkPlanStatusType.Draft;
            taskView.Initialise(editor, navigator, task, isDraft);

            bool allowSetFocus = task.Reported != null &&
                DateTime.Compare(task.Reported.Finish, workPlanViewForOrganiser.WorkPlan.FocusPeriod.Finish) > 0;
            bool ignore = task.Reported != null &&
                !(DateTime.Compare(task.Reported.Finish, workPlanViewForOrganiser.WorkPlan.FocusPeriod.Finish) > 0);

            this.InitialiseWorkplanOrganiser(isDraft, allowSetFocus, ignore);
            rbnMain.SelectedTab = rtbWorkplanOrganiser;
        }
        #endregion

        #region Root-level Workplan Manager methods                
        private void btnTaskFinder_PressedChanged(object sender, EventArgs e)
        {
            // Pressing the task finder always toggles the Workplans button the opposite way.
            this.btnWorkplans.Pressed = !this.btnTaskFinder.Pressed;
            SetVisibilityOfManagerViews();
        }

        private void btnWorkplans_PressedChanged(object sender, EventArgs e)
        {
            // don't allow task finder to be chosen if a draft workplan exists
            if (project != null
                && project.ModelManager.ActiveWorkPlan != null
                && project.ModelManager.ActiveWorkPlan != WorkPlan.None
                && project.ModelManager.ActiveWorkPlan.Status == WorkPlanStatusType.Draft)
            {
                // The Workplans button mirrors back onto the task finder only while the active
                // workplan is a draft.
                this.btnTaskFinder.Pressed = !this.btnWorkplans.Pressed;
            }

            SetVisibilityOfManagerViews();
        }

        private void SetVisibilityOfManagerViews()
        {
            // only show the task finder if an active workplan has not been created
            taskFinderView.Visible = this.btnTaskFinder.Pressed;
            // The workplan list is shown when its button is pressed or a non-draft active workplan
            // exists, so both views can be visible at once. Example: with the task finder pressed
            // and a published workplan active, both are shown.
            workPlanListView.Visible = this.btnWorkplans.Pressed
                || (project != null
                && project.ModelManager.ActiveWorkPlan != null
                && project.ModelManager.ActiveWorkPlan != WorkPlan.None
                && project.ModelManager.ActiveWorkPlan.Status != WorkPlanStatusType.Draft);

            splWorkplanManager.Dock = DockStyle.Fill;
        }

        // end of form controls

        #region Workplan Manager Methods |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|
        private void btnViewLogFile_Click(object sender, EventArgs e)
        {
            // Opens the log file with whatever program the shell associates with its type.
            Process.Start(Logger.Filename);
        }

        #region Help |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.
        private void btnHelp_Click(object sender, EventArgs e)
        {
            LaunchHelp();
        }

        private void LaunchHelp()
        {
            // show the page
            string path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The help file is looked up in the folder of the executing assembly and opened with
            // its associated viewer.
            Process.Start(Path.Combine(path, "Velnotro.Design.Manager.chm"));
        }

        #endregion

        public void StartNewWorkplanCycle()
        {
            // Cancel from the progress analysis ends the cycle before anything is changed.
            DialogResult result = AnalyseProgress();
            if (result == DialogResult.Cancel)
            {
                return;
            }

            // this method returns yes if the review has already taken place or if a new settings dialog is not required, 
            // and cancel if the user wishes to cancel at this stage
            result = ReviewSettingsBeforeCreatingNewWorkplan();
            // Yes opens the settings dialog without an Apply button, No goes straight on, and
            // Cancel abandons the cycle.
            if (result != DialogResult.Cancel)
            {
                if (result == DialogResult.Yes)
                {
                    ShowSettingsDialog(false);
                }

                // calculate the dates if required
                this.CalculateDates();

                // check if the user wishes to synchronize the tasks before publication
                bool synchronize = ShowSynchronizeDialog(false);
                if (synchronize)
                {
                    // Presets the in-from-plan direction, so the rescheduled programme is
                    // synchronised into the active workplan before the new workplan replaces it.
                    Synchronize(true, false);
                }

                // do this after the synchronize to allow the rescheduling and the synchronization to work off the same active workplan
                AddNewWorkPlan();

                // save the existing workplan with a new name
                AskUserToSaveChanges("Save changes in the current workplan to existing file before the new workplan is created?");

                ChangeToManagedState();
            }
        }

        #region Private methods |.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|.|
        /// <summary>
        /// Returns No when the Review option is Never. With Ask, the user is prompted only if at
        /// least one workplan exists; otherwise the result stays Yes. Any other value also returns
        /// Yes. Example: with Ask and no workplans yet, Yes is returned, so the caller opens the
        /// settings dialog for the first workplan.
        /// </summary>
        private DialogResult ReviewSettingsBeforeCreatingNewWorkplan()
        {
            // if the review option is never, do not ask the user to review the settings (they should have been reviewed already)
            DialogResult result = DialogResult.Yes;
            switch (project.ModelManager.Review)
            {
                case ActionType.Never:
                    result = DialogResult.No;
                    break;
                case ActionType.Ask:
                    // if review is set to ask AND at least one workplan exists then ask the user for permission to review, 
                    // otherwise, do not ask (as it is assumed this is the first Workplan, and the settings should have been reviewed already)
                    if (project.ModelManager.WorkPlans.Count > 0)
                    {
                        string title = "Draft New Workplan?";
                        string msg = "Before starting a new workplan your programme should have been rescheduled based on any previously reported progress. " +
                                     "\nThe programme should have been rescheduled to a progress line on the date at the end of the last focus period. " +
                                     "\nYou should also review the settings that will be applied to the new workplan (such as focus period length). " +
                                     "\nDo you wish to do so?" +
                                     "\n- Click Yes to review/edit the current settings before creating the new workplan. " +
                                     "\n- Click No to create the new workplan without reviewing the current settings." +
                                     "\n- Click Cancel if you do not wish to create a new workplan yet.";

                        result = MessageBox.Show(msg, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    }
                    break;
            }

            return result;
        }

        private void AddNewWorkPlan()
        {
            this.Cursor = Cursors.WaitCursor;

            // create new sequencing, and update the views
            this.processManager = new ProcessManager(editor);
            processManager.AddNewActiveWorkplan();

            this.Cursor = Cursors.Default;
        }

        public void ShowDialogAboutWorkplanRemoval()
        {
            string msg = "You are about to remove the current active workplan for ";
            msg += project.ModelManager.ActiveWorkPlan.Name;
            if (project.ModelManager.WorkPlans.Count > 1)
            {
                msg += " \nand make active again the previous workplan for ";
                // The workplan named as the one to be made active again is the second-to-last
                // entry in WorkPlans. Example: with three workplans it is the one at index 1.
                msg += project.ModelManager.WorkPlans.ToArray()[project.ModelManager.WorkPlans.Count - 2].Name;
            }
            msg += ". \n\nDo you wish to continue?";

            // Removal needs two confirmations: Yes at this question, then OK at the warning.
            DialogResult result = MessageBox.Show(msg, "Remove Workplan?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                msg = "WARNING! All information about the currently active workplan will be lost. ";
                msg += "\nAny changes made to the programme schedule based on this workplan will not be undone. ";
                msg += "\n\nClick OK to confirm that you wish to delete the active workplan. ";
                msg += "\nClick Cancel to retain the currently active workplan. ";

                result = MessageBox.Show(msg, "Confirm Removal of Workplan", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    RemoveWorkplan();
                }
            }
        }

        private void RemoveWorkplan()
        {
            // After the active workplan is removed, the form is returned to the state that matches
            // the remaining workplans.
            this.Cursor = Cursors.WaitCursor;

            // remove the active workplan
            this.processManager = new ProcessManager(editor);
            this.processManager.RemoveActiveWorkplan();

            // set the form back to its current state
            SetFormToCurrentState();

            this.Cursor = Cursors.Default;
        }
        #endregion
        #endregion
        #endregion
        #endregion
     }
}
