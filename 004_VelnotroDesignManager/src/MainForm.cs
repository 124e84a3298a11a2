/*
 * Runs the main ribbon window of the manager application. The constructor builds the ribbon, views
 * and stage buttons; settings, the file helper, the editor and the registration check wait until
 * the form is first shown. Once the program is registered, a ten-second timer saves a recovery
 * file and rechecks the licence at most once an hour. Opening a file rebuilds the file helper,
 * editor, project, process manager and workflow engine together, and moves the undo, redo and
 * commit handlers to the new editor, so only the current editor raises them. After a load, the
 * active work plan's status sets the form's state, and the file joins the recent-files list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using C1.Win.C1Ribbon;
using Velnotro.Common.Logging;
using Velnotro.Common.Helpers;
using Velnotro.Common.Srm;
using Velnotro.Windows.Forms;
using Velnotro.Windows.Forms.Common;
using Velnotro.Windows.Forms.Tasks;
using Velnotro.Windows.Forms.Reports;
using Velnotro.Windows.Forms.Settings;
using Velnotro.Windows.Helpers.Models;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Math;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Managing;
using Velnotro.Managing.Workflow;

namespace Velnotro.Design.Manager
{
    public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm, IManagerApplication
    {
        #region Fields

        /// <summary>
        /// Created anew on each load in LoadFileToProject for the editor of that load; nothing in
        /// this form reads it elsewhere.
        /// </summary>
        private ProcessManager processManager;
        private string columnHeadingString;
        /// <summary>
        /// Always taken from fileHelper.Editor, so it is replaced whenever the file helper is;
        /// project is read from it at the same time.
        /// </summary>
        private IProjectEditor editor;
        private FileHelper fileHelper;
        private ListViewItem[] itemArray;
        private int itemIndex;
        private float nameColumnWidth;
        private Dictionary<string, IResponsibleEntity> nameToResponsibleEntityMap;
        private IProjectNavigator navigator;
        private IProject project;
        private System.Windows.Forms.Timer recoveryFileChecker;
        private Task selectedTask;
        private WorkPlan selectedWorkPlan;
        private ApplicationSettings settings;
        private StatisticsHelper statisticsHelper;
        private string subtitleString;
        private string titleString;
        /// <summary>
        /// Built once in InitialiseStageControls during construction and handed to each new
        /// ManagerWorkflowEngine, so it must exist before InitialiseFileHelper runs.
        /// </summary>
        private Dictionary<WorkplanStage, RibbonButton> stageToButtonMap;
        /// <summary>
        /// Inverse of stageToButtonMap, with one entry per button; the two must stay in step.
        /// </summary>
        private Dictionary<RibbonButton, WorkplanStage> buttonToStageMap;
        private ManagerWorkflowEngine workflowEngine;

        private readonly Font fontForPrintingBody = new Font("Ariel", 10f);
        private readonly Font fontForPrintingHeadings = new Font("Ariel", 10f, FontStyle.Bold);
        /// <summary>
        /// Fixed width in the same float units as nameColumnWidth.
        /// </summary>
        private readonly float numberColumnWidth = 100f;
        /// <summary>
        /// A single PageSettings instance kept for the life of the form.
        /// </summary>
        private readonly PageSettings pageSettings = new PageSettings();

        private System.ComponentModel.IContainer components;
        private RibbonConfigToolBar tbrMainConfig;
        private RibbonApplicationMenu mnuMain;
        private RibbonQat tbrMainQuick;
        private C1Ribbon rbnMain;
        private C1StatusBar sbrMain;
        private RibbonButton mnuFileOpen;
        private RibbonButton mnuFileSave;
        private RibbonButton mnuFileSaveAs;
        private RibbonButton mnuFileSynchronize;
        private RibbonListItem rliRecentModels;
        private RibbonLabel lblRecentProjects;
        private RibbonListItem rliRecentModelsSeparator;
        private RibbonSeparator rlsRecentModelsSeparator;
        private RibbonListItem rliFileMru1;
        private RibbonButton mnuFileMru1;
        private RibbonListItem rliFileMru2;
        private RibbonButton mnuFileMru2;
        private RibbonListItem rliFileMru3;
        private RibbonButton mnuFileMru3;
        private RibbonListItem rliFileMru4;
        private RibbonButton mnuFileMru4;
        private RibbonButton mnuFileExit;
        private RibbonSplitButton btnUndo;
        private RibbonButton btnRedo;
        private RibbonButton btnBack;
        private RibbonButton btnForward;
        private RibbonTab rtbWorkplanManager;
        private RibbonGroup grpView;
        private RibbonGroup grpTools;
        private RibbonGroup grpUndoRedo;
        private RibbonButton btnSettings;
        private RibbonToggleGroup ribbonToggleGroup1;
        private RibbonToggleGroup ribbonToggleGroup2;
        private RibbonLabel lblStatus;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveAsFileDialog;
        private RibbonTab rtbWorkplanAnalyser;
        private RibbonGroup grpOutput;
        private RibbonGroup grpAnalysis;
        private RibbonToggleGroup ribbonToggleGroup3;
        private RibbonToggleButton btnTable;
        private RibbonGroup grpSubject;
        private RibbonToggleGroup ribbonToggleGroup4;
        private RibbonToggleButton btnChart;
        private RibbonToggleGroup ribbonToggleGroup5;
        private RibbonToggleButton btnTaskFinder;
        private RibbonToggleGroup ribbonToggleGroup6;
        private RibbonToggleButton btnWorkplans;
        private RibbonGroup grpTasks;
        private RibbonButton btnAddSelected;
        private RibbonButton btnEdit;
        private RibbonButton btnRemove;
        private Panel pnlWorkplanAnalyser;
        private TaskReportView taskReportView;
        private SplitContainer splWorkplanManager;
        private WorkPlanListView workPlanListView;
        private TaskFinderView taskFinderView;
        private WorkPlanView workPlanView;
        private RibbonComboBox cboReportType;
        private RibbonComboBox cboResponsibility;
        private ConstraintReportView constraintReportView;
        private ActivityReportView activityReportView;
        private ReasonReportView reasonReportView;
        private RibbonToggleButton btnWorkplanAnalysis;
        private RibbonToggleButton btnBaselineAnalysis;
        private RibbonToggleButton btnConstraintsAnalysis;
        private RibbonToggleButton btnReasonsAnalysis;
        private RibbonTab rtbWorkplanOrganiser;
        private RibbonGroup grpRequirements;
        private SplitContainer splWorkplanOrganiser;
        private WorkPlanView workPlanViewForOrganiser;
        private TaskView taskView;
        private RibbonButton btnEditRequirement;
        private RibbonGroup grpOutputs;
        private RibbonGroup grpConstraints;
        private RibbonGroup grpReasons;
        private RibbonGroup grpNotes;
        private RibbonButton btnEditOutput;
        private RibbonButton btnAddConstraint;
        private RibbonButton btnEditConstraint;
        private RibbonButton btnRemoveConstraint;
        private RibbonButton btnAddReason;
        private RibbonButton btnEditReason;
        private RibbonButton btnRemoveReason;
        private RibbonButton btnAddNote;
        private RibbonButton btnEditNote;
        private RibbonButton btnRemoveNote;
        private RibbonButton mnuFileSaveAnalysisAs;
        private PrintPreviewDialog printPreviewDialog;
        private PrintDocument printDocument;
        private PageSetupDialog pageSetupDialog;
        private RibbonButton btnHelp;
        private RibbonSplitButton mnuFilePrint;
        private RibbonButton mnuFilePrintView;
        private RibbonButton mnuFilePrintWorkplan;
        private RibbonButton mnuFilePrintDashboard;
        private SaveFileDialog saveAnalysisAsFileDialog;
        private RibbonSplitButton mnuFileExport;
        private RibbonButton mnuFileExportCurrent;
        private RibbonButton mnuFileExportAll;
        private SaveFileDialog exportFileDialog;
        private RibbonButton mnuFileExportTask;
        private RibbonButton mnuFileOptions;
        private RibbonGroup grpUpdate;
        private RibbonButton btnAddFilter;
        private RibbonButton btnResetBaseline;
        private RibbonButton mnuFileNew;
        private RibbonButton mnuFilePrintAnalysis;
        private RibbonGroup grpAction;
        private RibbonButton btnExportWorkplan;
        private RibbonButton btnSyncronizeWithPlan;
        private RibbonButton btnCreateWorkplan;
        private System.Windows.Forms.ToolTip toolTip;
        private RibbonButton mnuFilePrintConstrainedTasks;
        private RibbonButton mnuFilePrintFailedTasks;
        private RibbonButton btnReschedule;
        private RibbonButton btnViewLogFile;
        private RibbonGroup grpStage;
        private RibbonButton btnFixedCreate;
        private RibbonButton btnFixedExport;
        private RibbonButton btnFixedImport;
        private RibbonButton btnFixedReport;
        private RibbonLabel mnuFilePrintLabel;
        private RibbonLabel mnuFileExportLabel;
        private RibbonButton btnSplit;
        private RibbonButton btnImportProgress;
        private RibbonGroup grpNextStep;
        private RibbonButton btnNextStep;
        private RibbonButton btnPublishDashboard;
        private RibbonGroup grpRepeatSteps;
        private RibbonButton btnPreviousStep;
        private RibbonButton btnRemoveWorkplan;
        private RibbonSeparator sepRemoveWorkplan;
        private RibbonButton btnAdvice;
        private RibbonSeparator ribbonSeparator1;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// The designer controls must exist before Initialise, because Initialise wires their
        /// events and fills the stage map from the button fields.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Initialise();
        }

        #endregion Constructor

        #region Settings

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Startup is deferred to Shown rather than the constructor, so the registration dialog
            // and a possible Close both happen with the form already displayed.
            log.Info("Version {0}", AboutDialog.AssemblyVersion);

            // StartUp comes before ChangeColorScheme; if registration closes the form, the colour
            // calls still run on the closing form.
            StartUp();
            ChangeColorScheme();
        }

        private void ChangeColorScheme()
        {
			splWorkplanOrganiser.BackColor = VelnotroDialog.Mid;
			workPlanViewForOrganiser.BackColor = VelnotroDialog.Light;
			taskView.BackColor = VelnotroDialog.Light;

			splWorkplanManager.BackColor = VelnotroDialog.Mid;
			taskFinderView.BackColor = VelnotroDialog.Light;
			workPlanView.BackColor = VelnotroDialog.Light;
        }

        /// <summary>
        /// Builds a fresh file helper, editor, project and navigator, then attaches the form's
        /// handlers to the new editor and navigator.
        /// </summary>
        private void InitialiseFileHelper()
        {
            // Handlers are first detached from the previous editor and navigator. Otherwise the
            // old objects would still call into this form, and repeated opens would pile up
            // subscriptions.
            if (editor != null)
            {
                editor.AfterCommit -= new TransactionHandler(editor_AfterCommit);
                editor.AfterUndo -= new TransactionHandler(editor_AfterUndo);
                editor.AfterRedo -= new TransactionHandler(editor_AfterRedo);
            }

            if (navigator != null)
            {
                navigator.AfterCommit -= new CommandHandler(navigator_AfterCommit);
            }

            fileHelper = new FileHelper();
            editor = fileHelper.Editor;
            project = editor.Project;
            navigator = new ProjectNavigator();

            editor.AfterCommit += new TransactionHandler(editor_AfterCommit);
            editor.AfterUndo += new TransactionHandler(editor_AfterUndo);
            editor.AfterRedo += new TransactionHandler(editor_AfterRedo);
            navigator.AfterCommit += new CommandHandler(navigator_AfterCommit);

            // The engine is bound to this particular editor and the prebuilt stage map, so it is
            // recreated whenever the editor changes.
            workflowEngine = new ManagerWorkflowEngine(editor, stageToButtonMap, this);
        }

        /// <summary>
        /// Runs at construction, before any file helper exists, so project is still null here and
        /// the title shows only the product name and version.
        /// </summary>
        private void Initialise()
        {
            statisticsHelper = new StatisticsHelper();
            InitialiseTitleBar();
            InitialiseExitButton();
            InitialisePanels();
            InitialiseToolBar();
            workPlanListView.WorkPlanChanged += new WorkPlanListView.WorkPlanEventHandler(workPlanListView_WorkPlanChanged);
            workPlanView.TaskDoubleClicked += new WorkPlanView.TaskDoubleClickedEventHandler(workPlanViews_ShowTaskView);
            workPlanViewForOrganiser.TaskClicked += new WorkPlanView.TaskClickedEventHandler(workPlanViews_ShowTaskView);
            InitialiseStageControls();
        }

        /// <summary>
        /// Initalises the stage-update buttons with a dictionary for association of stage with button. 
        /// The buttons are invoked in the same order from design specifications (Allocate) 
        /// to the publishing of a new workplan version to the group.
        /// </summary>
        private void InitialiseStageControls()
        {
            // Each workflow stage maps to the one ribbon button that performs it.
            stageToButtonMap = new Dictionary<WorkplanStage, RibbonButton>()
            {
                {WorkplanStage.Delete, btnRemoveWorkplan},
                {WorkplanStage.Create, btnCreateWorkplan},
                {WorkplanStage.Export, btnExportWorkplan},
                {WorkplanStage.Import, btnImportProgress},
                {WorkplanStage.Synchronize, btnSyncronizeWithPlan},
                {WorkplanStage.Report, btnPublishDashboard}
            };

            buttonToStageMap = new Dictionary<RibbonButton, WorkplanStage>();
            // Dictionary.Add throws on a duplicate key, so this loop relies on every button in
            // stageToButtonMap being distinct.
            foreach (KeyValuePair<WorkplanStage, RibbonButton> pair in stageToButtonMap)
            {
                buttonToStageMap.Add(pair.Value, pair.Key);
            }
        }

        /// <summary>
        /// Turns licence features into control visibility: the Export feature gates the export
        /// button, and the Library feature gates the constraint group, constraint analysis and
        /// constrained-task printing. It is called again after a failed licence check and after the
        /// licence dialog closes, so visibility follows the latest answer.
        /// </summary>
        private void ApplyLicence()
        {
            bool authorisedForStreaming = Protector.IsLicensed(Feature.Export);
            bool authorisedForLibrary = Protector.IsLicensed(Feature.Library);

            btnExportWorkplan.Visible = authorisedForStreaming;
            grpConstraints.Visible = authorisedForLibrary;
            btnConstraintsAnalysis.Visible = authorisedForLibrary;
            mnuFilePrintConstrainedTasks.Visible = authorisedForLibrary;
        }

        private void InitialiseToolBar()
        {
            mnuFileExit.Click += new EventHandler(mnuFileExit_Click);
            btnUndo.Click += new EventHandler(btnUndo_Click);
            btnRedo.Click += new EventHandler(btnRedo_Click);
            btnBack.Click += new EventHandler(btnBack_Click);
            btnForward.Click += new EventHandler(btnForward_Click);

            mnuFileMru1.Click += new EventHandler(mnuFileMru_Click);
            mnuFileMru2.Click += new EventHandler(mnuFileMru_Click);
            mnuFileMru3.Click += new EventHandler(mnuFileMru_Click);
            mnuFileMru4.Click += new EventHandler(mnuFileMru_Click);

            // The executable name alone picks the ribbon style: the two reporter names get the
            // black Office 2007 style and everything else gets the blue one.
            switch (Velnotro.Common.Logging.Logger.ExeName)
            {
                case "Velnotro.Design.Reporter":
                case "Velnotro.Project.Reporter":
                    rbnMain.VisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
                    break;
                default:
                    rbnMain.VisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Blue;
                    break;
            }
        }

        /// <summary>
        /// Settings load first, because the recent-file buttons they fill are needed before any
        /// open. The file helper comes next, so an editor and project exist even when the
        /// registration dialog closes the form.
        /// </summary>
        private void StartUp()
        {
            GetSettings();
            InitialiseFileHelper();

            CheckRegistration();

            // IsRegistered is read again after CheckRegistration, since the dialog may have
            // registered the program. While it stays unregistered, the recovery timer never starts
            // and licence visibility is never applied.
            if (Protector.IsRegistered)
            {
                InitialiseSecurityKeyChecker();
                ApplyLicence();
            }
        }

        /// <summary>
        /// Shows the registration dialog only when unregistered, and closes the main form if the
        /// dialog reports a shutdown.
        /// </summary>
        private void CheckRegistration()
        {
            if (!Protector.IsRegistered)
            {
                RegistrationDialog registrationDialog = new RegistrationDialog();
                registrationDialog.ShowDialog(this);

                if (registrationDialog.Shutdown)
                {
                    this.Close();
                }
            }
        }

        private void GetSettings()
        {
            IList<RibbonButton> mruControls = new List<RibbonButton>()
            {
                mnuFileMru1,
                mnuFileMru2,
                mnuFileMru3,
                mnuFileMru4
            };
            // The four MRU buttons are passed in this order, so the settings object fills them
            // from the first slot to the fourth.
            settings = new ApplicationSettings(this, mruControls);
            settings.Load();
        }

        #endregion Settings

        #region File Handling

        /// <summary>
        /// Ticks every 10000 ms (ten seconds). Setting Enabled to false is undone at once by Start,
        /// which enables the timer, so ticking begins immediately.
        /// </summary>
        private void InitialiseSecurityKeyChecker()
        {
            recoveryFileChecker = new System.Windows.Forms.Timer();
            recoveryFileChecker.Interval = 10000;
            recoveryFileChecker.Tick += new EventHandler(recoveryFileChecker_Tick);
            recoveryFileChecker.Enabled = false;
            recoveryFileChecker.Start();
        }

        /// <summary>
        /// Each tick saves the recovery file first and then calls CheckLicense, which itself
        /// returns early unless an hour has passed.
        /// </summary>
        private void recoveryFileChecker_Tick(object sender, EventArgs e)
        {
            fileHelper.SaveRecoveryFile();
            CheckLicense();
        }

        /// <summary>
        /// Starts true and is overwritten only by CheckLicense.
        /// </summary>
        private bool isLicensed = true;
        /// <summary>
        /// DateTime.MinValue makes the first tick always perform a real check; adding an hour to it
        /// cannot overflow.
        /// </summary>
        private DateTime previousLicenseCheck = DateTime.MinValue;

        private void CheckLicense()
        {
            // Throttles the check to once an hour. For example, after a check at 09:00, a tick at
            // 09:30 returns here, while a tick at 10:00:05 checks again.
            if (previousLicenseCheck.AddHours(1) > DateTime.Now)
            {
                return;
            }
            else
            {
                // The time is recorded before the check, so even a failed check waits a full hour
                // before the next one.
                previousLicenseCheck = DateTime.Now;
            }

            isLicensed = Protector.IsLicensed(Feature.VelnoTro);
            if (!isLicensed)
            {
                ApplyLicence();
                // The timer is stopped while the modal licence dialog is open, so no recovery
                // saves or checks run from ticks inside its message loop. It restarts only if the
                // user does not choose to shut down.
                recoveryFileChecker.Stop();
                LicenseDialog licenseDialog = new LicenseDialog(Feature.VelnoTro);
                licenseDialog.ShowDialog(this);
                if (licenseDialog.Shutdown)
                {
                    this.Close();
                }
                else
                {
                    ApplyLicence();
                    recoveryFileChecker.Start();
                }
            }
        }

        #endregion File Handling

        #region Setting State

        private void InitialiseTitleBar()
        {
            if (project == null)
            {
                this.Text = String.Format("{0} {1}", Application.ProductName, Application.ProductVersion);
            }
            else
            {
                this.Text = String.Format("{0} {1} - {2}", Application.ProductName, Application.ProductVersion, project.Name);
            }
        }

        private void InitialiseExitButton()
        {
        }

        /// <summary>
        /// The three tab panels and the report views all fill the same client area. The panels
        /// start hidden, and MakeSelectedTabVisible later shows the one for the chosen tab.
        /// </summary>
        private void InitialisePanels()
        {
            mnuMain.DropDownWidth = 400;
            splWorkplanManager.Dock = DockStyle.Fill;
			splWorkplanOrganiser.Dock = DockStyle.Fill;
            pnlWorkplanAnalyser.Dock = DockStyle.Fill;
			taskReportView.Dock = DockStyle.Fill;
            activityReportView.Dock = DockStyle.Fill;
            constraintReportView.Dock = DockStyle.Fill;
            reasonReportView.Dock = DockStyle.Fill;
			splWorkplanManager.Visible = false;
			splWorkplanOrganiser.Visible = false;
            pnlWorkplanAnalyser.Visible = false;
            VelnotroDialog.ApplyColorScheme(this);
        }

        private void SetEnablingOfFileMenuItems()
        {
            mnuFileNew.Enabled = true;
            mnuFileSave.Enabled = true;
            mnuFileSaveAs.Enabled = true;
            mnuFileSynchronize.Enabled = true;
            mnuFilePrint.Enabled = true;
            mnuFileExport.Enabled = true;
            mnuFileExportAll.Enabled = true;
            mnuFileExportCurrent.Enabled = true;
            // Task export stays disabled even when every other file and export item is turned on.
            mnuFileExportTask.Enabled = false;
        }

        /// <summary>
        /// Exactly one panel is visible, matching the selected tab. Saving an analysis is only
        /// enabled on the analyser tab.
        /// </summary>
        private void MakeSelectedTabVisible()
        {
            splWorkplanManager.Visible = (rbnMain.SelectedTab == rtbWorkplanManager);
            splWorkplanOrganiser.Visible = (rbnMain.SelectedTab == rtbWorkplanOrganiser);
            bool visible = (rbnMain.SelectedTab == rtbWorkplanAnalyser);
            pnlWorkplanAnalyser.Visible = visible;
            mnuFileSaveAnalysisAs.Enabled = visible;
        }

        private void rtbWorkplanOrganiser_Select(object sender, EventArgs e)
        {
            taskView.Refresh();
        }

        private void EnableAllTabs()
        {
            rtbWorkplanManager.Enabled = true;
            rtbWorkplanOrganiser.Enabled = true;
            rtbWorkplanAnalyser.Enabled = true;
        }

        /// <summary>
        /// Adds one ConstraintType named by each NotReadyType dictionary value, with no check for
        /// existing names. OpenProject calls it only when the project has no constraint types at
        /// all.
        /// </summary>
        public void CreateInitialConstraintTypes()
        {
            foreach (KeyValuePair<NotReadyType, string> keyValue in EnumHelper<NotReadyType>.ToDictionary())
            {
                ConstraintType constraintType = new ConstraintType(keyValue.Value);
                project.ModelManager.ConstraintTypes.Add(constraintType);
            }
        }

        #endregion Setting State

        #region Workplan Organiser

        /// <summary>
        /// Sets the organiser tab from three flags. Every edit and remove button starts disabled,
        /// whatever the flags say. The add-constraint and add-reason buttons need both taskEditable
        /// and their own flag: with taskEditable true and constraintAddable false, add-note is
        /// enabled but add-constraint is not.
        /// </summary>
        private void InitialiseWorkplanOrganiser(bool taskEditable, bool constraintAddable, bool reasonAddable)
        {
            taskView.Enabled = true;
            taskView.Editable = taskEditable;
            grpRequirements.Enabled = taskEditable;
            grpConstraints.Enabled = taskEditable;
            grpOutputs.Enabled = taskEditable;
            grpReasons.Enabled = taskEditable;
            grpNotes.Enabled = taskEditable;

            btnEditRequirement.Enabled = false;

            btnEditOutput.Enabled = false;

            btnEditConstraint.Enabled = false;
            btnRemoveConstraint.Enabled = false;
            btnEditReason.Enabled = false;
            btnRemoveReason.Enabled = false;

            btnEditNote.Enabled = false;
            btnRemoveNote.Enabled = false;

            btnAddConstraint.Enabled = (taskEditable) ? constraintAddable : false;
            btnAddReason.Enabled = (taskEditable) ? reasonAddable : false;
            btnAddNote.Enabled = taskEditable;
        }

        #endregion Workplan Organiser

        #region Workplan Analysis

        private void InitialiseWorkplanAnalysis()
        {
            btnWorkplanAnalysis.Enabled = true;
            btnBaselineAnalysis.Enabled = true;
            btnConstraintsAnalysis.Enabled = true;
            btnReasonsAnalysis.Enabled = true;
        }

        #endregion Workplan Analysis

        #region Save Menu
        /// <summary>
        /// The chosen name is stored on the file helper before Save, so Save, the status text and
        /// later MRU entries all use the new name.
        /// </summary>
        private void saveAsFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            fileHelper.FileName = saveAsFileDialog.FileName;
            Save();
        }

        private void openFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Open(openFileDialog.FileName);
        }

        #endregion Save Menu

        #region Save File

        /// <summary>
        /// With no current file name, this shows the save dialog instead; the actual write then
        /// happens in saveAsFileDialog_FileOk, not here.
        /// </summary>
        private void SaveInExistingFile()
        {
            if (fileHelper.FileName == String.Empty)
            {
                SaveAsNewFile();
                return;
            }

            Save();
        }

        private void SaveAsNewFile()
        {
            saveAsFileDialog.Title = "Save Project";
            // Pre-fills the dialog with the current name minus its extension.
            saveAsFileDialog.FileName = System.IO.Path.GetFileNameWithoutExtension(fileHelper.FileName);
            saveAsFileDialog.ShowDialog(this);
        }

        /// <summary>
        /// Shows the wait cursor around the write, reports the saved name without extension in the
        /// status bar, and refreshes the ribbon.
        /// </summary>
        private void Save()
        {
            Cursor = Cursors.WaitCursor;
            fileHelper.Save();
            UpdateStatus("Saved: {0}", System.IO.Path.GetFileNameWithoutExtension(fileHelper.FileName));
            RefreshRibbonState();
            Cursor = Cursors.Default;
        }

        #endregion Save File

        #region Open File

        /// <summary>
        /// A missing file is reported to the user and dropped from the recent-files list instead of
        /// being opened.
        /// </summary>
        private void Open(string fileName)
        {
            if (System.IO.File.Exists(fileName))
            {
                OpenProject(fileName);
                return;
            }

            MessageBox.Show(string.Format("'{0}' cannot be found", fileName), "Missing File", MessageBoxButtons.OK, MessageBoxIcon.Information);
            settings.RemoveMruFile(fileName);
        }

        /// <summary>
        /// An empty fileName means a new project. LoadFileToProject then skips loading, the
        /// settings dialog is shown and Synchronize runs, and the user is asked to save it under a
        /// name. For an existing file, the user is asked instead whether to save changes.
        /// </summary>
        private void OpenProject(string fileName)
        {
            LoadFileToProject(fileName);

            UpdateStatus("Opened: {0}", System.IO.Path.GetFileNameWithoutExtension(fileHelper.FileName));

            if (fileName == string.Empty)
            {
                ShowSettingsDialog(false);
                Synchronize(true, false);
            }

            // Ensures every project, new or loaded, has at least the default constraint types.
            if (project.ModelManager.ConstraintTypes.Count == 0)
            {
                CreateInitialConstraintTypes();
            }

            if (fileName == string.Empty)
            {
                SaveAsNewFile();
            }
            else
            {
                AskUserToSaveChanges();
            }

            Cursor = Cursors.WaitCursor;

            // Display and state are set only after loading, synchronising and naming, so they
            // reflect the final project.
            DisplayProject();
            SetFormToCurrentState();

			// Uses fileHelper.FileName rather than the argument, so a new project enters the MRU
			// list under the name picked in the save dialog.
			settings.AddMruFile(fileHelper.FileName);

			CheckIfRecoveryFileExists();

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Chooses the form state from the active work plan's status: Planned calls
		/// ChangeToManagedState, Draft calls SetFormToPlannedState, and Published calls
		/// ChangeToPublishedState. Any other status leaves the state as it was. A null active plan
		/// or WorkPlan.None gives the empty state, and DisplayButtonGroupForWorkingMode always runs
		/// afterwards.
		/// </summary>
		private void SetFormToCurrentState()
		{
			if ((project.ModelManager.ActiveWorkPlan != null) && (project.ModelManager.ActiveWorkPlan != WorkPlan.None))
			{
				switch (project.ModelManager.ActiveWorkPlan.Status)
				{
					case WorkPlanStatusType.Planned:
						ChangeToManagedState();
						break;
					case WorkPlanStatusType.Draft:
						SetFormToPlannedState();
						break;
					case WorkPlanStatusType.Published:
						ChangeToPublishedState();
						break;
					default:
						break;
				}
			}
			else
			{
				SetFormToEmptyState();
			}
			DisplayButtonGroupForWorkingMode();
		}

        /// <summary>
        /// Always starts from a new file helper, so nothing from the previous project or its event
        /// wiring carries over.
        /// </summary>
        private void LoadFileToProject(string fileName)
        {
            InitialiseFileHelper();
            if (fileName != string.Empty)
            {
                fileHelper.Load(fileName);
            }

            // editor and project are read again after Load, so they refer to whatever the helper
            // holds once the file is in.
            editor = fileHelper.Editor;
            project = editor.Project;

            processManager = new ProcessManager(editor);
            // Brings the active work plan's tasks up to date with the current activities as part
            // of every load, including a new, empty project.
            processManager.UpdateActiveWorkplanTasksWithCurrentActivities();

            // Replaces the engine made in InitialiseFileHelper, so the engine is bound to the
            // editor as it stands after loading.
            workflowEngine = new ManagerWorkflowEngine(editor, stageToButtonMap, this);
        }
        #endregion Open File
    }
}
