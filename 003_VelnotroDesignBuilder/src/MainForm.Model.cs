/*
 * Drives the main ribbon window. Each new, linked or opened model gets a fresh file helper, editor
 * and navigator, and every view is bound to them. Editor commits, undos and redos update the
 * status line, title bar and undo/redo buttons. Navigator commits switch the ribbon tab and detail
 * panel to follow the selection. Saving first pushes every recorded command to a linked plan
 * provider, if there is one, then writes the file and records it in the recently used list; only
 * the docked panel of the selected ribbon tab is shown.
 */
namespace Velnotro.Design.Builder
{
    #region References
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Windows.Forms;
    using C1.Win.C1Ribbon;
    using Velnotro.Common.Logging;
    using Velnotro.Common.Srm;
    using Velnotro.Integration.Common;
    using Velnotro.Modelling.Common;
    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Projects;
    using Velnotro.Modelling.Common.Relationships;
    using Velnotro.Modelling.Common.Sequencing;
    using Velnotro.Modelling.Common.UserDefinedCodes;
    using Velnotro.Modelling.Common.Wbs;
    using Velnotro.Modelling.Common.Wizards;
    using Velnotro.Windows.Forms;
    using Velnotro.Windows.Forms.Blocks;
    using Velnotro.Windows.Forms.Provider;
    using Velnotro.Windows.Forms.Relationships;
    using Velnotro.Windows.Forms.Reports;
    using Velnotro.Windows.Forms.Sequencing;
    using Velnotro.Windows.Forms.UserDefinedCodes;
    using Velnotro.Windows.Forms.Wbs;
    using Velnotro.Windows.Forms.Wizards;
    using Velnotro.Windows.Helpers.Models;
    using Velnotro.Windows.Helpers.Wizards;
    #endregion
    public partial class MainForm :
        C1RibbonForm,
        IProviderProgressHandler
    {
        /// <summary>
        /// Shows the product name and version, and appends the project name only once an editor
        /// holding a project exists; for a project named Bridge the title reads "&lt;product&gt;
        /// &lt;version&gt; - Bridge".
        /// </summary>
        private void InitialiseTitleBar()
        {
            if (editor == null || editor.Project == null)
            {
                this.Text = string.Format("{0} {1}", Application.ProductName, Application.ProductVersion);
                return;
            }
            this.Text = string.Format("{0} {1} - {2}", Application.ProductName, Application.ProductVersion, editor.Project.Name);
        }
        /// <summary>
        /// Every panel is docked to fill the same client area, so they overlap and
        /// MakeSelectedTabVisible decides which one is seen; the two wizard views are likewise set
        /// to fill their container.
        /// </summary>
        private void InitialisePanels()
        {
            mnuMain.DropDownWidth = 400;
            pnlWbsEditor.Dock = DockStyle.Fill;
            pnlSequenceView.Dock = DockStyle.Fill;
            pnlBlockEditor.Dock = DockStyle.Fill;
            pnlInformationView.Dock = DockStyle.Fill;
            pnlDocumentView.Dock = DockStyle.Fill;
            pnlRelationshipView.Dock = DockStyle.Fill;
            pnlCodeView.Dock = DockStyle.Fill;
            pnlWizardView.Dock = DockStyle.Fill;
            wizardViewBuild.Dock = DockStyle.Fill;
            wizardViewTest.Dock = DockStyle.Fill;
            VelnotroDialog.ApplyColorScheme(this);
        }
        /// <summary>
        /// Sets each panel's visibility from the selected ribbon tab, so at most one panel shows at
        /// a time; a tab with no panel listed here hides all of them.
        /// </summary>
        private void MakeSelectedTabVisible()
        {
            pnlWbsEditor.Visible = rbnMain.SelectedTab == rtbActivityEditor;
            pnlSequenceView.Visible = rbnMain.SelectedTab == rtbSequenceView;
            pnlBlockEditor.Visible = rbnMain.SelectedTab == rtbBlockEditor;
            pnlInformationView.Visible = rbnMain.SelectedTab == rtbInformationView;
            pnlDocumentView.Visible = rbnMain.SelectedTab == rtbDocumentView;
            pnlCodeView.Visible = rbnMain.SelectedTab == rtbCodeView;
            pnlWizardView.Visible = rbnMain.SelectedTab == rtbWizardView;
            pnlRelationshipView.Visible = rbnMain.SelectedTab == rtbRelationshipView;
        }
        /// <summary>
        /// Runs before every new, linked or opened model, so each one starts with its own editor
        /// and navigator and no provider. The commit, undo and redo handlers are detached from the
        /// previous editor and navigator first, so the old instances stop driving this form's
        /// buttons and status line.
        /// </summary>
        private void InitialiseFileHelper()
        {
            if (editor != null)
            {
                editor.AfterCommit -= editor_AfterCommit;
                editor.AfterUndo -= editor_AfterUndo;
                editor.AfterRedo -= editor_AfterRedo;
            }

            if (navigator != null)
            {
                navigator.AfterCommit -= navigator_AfterCommit;
            }

            // The editor is taken from the new file helper, so saving and loading through
            // fileHelper act on the same project the views edit.
            fileHelper = new FileHelper();
            editor = fileHelper.Editor;
            navigator = new ProjectNavigator();
            // With no provider, Save writes only the local file until a project link is created or
            // opened again.
            provider = null;

            editor.AfterCommit += editor_AfterCommit;
            editor.AfterUndo += editor_AfterUndo;
            editor.AfterRedo += editor_AfterRedo;
            editor.AfterSuppress += editor_AfterSuppress;
            navigator.AfterCommit += navigator_AfterCommit;
        }

        /// <summary>
        /// Cancel rolls back the last transaction with Undo. OK saves the model, falling back to
        /// Save As when it has no file name yet, and then reopens the file, which rebuilds the
        /// editor and every view from disk.
        /// </summary>
        void editor_AfterSuppress(ITransaction transaction)
        {
            if (MessageBox.Show(this, "After the last set of changes, this project will now be saved and reloaded.", "Save and Reload", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
            {
                editor.Undo();
            }
            else
            {
                SaveInExistingFile();
                if (fileHelper.FileName != string.Empty)
                {
                    Open(fileHelper.FileName);
                }
            }
        }

        /// <summary>
        /// Starts a blank model: a fresh editor is bound to all views, then any recovery file
        /// reported by the new file helper is offered to the user.
        /// </summary>
        private void NewModel()
        {
            InitialiseFileHelper();
            DisplayModel();

            CheckIfRecoveryFileExists();
        }

        /// <summary>
        /// Cancelling the dialog leaves the fresh blank model from InitialiseFileHelper on screen.
        /// On OK, the provider chosen in the dialog loads the project before it is displayed, and
        /// the file joins the recently used list.
        /// </summary>
        private void NewProjectLink()
        {
            InitialiseFileHelper();

            ProjectLinkDialog dialog = new ProjectLinkDialog(fileHelper, this);

            DialogResult result = dialog.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                provider = dialog.Provider;
                OpenProjectLink();

                settings.AddMruFile(fileHelper.FileName);
            }

            DisplayModel();
        }

        /// <summary>
        /// Order matters here. The connection settings are read from the project the editor holds
        /// now, and that project is replaced by the provider's load only after connecting; the
        /// loaded project keeps the link's synchronizer, which Save writes back to the link file. The
        /// connection is kept in a field because Save later reads its UseNativeWbs flag. A provider
        /// must already be set; the form keeps it only once it has connected, so a refused link
        /// synchronises through a provider of its own, as an unlinked model does.
        /// </summary>
        private void OpenProjectLink()
        {
            IPlanProvider linkProvider = provider;
            provider = null;
            ProjectSynchronizer synchronizer = editor.Project.Synchronizer;
            connection = linkProvider.ParseConnection(synchronizer.ConnectionSettings);
            linkProvider.Connect(connection);
            provider = linkProvider;
            editor.Project = provider.Load();
            ((Project)editor.Project).Synchronizer = synchronizer;
        }

        /// <summary>
        /// Three dialogs run in turn: the disclaimer, the choice of wizard file, then the question
        /// wizard. Only Cancel stops at the first two. Only OK from the wizard starts a new model,
        /// as NewModel does, holding the project the answers built, so it is never saved over the
        /// file that was open before.
        /// </summary>
        private void NewProjectWizard()
        {
            EulaDialog eulaDialog = new EulaDialog("Disclaimer", GetProjectWizardDisclaimer);
            DialogResult eulaResult = eulaDialog.ShowDialog(this);
            if (eulaResult == DialogResult.Cancel)
            {
                return;
            }

            WizardConfigCache wizardConfigCache = new WizardConfigCache();
            wizardConfigCache.ConvertLegacyFormat();

            WizardConfigDialog wizardConfigDialog = new WizardConfigDialog(wizardConfigCache.Files);
            DialogResult configResult = wizardConfigDialog.ShowDialog(this);
            if(configResult == DialogResult.Cancel)
            {
                return;
            }

            string wizardFilePath = wizardConfigDialog.WizardFilePath;
            QuestionNavigator questionNavigator = WizardFileHelper.Load(wizardFilePath);
            ModellingWizardDialog wizardDialog = new ModellingWizardDialog(questionNavigator);

            DialogResult wizardResult = wizardDialog.ShowDialog(this);
            if (wizardResult == DialogResult.OK)
            {
                InitialiseFileHelper();
                editor.Project = questionNavigator.Project;
                DisplayModel();

                RefreshChangeButtons();
            }
        }

        /// <summary>
        /// Reads the disclaimer embedded in this assembly, building the resource name with
        /// Logger.ExeName as its prefix. Any failure, including a missing resource, is returned as
        /// text holding the exception message, so the disclaimer dialog always receives something
        /// to show instead of an exception.
        /// </summary>
        private static string GetProjectWizardDisclaimer
        {
            get
            {
                try
                {
                    string resourcePath = string.Format("{0}.Resources.ProjectWizardDisclaimer.txt", Logger.ExeName);
                    using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourcePath)))
                    {
                        return reader.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    return "Project wizard disclaimer is unavailable\n\n" + ex.Message;
                }
            }
        }

        /// <summary>
        /// Binds every view to the current editor and navigator and shows the part of the model
        /// each one needs; it must run after editor.Project is set, since each Show reads from it.
        /// The code value list starts empty and the document detail view starts hidden.
        /// </summary>
        private void DisplayModel()
        {
            InitialiseTitleBar();

            wbsTreeView.Initialise(editor, navigator);
            wbsTreeView.Show(editor.Project.Model.WbsTree.Root);
            wbsListView.Initialise(editor, navigator);
            wbsListView.Show(editor.Project.Model.WbsTree.Root);
            activityView.FixHeader = settings.FixActivityHeader;
            activityView.Initialise(editor, navigator);
            activitiesView.Initialise(editor, navigator);
            matrixView.Initialise(editor, navigator);
            matrixView.ShowLabels = true;
            blocksView.Initialise(editor, navigator);
            blockView.Initialise(editor, navigator);
            informationFlowsView.Initialise(editor, navigator);
            informationFlowsView.Show(editor.Project.Model.Information);
            informationView.Initialise(editor, navigator);
            documentsView.Initialise(editor);
            documentsView.Show(editor.Project.Model.Documents);
            documentView.Initialise(editor, navigator);
            documentView.Visible = false;
            graphView.Initialise(editor, navigator);
            codeTreeView.Initialise(editor, navigator);
            codeTreeView.Show(editor.Project.Model);
            codeValueActivityView.Initialise(editor, navigator);
            codeValueActivityView.Show(new List<IActivity>());
            wizardViewBuild.Initialise(editor, navigator);
            wizardViewBuild.Show(editor.Project);
            wizardViewTest.Initialise(editor, cboWizardTestRun, tbrWizardTestRun);
            wizardViewTest.Show(editor.Project);

            // Refresh the display
            navigator.Execute(new SelectWbsNodeCommand(this, editor.Project.Model.WbsTree.Root));
            RefreshChangeButtons();
            RefreshRibbonButtons();

            // Feature Management
            rtbWizardView.Visible = Protector.IsLicensed(Feature.QuestionsEditor) && editor.Project.Wizard.Questions.Count > 0;
        }

        /// <summary>
        /// Routes navigator commands to the ribbon tab and detail panel. Each if tests a different
        /// command type, and the ribbon buttons are refreshed after every command, whether it was
        /// handled here or not.
        /// </summary>
        private void navigator_AfterCommit(ICommand change)
        {
            if (change is SelectWbsNodeCommand)
            {
                SelectWbsNodeCommand command = change as SelectWbsNodeCommand;
                // The active WBS control is replaced only when the sender is a WBS control, so a
                // selection made from anywhere else keeps the previous control for
                // RefreshRibbonButtons.
                if (command.Sender is IWbsControl)
                {
                    activeWbsControl = command.Sender as IWbsControl;
                }

                // While the list view is the active WBS control, a selection leaves the location
                // box, detail panel and tab untouched. Otherwise the node is shown and the tab
                // follows the sender: the relationship tab for the graph, the activity editor for
                // anything else.
                if (activeWbsControl is WbsListView == false)
                {
                    DisplayWbsNode(command.WbsNode);

                    if (command.Sender is GraphView)
                    {
                        rbnMain.SelectedTab = rtbRelationshipView;
                    }
                    else
                    {
                        rbnMain.SelectedTab = rtbActivityEditor;
                    }
                }
            }

            // A double click shows the node without changing the active control or the ribbon tab.
            if (change is DoubleClickWbsNodeCommand)
            {
                DoubleClickWbsNodeCommand command = change as DoubleClickWbsNodeCommand;
                DisplayWbsNode(command.WbsNode);
            }

            if (change is SelectMatrixCellCommand)
            {
                SelectMatrixCellCommand command = change as SelectMatrixCellCommand;
                rtbSequenceView.Selected = true;
                matrixView.SelectCell(command.Successor, command.Predecessor);
            }

            if (change is SelectDocumentCommand)
            {
                SelectDocumentCommand command = change as SelectDocumentCommand;
                rtbDocumentView.Selected = true;
                documentsView.SelectDocument(command.Document);
            }

            if (change is SelectCodeValueCommand)
            {
                SelectCodeValueCommand command = change as SelectCodeValueCommand;
                ICodeValue value = command.CodeValue;

                // Picks the activities to list for the chosen code value. Null gives an empty
                // list. The code type's None value lists every sequenced activity whose code map
                // has no value of that type. Any other value lists its own activities. For
                // example, if activity A is coded for a type and B is not, choosing that type's
                // None lists only B.
                IList<IActivity> activities = null;

                if (value == null)
                {
                    activities = new List<IActivity>();
                }
                else if (value == value.CodeType.None)
                {
                    activities = new List<IActivity>();
                    foreach (IActivity activity in editor.Project.ModelSequence.Activities)
                    {
                        if(!activity.CodeMap.Types.Contains(value.CodeType))
                        {
                            activities.Add(activity);
                        }
                    }
                }
                else
                {
                    activities = value.Activities;
                }

                codeValueActivityView.Show(activities);
                rbnMain.SelectedTab = rtbCodeView;
            }

            RefreshRibbonButtons();
        }

        /// <summary>
        /// Shows the node's path in the location box and picks the detail view from its value: the
        /// list view for a heading, the activity view for an activity, and neither for any other
        /// value. RefreshRibbonButtons later reads activityView.Visible to enable the output and
        /// dependency groups.
        /// </summary>
        private void DisplayWbsNode(IWbsNode wbsNode)
        {
            txtLocation.Text = wbsNode.Path;

            wbsListView.Visible = (wbsNode.Value is Heading);
            activityView.Visible = (wbsNode.Value is Activity);
        }

        /// <summary>
        /// Writes to the status label; a transaction argument is formatted through its ToString.
        /// </summary>
        private void LogAction(string format, params object[] args)
        {
            lblStatus.Text = string.Format(format, args);
        }

        #region Manage Undo/Redo/Command Logic

        private void editor_AfterRedo(ITransaction transaction)
        {
            LogAction("Redo: {0}", transaction);
            RefreshChangeButtons();
        }

        private void editor_AfterUndo(ITransaction transaction)
        {
            LogAction("Undo: {0}", transaction);
            RefreshChangeButtons();
        }

        /// <summary>
        /// After every commit, the status line, title, undo list and Save state are updated, and
        /// the tab may then switch to the wizard view if recording was stopped.
        /// </summary>
        private void editor_AfterCommit(ITransaction transaction)
        {
            LogAction("Action: {0}", transaction);
            RefreshTitleBar(transaction);
            RefreshChangeButtons();
            CheckForActionRecordingStopped(transaction);
        }

        /// <summary>
        /// Switches to the wizard tab at the first StopRecordingCommand in the transaction; later
        /// commands are not examined.
        /// </summary>
        private void CheckForActionRecordingStopped(ITransaction transaction)
        {
            foreach (ICommand command in transaction.Commands)
            {
                if (command is StopRecordingCommand)
                {
                    rbnMain.SelectedTab = rtbWizardView;
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the title only when the transaction changed the project property named Name;
        /// other property changes leave the title as it is.
        /// </summary>
        private void RefreshTitleBar(ITransaction transaction)
        {
            foreach (ICommand command in transaction.Commands)
            {
                if (command is ModifyProjectPropertyCommand)
                {
                    ModifyProjectPropertyCommand modifyPropertyCommand = command as ModifyProjectPropertyCommand;
                    if (modifyPropertyCommand.Name == "Name")
                    {
                        InitialiseTitleBar();
                    }
                }
            }
        }

        /// <summary>
        /// Save is enabled only when there is at least one transaction to undo and canSave is set;
        /// Redo depends only on the undone stack.
        /// </summary>
        private void RefreshChangeButtons()
        {
            btnUndo.Enabled = editor.Transactions.Count > 0;
            btnRedo.Enabled = editor.UndoneTransactions.Count > 0;
            mnuFileSave.Enabled = (editor.Transactions.Count > 0 && canSave);

            RefreshUndoButtons();
        }

        /// <summary>
        /// Sets every ribbon button from the active WBS control, its selected node, the navigator
        /// history, licensed features and the selected code value. Move, cut, copy and paste depend
        /// on which kind of control is active. Remove and rename need a selected node that is not
        /// the tree's root. The None code value cannot have activities removed.
        /// </summary>
        private void RefreshRibbonButtons()
        {
            IWbsNode wbsNode = activeWbsControl == null ? null : activeWbsControl.SelectedWbsNode;

            btnBack.Enabled = navigator.CanGoBack;
            btnForward.Enabled = navigator.CanGoForward;

            btnMoveUp.Enabled = (activeWbsControl is WbsListView);
            btnMoveDown.Enabled = (activeWbsControl is WbsListView);

            grpOutputs.Enabled = activityView.Visible;
            grpDependencies.Enabled = activityView.Visible;

            btnSplitActivity.Enabled = wbsNode != null && wbsNode.Value is IActivity;

            btnMerge.Enabled = wbsNode != null && wbsNode.Value is Heading;

            btnCut.Enabled = activeWbsControl is WbsTreeView;
            btnCopy.Enabled = activeWbsControl is WbsTreeView;
            btnPaste.Enabled = activeWbsControl is WbsTreeView;
            btnRemoveWbsNode.Enabled = wbsNode != null && wbsNode != wbsNode.Tree.Root;
            btnRenameWbsNode.Enabled = wbsNode != null && wbsNode != wbsNode.Tree.Root;
            btnResolveConflicts.Enabled = Protector.IsLicensed(Feature.SequenceOptimisation);
            btnTearAnalysis.Enabled = Protector.IsLicensed(Feature.QuantitativeRiskAnalysis);
            ICodeValue value = codeTreeView.SelectedCodeValue;
            btnRemoveActivitiesFromCodeValue.Enabled = value != null && (value != value.CodeType.None);
        }

        /// <summary>
        /// Rebuilds the undo drop-down newest first, and each button's Tag is the number of undos
        /// needed to reach it. With transactions T1, T2 and T3, the entries are T3 tagged 1, T2
        /// tagged 2 and T1 tagged 3.
        /// </summary>
        private void RefreshUndoButtons()
        {
            btnUndo.Items.Clear();

            List<ITransaction> transactions = new List<ITransaction>(editor.Transactions);
            transactions.Reverse();

            int transactionNo = 0;
            foreach (ITransaction transaction in transactions)
            {
                RibbonButton button = new RibbonButton(transaction.ToString());
                button.Tag = ++transactionNo;
                button.Click += UndoDropDown_Click;
                btnUndo.Items.Add(button);
            }
        }

        /// <summary>
        /// Undoes as many transactions as the clicked entry's Tag. Picking the third entry calls
        /// Undo three times, which rolls back everything up to and including that transaction.
        /// </summary>
        private void UndoDropDown_Click(object sender, EventArgs e)
        {
            RibbonButton button = (RibbonButton)sender;
            int numTransactions = (int)button.Tag;

            for (int i = 0; i < numTransactions; i++)
            {
                editor.Undo();
            }
        }

        #endregion

        #region File Menu Handlers

        /// <summary>
        /// An empty file name means the model has never been saved, so the Save As dialog is shown
        /// instead; its FileOk handler then sets the name and saves.
        /// </summary>
        private void SaveInExistingFile()
        {
            if (fileHelper.FileName == string.Empty)
            {
                SaveAsNewFile();
            }
            else
            {
                Save();
            }
        }

        /// <summary>
        /// Only shows the dialog, suggesting the current name without its extension. The save
        /// itself happens in saveAsFileDialog_FileOk, and cancelling writes nothing.
        /// </summary>
        private void SaveAsNewFile()
        {
            saveAsFileDialog.Title = "Save Model";
            saveAsFileDialog.FileName = Path.GetFileNameWithoutExtension(fileHelper.FileName);
            saveAsFileDialog.ShowDialog(this);
        }

        /// <summary>
        /// With a project link, every command from the editor's transactions is gathered in stored
        /// order and passed to the provider along with the WBS path-to-label map. This happens
        /// before the local file is written.
        /// </summary>
        private void Save()
        {
            this.Cursor = Cursors.WaitCursor;

            // Save any changes back to the project link
            if (provider != null)
            {
                List<ICommand> commands = new List<ICommand>();
                foreach (ITransaction transaction in editor.Transactions)
                {
                    commands.AddRange(transaction.Commands);
                }

                provider.Save(commands, editor.Project.Model.WbsTree.WbsPathToLabelMap(), true, connection.UseNativeWbs);
            }

            fileHelper.Save();
            LogAction("Saved: {0}", Path.GetFileNameWithoutExtension(fileHelper.FileName));
            settings.AddMruFile(fileHelper.FileName);

            RefreshChangeButtons();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A fresh editor is created before loading, so the loaded project never mixes with the
        /// previous one. For a project link, the provider is built from the file's settings. The
        /// plan is then loaded from that provider, unless it is the null provider, in which case
        /// the project read from the file is shown as it is.
        /// </summary>
        private void Open(string fileName)
        {
            log.Info("Open(\'{0}\')", fileName);
            if (File.Exists(fileName))
            {
                this.Cursor = Cursors.WaitCursor;

                InitialiseFileHelper();
                fileHelper.Load(fileName);

                if (fileHelper.IsProjectLink)
                {
                    ConfigureProvider();

                    if (!(provider is NullPlanProvider))
                    {
                        OpenProjectLink();
                    }
                }

                LogAction("Opened: {0}", Path.GetFileNameWithoutExtension(fileHelper.FileName));

                DisplayModel();

                settings.AddMruFile(fileName);
                CheckIfRecoveryFileExists();

                this.Cursor = Cursors.Default;
            }
            else
            {
                // A missing file is reported and its entry is dropped from the recently used list.
                MessageBox.Show(string.Format("\'{0}' cannot be found", fileName), "Missing File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                settings.RemoveMruFile(fileName);
            }
        }

        /// <summary>
        /// Looks up the provider named in the loaded project's synchronizer settings among the
        /// configurations found from the assembly path. It builds the provider passing this form,
        /// which implements IProviderProgressHandler.
        /// </summary>
        private void ConfigureProvider()
        {
            string providerName = fileHelper.Editor.Project.Synchronizer.Provider;
            ProjectProviderConfigCache cache = new ProjectProviderConfigCache();
            cache.LoadFromAssemblyPath();
            ProjectProviderConfig providerConfig = cache.Config(providerName);

            provider = PlanProviderFactory.CreateProvider(providerConfig, this);
        }

        #endregion

        #region Synchronization

        /// <summary>
        /// Only an OK result logs the current local time as the last synchronization. A linked model
        /// synchronises through the provider connected when the link was opened; otherwise the dialog
        /// makes its own from the model's synchronizer.
        /// </summary>
        private void Synchronize()
        {
            SynchronizeDialog syncDialog = new SynchronizeDialog(editor, provider);

            DialogResult result = syncDialog.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                LogAction("Last synchronized on {0}.", DateTime.Now);
            }
        }

        #endregion

        #region Check Recovery File

        /// <summary>
        /// This box can only return Yes or No. Yes loads the recovered changes; No deletes the
        /// recovery file, so the same prompt is not offered again.
        /// </summary>
        private void CheckIfRecoveryFileExists()
        {
            if (fileHelper.RecoveryFileExists)
            {
                DialogResult result = MessageBox.Show("Unsaved changes have been found, would you like to recover them?", "Recover Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (result == DialogResult.Yes)
                {
                    fileHelper.LoadRecoveryFile();
                }
                else if (result == DialogResult.No)
                {
                    fileHelper.DeleteRecoveryFile();
                }
            }
        }

        #endregion

        #region Save Prompt Method

        /// <summary>
        /// Returns No when there is nothing to undo, so callers go ahead without a prompt. Yes
        /// saves first, possibly through Save As, and is also returned. mnuFileOpen_Click stops
        /// only on Cancel.
        /// </summary>
        private DialogResult AskUserToSaveChanges()
        {
            DialogResult result = DialogResult.No;   

            if(editor.Transactions.Count > 0)
            {
                result = MessageBox.Show("Save changes to existing file?", "Save Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            }

            if (result == DialogResult.Yes)
            {
                SaveInExistingFile();
            }

            return result;
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Keeps the visible panel in step with the ribbon tab the user picks.
        /// </summary>
        private void rbnMain_SelectedTabChanged(object sender, EventArgs e)
        {
            MakeSelectedTabVisible();
        }

        private void mnuFileSave_Click(object sender, EventArgs e)
        {
            SaveInExistingFile();
        }

        private void mnuFileSaveAs_Click(object sender, EventArgs e)
        {
            SaveAsNewFile();
        }

        private void mnuFilePrintWbs_Click(object sender, EventArgs e)
        {
            PreviewWbsTree();
        }

        private void mnuFilePrintActivity_Click(object sender, EventArgs e)
        {
            PreviewCurrentActivity();
        }

        private void mnuFilePrintSequence_Click(object sender, EventArgs e)
        {
            PreviewActivities();
        }

        private void mnuFilePrintMatrix_Click(object sender, EventArgs e)
        {
            PreviewMatrix();
        }

        private void mnuFilePrintBlocks_Click(object sender, EventArgs e)
        {
            PreviewBlocks();
        }

        private void mnuFilePrintInformation_Click(object sender, EventArgs e)
        {
            PreviewInformationFlows();
        }

        private void mnuFilePrintDocuments_Click(object sender, EventArgs e)
        {
            PreviewDocuments();
        }

        private void mnuFilePrintCodes_Click(object sender, EventArgs e)
        {
            PreviewCodeTree();
        }

        /// <summary>
        /// Each preview uses the window title as the report footer and disposes the generator when
        /// done. Any exception becomes a message box instead of propagating to the ribbon.
        /// </summary>
        private void PreviewWbsTree()
        {
            try
            {
                using (ReportGenerator generator = new ReportGenerator(editor))
                {
                    generator.ReportFooter = this.Text;
                    generator.PreviewWbsTree(wbsTreeView);
                }
            }
            catch
            {
                MessageBox.Show("Unable to preview a report of the WBS tree.", "Problem Previewing Report", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void PreviewCurrentActivity()
        {
            try
            {
                using (ReportGenerator generator = new ReportGenerator(editor))
                {
                    generator.ReportFooter = this.Text;
                    generator.PreviewActivityView(activityView);
                }
            }
            catch
            {
                MessageBox.Show("Unable to preview a report of the selected activity.", "Problem Previewing Report", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same pattern as PreviewWbsTree; the activities list passes ten column codes and true,
        /// while the flow and document lists pass five codes and false.
        /// </summary>
        private void PreviewActivities()
        {
            try
            {
                using (ReportGenerator generator = new ReportGenerator(editor))
                {
                    generator.ReportFooter = this.Text;
                    generator.PreviewListView(activitiesView, "Activities", string.Empty, "L,C,C,C,C,C,C,C,C,L", true);
                }
            }
            catch
            {
                MessageBox.Show("Unable to preview a report of the activity sequence.", "Problem Previewing Report", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void PreviewMatrix()
        {
            try
            {
                using (ReportGenerator generator = new ReportGenerator(editor))
                {
                    generator.ReportFooter = this.Text;
                    generator.PreviewMatrix(matrixView);
                }
            }
            catch
            {
                MessageBox.Show("Unable to preview a report of the matrix.", "Problem Previewing Report", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void PreviewBlocks()
        {
            try
            {
                using (ReportGenerator generator = new ReportGenerator(editor))
                {
                    generator.ReportFooter = this.Text;
                    generator.PreviewBlockView(blocksView);
                }
            }
            catch
            {
                MessageBox.Show("Unable to preview a report of the blocks.", "Problem Previewing Report", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void PreviewInformationFlows()
        {
            try
            {
                using (ReportGenerator generator = new ReportGenerator(editor))
                {
                    generator.ReportFooter = this.Text;
                    generator.PreviewListView(informationFlowsView, "Information Flows", string.Empty, "L,C,C,L,L", false);
                }
            }
            catch
            {
                MessageBox.Show("Unable to preview a report of the information flows.", "Problem Previewing Report", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void PreviewDocuments()
        {
            try
            {
                using (ReportGenerator generator = new ReportGenerator(editor))
                {
                    generator.ReportFooter = this.Text;
                    generator.PreviewListView(documentsView, "Documents", string.Empty, "L,L,L,L,L", false);
                }
            }
            catch
            {
                MessageBox.Show("Unable to preview a report of the project documents.", "Problem Previewing Report", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void PreviewCodeTree()
        {
            try
            {
                using (ReportGenerator generator = new ReportGenerator(editor))
                {
                    generator.ReportFooter = this.Text;
                    generator.PreviewCodeTreeView(codeTreeView, "Code Tree");
                }
            }
            catch
            {
                MessageBox.Show("Unable to preview a report of the code tree.", "Problem Previewing Report", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void mnuFileSynchronize_Click(object sender, EventArgs e)
        {
            Synchronize();
        }

        /// <summary>
        /// Shows the wizard tab even when the licence or question check in DisplayModel hid it.
        /// </summary>
        private void mnuFileWizardEditor_Click(object sender, EventArgs e)
        {
            rtbWizardView.Visible = true;
            rbnMain.SelectedTab = rtbWizardView;
        }

        /// <summary>
        /// Runs only after the user confirms a name. Any recovery file is deleted while the helper
        /// still has its old file name, and then the model is saved under the new name.
        /// </summary>
        private void saveAsFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (fileHelper.RecoveryFileExists)
            {
                fileHelper.DeleteRecoveryFile();
            }

            fileHelper.FileName = saveAsFileDialog.FileName;
            Save();
        }

        /// <summary>
        /// Offers to save pending changes first. The open dialog is shown unless that prompt was
        /// cancelled, and the file is opened from the dialog's FileOk handler.
        /// </summary>
        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            DialogResult result = AskUserToSaveChanges();

            if (result != DialogResult.Cancel)
            {
                // Cancel was not pressed
                openFileDialog.Title = "Open Model";
                openFileDialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the chosen file, which replaces the current editor, navigator and views.
        /// </summary>
        private void openFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Open(openFileDialog.FileName);
        }
        #endregion Event Handlers
    }
}
