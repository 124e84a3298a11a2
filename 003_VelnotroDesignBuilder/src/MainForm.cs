/*
 * The main ribbon window of the planning tool. The constructor builds the controls and attaches
 * click handlers. When the window is first shown, StartUp loads user settings, creates a blank
 * model or opens the file named on the command line, and then checks registration. Only after
 * registration succeeds does it start the ten-second timer and apply licensed features to menus,
 * tabs and buttons. That order matters because ApplyLicence reads the open project. The
 * collapse-to-level buttons carry their target level as a boxed int in Tag, and the shared click
 * handlers cast it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Velnotro.Common;
using Velnotro.Common.Logging;
using Velnotro.Common.Srm;
using Velnotro.Integration.Common;
using C1.Win.C1Ribbon;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Forms.Activities;
using Velnotro.Windows.Forms.Blocks;
using Velnotro.Windows.Forms.Common;
using Velnotro.Windows.Forms.Matrix;
using Velnotro.Windows.Forms.Relationships;
using Velnotro.Windows.Forms.Settings;
using Velnotro.Windows.Forms.UserDefinedCodes;
using Velnotro.Windows.Forms.Wbs;
using Velnotro.Windows.Forms.Wizards;
using Velnotro.Windows.Helpers.Models;

namespace Velnotro.Design.Builder
{
  public partial class MainForm : C1RibbonForm, IProviderProgressHandler
  {
    /// <summary>
    /// Starts true and is overwritten by ApplyLicence with the SaveModelDesign feature; the same
    /// value drives the Enabled state of Save and Save As.
    /// </summary>
    private bool canSave = true;
    private bool isLicensed = true;

    // reference to Velnotro Windows Helpers Open and Save As dialog
    private FileHelper fileHelper;

    // project editor
    private IProjectEditor editor;

    // helper for navigating a project
    private IProjectNavigator navigator;

    // timer to search for recovery files
    private Timer recoveryFileChecker;

    // application settings
    private ApplicationSettings settings;

    // current wbs control
    private IWbsControl activeWbsControl;

    private IPlanProvider provider;

    // connection to the provider
    private IProjectConnection connection;

    // how long ago did we last check the license?
    private DateTime previousLicenseCheck = DateTime.MinValue;

    /// <summary>
    /// Designer-created container and controls from here down. InitializeComponent builds them all,
    /// and InitialiseToolBar attaches click handlers to many of them in code.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Its visual style is chosen in InitialiseToolBar from the executable name, not set by the
    /// designer.
    /// </summary>
    private C1Ribbon rbnMain;
    private RibbonApplicationMenu mnuMain;
    private RibbonConfigToolBar tbrMainConfig;
    private RibbonQat tbrMainQuick;
    private RibbonTab rtbActivityEditor;
    private RibbonGroup grpWbsEditing;
    private C1StatusBar sbrMain;
    private Panel pnlWbsEditor;
    private SplitContainer splWbsEditor;
    private WbsTreeView wbsTreeView;
    private WbsListView wbsListView;
    private RibbonButton btnRedo;
    private RibbonSplitButton btnUndo;
    private RibbonButton mnuFileSave;
    private SaveFileDialog saveAsFileDialog;
    private OpenFileDialog openFileDialog;
    private RibbonButton mnuFileSaveAs;
    private RibbonButton mnuFileOpen;
    private RibbonButton mnuFileExit;
    /// <summary>
    /// The four MRU buttons below are passed to ApplicationSettings in GetSettings, and all four
    /// share the mnuFileMru_Click handler.
    /// </summary>
    private RibbonListItem rliFileMru1;
    private RibbonButton mnuFileMru1;
    private RibbonListItem rliFileMru2;
    private RibbonButton mnuFileMru2;
    private RibbonListItem rliFileMru3;
    private RibbonButton mnuFileMru3;
    private RibbonListItem rliFileMru4;
    private RibbonButton mnuFileMru4;
    private RibbonListItem rliRecentModels;
    private RibbonLabel lblRecentModels;
    private RibbonListItem rliRecentModelsSeparator;
    private RibbonSeparator rlsRecentModelsSeparator;
    private RibbonGroup grpWbsView;
    /// <summary>
    /// Split button whose Tag defaults to level 1; its drop-down items carry levels 0 to 4 and
    /// share its click handler.
    /// </summary>
    private RibbonSplitButton btnWbsCollapseToLevel;
    private RibbonButton btnWbsCollapseToLevel0;
    private RibbonButton btnWbsCollapseToLevel1;
    private RibbonButton btnWbsCollapseToLevel2;
    private RibbonButton btnWbsCollapseToLevel3;
    private RibbonButton btnWbsCollapseToLevel4;
    private RibbonSeparator btnWbsCollapseToLevelSeparator;
    private RibbonLabel lblStatus;
    private RibbonButton btnAddHeading;
    private RibbonButton btnAddActivity;
    private RibbonSeparator sepEditingAdd;
    private RibbonButton btnRemoveWbsNode;
    private RibbonButton btnRenameWbsNode;
    private RibbonButton btnFindAndReplace;
    private RibbonGroup grpWbsClipboard;
    private RibbonButton btnCut;
    private RibbonButton btnCopy;
    private RibbonButton btnPaste;
    private RibbonGroup grpWbsActions;
    private RibbonButton btnMerge;
    private RibbonButton btnSplitActivity;
    private RibbonSeparator sepMoveUpOrDown;
    private RibbonButton btnMoveUp;
    private RibbonButton btnMoveDown;
    private RibbonGroup grpUndoRedo;
    private Panel pnlWbsPath;
    private TextBox txtLocation;
    private Label lblWbsLocation;
    private RibbonButton mnuFileSynchronize;
    private ActivityView activityView;
    private RibbonGroup grpOutputs;
    private RibbonButton btnAddOutput;
    private RibbonButton btnEditOutput;
    private RibbonButton btnRemoveOutput;
    private RibbonGroup grpDependencies;
    private RibbonButton btnAddDependency;
    private RibbonButton btnEditDependency;
    private RibbonButton btnRemoveDependency;
    private RibbonButton btnBack;
    private RibbonButton btnForward;
    private RibbonTab rtbSequenceView;
    private RibbonGroup grpSequencing;
    private RibbonButton btnOptimise;
    private Panel pnlSequenceView;
    private SplitContainer splSequencing;
    private ActivitiesView activitiesView;
    private MatrixView matrixView;
    private RibbonTab rtbBlockEditor;
    private RibbonGroup grpBlockEditorActions;
    private Panel pnlBlockEditor;
    private RibbonButton btnSequenceByWbs;
    private RibbonButton btnClearAllLocks;
    private RibbonGroup grpMatrixDependencies;
    private RibbonButton btnAddMatrixDependency;
    private RibbonButton btnEditMatrixDependency;
    private RibbonButton btnRemoveMatrixDependency;
    private RibbonSeparator sepOrderingOptimise;
    private RibbonSeparator sepOrderingLocks;
    private RibbonButton btnLockMoveUp;
    private RibbonButton btnLockMoveDown;
    private RibbonButton btnLockToggle;
    private RibbonGroup grpSequenceViewActions;
    private RibbonButton btnResolveConflicts;
    private SplitContainer splBlockEditor;
    private BlockListView blocksView;
    private BlockView blockView;
    private RibbonButton btnTearAnalysis;
    private RibbonTab rtbInformationView;
    private RibbonGroup grpInformationViewEdit;
    private RibbonButton btnAddInformation;
    private RibbonButton btnEditInformation;
    private RibbonButton btnRemoveInformation;
    private Panel pnlInformationView;
    private SplitContainer splInformationView;
    private InformationListView informationFlowsView;
    private RibbonButton mnuFileProjectSettings;
    private RibbonButton btnTearHistory;
    private RibbonButton btnAdvancedCopyWizard;
    private InformationView informationView;
    private RibbonButton mnuFileOptions;
    private RibbonMenu mnuFileImport;
    private RibbonButton mnuFileImportExcel;
    private RibbonButton mnuFileImportExisting;
    private RibbonMenu mnuFileExport;
    private RibbonButton mnuFileExportExcel;
    private RibbonLabel mnuFileImportLabel;
    private RibbonLabel mnuFileExportLabel;
    private RibbonMenu mnuFileNew;
    private RibbonLabel mnuNewLabel;
    private RibbonButton mnuFileNewBlank;
    private RibbonButton mnuFileNewWizard;
    private SaveFileDialog exportToExcelFileDialog;
    private SaveFileDialog exportToMergedFileDialog;
    private OpenFileDialog importExistingFileDialog;
    private OpenFileDialog importFromExcelFileDialog;
    private RibbonButton mnuFileExportMerged;
    private RibbonButton btnHelp;
    private RibbonGroup grpInformationViewActions;
    private RibbonButton btnRenameUnknown;
    private RibbonTab rtbDocumentView;
    private RibbonGroup grpDocumentViewActions;
    private RibbonButton btnAttachDocuments;
    private Panel pnlDocumentView;
    private SplitContainer splDocumentView;
    private DocumentListView documentsView;
    private DocumentView documentView;
    private RibbonButton btnImportDocument;
    private RibbonGroup grpDocumentViewEdit;
    private RibbonButton btnAddDocument;
    private RibbonButton btnEditDocument;
    private RibbonButton btnRemoveDocument;
    private RibbonButton btnGenerateInformation;
    private RibbonButton btnGenerateActivity;
    private RibbonTab rtbRelationshipView;
    private RibbonGroup grpRelationshipsViewView;
    private Panel pnlRelationshipView;
    private GraphView graphView;
    private RibbonButton btnRelationshipViewZoomIn;
    private RibbonButton btnRelationshipViewZoomOut;
    private RibbonButton btnRelationshipViewFullSize;
    private RibbonGroup grpRelationshipsViewLayout;
    private RibbonButton btnRelationshipsViewRefresh;
    private RibbonButton mnuFileExportDrarotroP6;
    private SaveFileDialog exportToDrarotroP6Dialog;
    private RibbonTab rtbCodeView;
    private RibbonGroup grpCodeViewEditType;
    private RibbonButton btnAddCodeType;
    private RibbonButton btnRenameCode;
    private RibbonButton btnRemoveCode;
    private RibbonSeparator btnAddCodeTypeSeparator;
    private Panel pnlCodeView;
    private SplitContainer splCodeView;
    private CodeTreeView codeTreeView;
    private RibbonButton btnAddCodeValue;
    private RibbonGroup grpCodeViewActivities;
    private RibbonButton btnAddActivitiesToCodeValue;
    private ActivityListView codeValueActivityView;
    private RibbonButton btnRemoveActivitiesFromCodeValue;
    private RibbonMenu mnuFilePrint;
    private RibbonLabel mnuFilePrintLabel;
    private RibbonButton mnuFilePrintActivity;
    private RibbonButton mnuFilePrintWbs;
    private RibbonButton btnViewLogFile;
    private RibbonButton mnuFileNewProjectLink;
    private RibbonProgressBar pbrOperation;
    private RibbonButton mnuFilePrintSequence;
    private RibbonButton mnuFilePrintMatrix;
    private RibbonButton mnuFilePrintBlocks;
    private RibbonButton mnuFilePrintInformation;
    private RibbonButton mnuFilePrintDocuments;
    private RibbonButton mnuFilePrintCodes;
    private RibbonButton mnuFileWizardEditor;
    private RibbonTab rtbWizardView;
    private RibbonGroup grpWizardView;
    /// <summary>
    /// Split button for collapsing the wizard question tree; its Tag starts at 0 and its caption is
    /// set by btnWizardCollapseToClick.
    /// </summary>
    private RibbonSplitButton btnWqsCollapseTo;
    private RibbonButton btnWqsCollapseToHeading;
    private RibbonButton btnWqsCollapseToSubHeading;
    private RibbonSeparator btnWbsCollapseToLevelSeparator1;
    private RibbonButton btnWqsCollapseToQuestion;
    private RibbonGroup grpWizardTest;
    private RibbonButton btnWizardPaste;
    private RibbonButton btnWizardCut;
    private RibbonButton btnWizardCopy;
    private RibbonGroup grpWizardBuild;
    private RibbonButton btnAddQuestion;
    private RibbonSeparator sepAddQuestion;
    private RibbonButton btnMoveQuestionUp;
    private RibbonButton btnMoveQuestionDown;
    private RibbonSeparator sepEditingAdd1;
    private RibbonButton btnWqsRename;
    private RibbonButton btnWqsRemove;
    private RibbonButton btnWqsFindAndReplace;
    private WizardDefinitionView wizardViewBuild;
    private RibbonGroup grpWizardActions;
    private RibbonButton btnWizardAboutEdit;
    private RibbonSeparator sepHeadings;
    private RibbonSeparator sepWizardClipboard;
    /// <summary>
    /// Build and Test toggle buttons; InitialiseToolBar starts the editor with Build pressed and
    /// the test group and view hidden.
    /// </summary>
    private RibbonToggleButton btnWizardViewBuild;
    private RibbonToggleButton btnWizardViewTest;
    private Panel pnlWizardView;
    private WizardTestView wizardViewTest;
    private RibbonToolBar tbrWizardTestRun;
    private RibbonButton btnWizardTestRunAdd;
    private RibbonSeparator sepWizardTestRunAdd;
    private RibbonButton btnWizardTestRunPlay;
    private RibbonButton btnWizardTestRunStop;
    private RibbonSeparator sepWizardTestRunStop;
    private RibbonButton btnWizardTestRunBack;
    private RibbonButton btnWizardTestRunNext;
    private RibbonSeparator sepWizardTestRunNext;
    private RibbonButton btnWizardTestRunEdit;
    private RibbonButton btnWizardTestRunRemove;
    private RibbonComboBox cboWizardTestRun;
    private RibbonButton mnuFileExportJson;
    private SaveFileDialog exportToJsonFileDialog;

    /// <summary>
    /// Builds the controls and wires handlers only; anything that needs settings, a project or the
    /// licence waits for StartUp on the Shown event.
    /// </summary>
    public MainForm()
    {
      InitializeComponent();
      // Must follow InitializeComponent, because Initialise reads and subscribes to the
      // designer-created controls.
      this.Initialise();
    }

    /// <summary>
    /// Logs the version and then runs StartUp. Doing this on Shown instead of in the constructor
    /// gives the registration dialog a visible owner window, and lets CheckRegistration close an
    /// already-created form.
    /// </summary>
    private void MainForm_Shown(object sender, EventArgs e)
    {
      MainForm.log.Info("Version {0}", AboutDialog.AssemblyVersion);
      this.StartUp();
    }

    /// <summary>
    /// Sets up title bar, panels and ribbon handlers, which need no project. Feature-dependent
    /// Enabled and Visible states are left to ApplyLicence.
    /// </summary>
    private void Initialise()
    {
      this.InitialiseTitleBar();
      this.InitialisePanels();
      this.InitialiseToolBar();
    }

    /// <summary>
    /// Maps each licensed feature to one command or view. Menu commands are disabled when
    /// unlicensed, while tabs and advanced buttons are hidden. It runs only from StartUp after
    /// registration succeeds, so an unregistered session keeps the designer defaults.
    /// </summary>
    private void ApplyLicence()
    {
      mnuFileOpen.Enabled = Protector.IsLicensed(Feature.LoadModelDesign);
      mnuFileImport.Enabled = Protector.IsLicensed(Feature.ImportData);
      mnuFileExport.Enabled = Protector.IsLicensed(Feature.ExportData);
      mnuFileExportDrarotroP6.Enabled = Protector.IsLicensed(Feature.P6ConvertDeIntegration);
      mnuFileNewWizard.Enabled = Protector.IsLicensed(Feature.NewModelFromTemplate);
      // Hidden rather than disabled, so users without the wizard editor feature never see this
      // entry.
      mnuFileWizardEditor.Visible = Protector.IsLicensed(Feature.ShowQuestionWizardEditor);
      // Synchronise is offered when any one of the three integration features is licensed, for
      // example P6 alone is enough.
      mnuFileSynchronize.Enabled = Protector.IsLicensed(Feature.P6ConvertDeIntegration) || Protector.IsLicensed(Feature.ProjectServerIntegration) || Protector.IsLicensed(Feature.PowerProjectDeIntegration);
      // The result is kept in canSave as well as applied to the two menu buttons below.
      this.canSave = Protector.IsLicensed(Feature.SaveModelDesign);
      mnuFileSave.Enabled = this.canSave;
      mnuFileSaveAs.Enabled = this.canSave;
      this.rtbCodeView.Visible = Protector.IsLicensed(Feature.ShowCodeEditor);
      this.rtbInformationView.Visible = Protector.IsLicensed(Feature.ShowReuseEditor);
      this.rtbDocumentView.Visible = Protector.IsLicensed(Feature.ShowReuseEditor);
      // Needs both the feature and a project that already has at least one question. editor must
      // hold a project here, which is why StartUp creates or opens a model before calling this.
      this.rtbWizardView.Visible = Protector.IsLicensed(Feature.ShowQuestionWizardEditor) && editor.Project.Wizard.Questions.Count > 0;
      this.btnResolveConflicts.Visible = Protector.IsLicensed(Feature.ShowAnalysisView);
      this.btnTearAnalysis.Visible = Protector.IsLicensed(Feature.ShowProductView);
      this.btnMerge.Visible = Protector.IsLicensed(Feature.MergeActivities);
    }

    /// <summary>
    /// Subscribes every handler once. Calling it a second time would make each click fire its
    /// handler twice, so it belongs only on the constructor path.
    /// </summary>
    private void InitialiseToolBar()
    {
      // menu
      this.mnuFileNewBlank.Click += new EventHandler(this.mnuFileNewBlank_Click);
      this.mnuFileNewProjectLink.Click += new EventHandler(this.mnuFileNewProjectLink_Click);
      this.mnuFileNewWizard.Click += new EventHandler(this.mnuFileNewWizard_Click);
      this.mnuFileOpen.Click += new EventHandler(this.mnuFileOpen_Click);
      this.mnuFileSave.Click += new EventHandler(this.mnuFileSave_Click);
      this.mnuFileSaveAs.Click += new EventHandler(this.mnuFileSaveAs_Click);
      this.mnuFileImportExisting.Click += new EventHandler(this.mnuFileImportExisting_Click);
      this.mnuFileImportExcel.Click += new EventHandler(this.mnuFileImportExcel_Click);
      this.mnuFileExportExcel.Click += new EventHandler(this.mnuFileExportExcel_Click);
      this.mnuFileExportMerged.Click += new EventHandler(this.mnuFileExportMerged_Click);
      this.mnuFileExportDrarotroP6.Click += new EventHandler(this.mnuFileExportDrarotroP6_Click);
      this.mnuFileExportJson.Click += new EventHandler(this.mnuFileExportJson_Click);
      this.mnuFileSynchronize.Click += new EventHandler(this.mnuFileSynchronize_Click);
      this.mnuFileWizardEditor.Click += new EventHandler(this.mnuFileWizardEditor_Click);
      this.mnuFileProjectSettings.Click += new EventHandler(this.mnuFileProjectSettings_Click);
      this.mnuFileOptions.Click += new EventHandler(this.mnuFileOptions_Click);
      this.mnuFileExit.Click += new EventHandler(this.mnuFileExit_Click);

      // tool bar
      this.btnUndo.Click += new EventHandler(this.btnUndo_Click);
      this.btnRedo.Click += new EventHandler(this.btnRedo_Click);
      this.btnBack.Click += new EventHandler(this.btnBack_Click);
      this.btnForward.Click += new EventHandler(this.btnForward_Click);

      // recently opened models
      this.mnuFileMru1.Click += new EventHandler(this.mnuFileMru_Click);
      this.mnuFileMru2.Click += new EventHandler(this.mnuFileMru_Click);
      this.mnuFileMru3.Click += new EventHandler(this.mnuFileMru_Click);
      this.mnuFileMru4.Click += new EventHandler(this.mnuFileMru_Click);

      // wbs Editor
      this.btnWbsCollapseToLevel.Click += new EventHandler(this.btnWbsCollapseToLevel_Click);
      this.btnWbsCollapseToLevel0.Click += new EventHandler(this.btnWbsCollapseToLevel_Click);
      this.btnWbsCollapseToLevel1.Click += new EventHandler(this.btnWbsCollapseToLevel_Click);
      this.btnWbsCollapseToLevel2.Click += new EventHandler(this.btnWbsCollapseToLevel_Click);
      this.btnWbsCollapseToLevel3.Click += new EventHandler(this.btnWbsCollapseToLevel_Click);
      this.btnWbsCollapseToLevel4.Click += new EventHandler(this.btnWbsCollapseToLevel_Click);
      this.btnAddHeading.Click += new EventHandler(this.btnAddHeading_Click);
      this.btnAddActivity.Click += new EventHandler(this.btnAddActivity_Click);
      this.btnRenameWbsNode.Click += new EventHandler(this.btnRenameWbsNode_Click);
      this.btnRemoveWbsNode.Click += new EventHandler(this.btnRemoveWbsNode_Click);
      this.btnFindAndReplace.Click += new EventHandler(this.btnFindAndReplace_Click);
      this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
      this.btnCut.Click += new EventHandler(this.btnCut_Click);
      this.btnPaste.Click += new EventHandler(this.btnPaste_Click);
      this.btnMerge.Click += new EventHandler(this.btnMerge_Click);
      this.btnSplitActivity.Click += new EventHandler(this.btnSplitActivity_Click);
      this.btnMoveUp.Click += new EventHandler(this.btnMoveUp_Click);
      this.btnMoveDown.Click += new EventHandler(this.btnMoveDown_Click);

      // Tags must be boxed ints, because the handlers unbox them with an (int) cast and any other
      // type throws InvalidCastException. Clicking the split button itself collapses to level 1.
      this.btnWbsCollapseToLevel.Tag = 1;
      this.btnWbsCollapseToLevel0.Tag = 0;
      this.btnWbsCollapseToLevel1.Tag = 1;
      this.btnWbsCollapseToLevel2.Tag = 2;
      this.btnWbsCollapseToLevel3.Tag = 3;
      this.btnWbsCollapseToLevel4.Tag = 4;

      // outputs
      this.btnAddOutput.Click += new EventHandler(this.btnAddOutput_Click);
      this.btnEditOutput.Click += new EventHandler(this.btnEditOutput_Click);
      this.btnRemoveOutput.Click += new EventHandler(this.btnRemoveOutput_Click);

      // wizard editor
      this.btnWqsCollapseTo.Click += new System.EventHandler(this.btnWizardCollapseToClick);
      this.btnWqsCollapseToQuestion.Click += new System.EventHandler(this.btnWizardCollapseToLevel_Click);
      this.btnWqsCollapseToHeading.Click += new System.EventHandler(this.btnWizardCollapseToLevel_Click);
      this.btnWqsCollapseToSubHeading.Click += new System.EventHandler(this.btnWizardCollapseToLevel_Click);
      this.btnMoveQuestionUp.Click += new System.EventHandler(this.btnMoveQuestionUp_Click);
      this.btnMoveQuestionDown.Click += new System.EventHandler(this.btnMoveQuestionDown_Click);
      
      // Wizard levels: 0 shows all questions, 1 collapses to headings, 2 to sub-headings.
      this.btnWqsCollapseTo.Tag = 0;
      this.btnWqsCollapseToQuestion.Tag = 0;
      this.btnWqsCollapseToHeading.Tag = 1;
      this.btnWqsCollapseToSubHeading.Tag = 2;

      // Logger.ExeName chooses the ribbon theme, black for the Lite executable and blue for all
      // others.
      if (Logger.ExeName == "Velnotro.Design.Builder.Lite")
      {
        this.rbnMain.VisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
      }
      else
      {
        this.rbnMain.VisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Blue;
      }

      // The wizard editor starts in build mode: the test group and test view stay hidden until the
      // Test toggle is used.
      btnWizardViewBuild.Pressed = true;
      btnWizardViewTest.Pressed = false;
      grpWizardTest.Visible = false;

      wizardViewBuild.Visible = true;
      wizardViewTest.Visible = false;

    }

    /// <summary>
    /// Collapses the wizard build view to the clicked item's Tag level (0, 1 or 2). It leaves the
    /// split button's caption and Tag unchanged.
    /// </summary>
    private void btnWizardCollapseToLevel_Click(System.Object sender, System.EventArgs eventArgs)
    {
      RibbonItem item = (RibbonItem)sender;
      int level = (int)item.Tag;
      wizardViewBuild.CollapseToLevel(level);
    }

    /// <summary>
    /// Handles clicks on the split button itself. It collapses to the level in its Tag and sets the
    /// caption to match.
    /// </summary>
    private void btnWizardCollapseToClick(System.Object sender, System.EventArgs eventArgs)
    {
      RibbonItem ribbonItem = (RibbonItem)sender;
      int level = (int)ribbonItem.Tag;
      wizardViewBuild.CollapseToLevel(level);
      // Level 0 gives "Show All Questions", level 1 gives "Headings 1" and level 2 gives
      // "Sub-Headings 2".
      btnWqsCollapseTo.Text = level == 0 ? "Show All Questions" : String.Format("{0}Headings {1}", level == 1 ? "" : "Sub-", level);
      this.btnWqsCollapseTo.Tag = ribbonItem.Tag;
    }

    /// <summary>
    /// A WinForms Timer ticks on the UI thread, so the tick handler can touch controls directly. It
    /// is created only when StartUp finds the product registered.
    /// </summary>
    private void InitialiseSecurityKeyChecker()
    {
      // set a ten-second timer to check for recovery files
      this.recoveryFileChecker = new Timer();
      // 10000 ms gives one tick every ten seconds.
      this.recoveryFileChecker.Interval = 10000; // 1000 ms (one second) * 10
      this.recoveryFileChecker.Tick += new EventHandler(this.recoveryFileChecker_Tick);

      // it's all ready to go so start it
      this.recoveryFileChecker.Enabled = true;
      this.recoveryFileChecker.Start();
    }

    /// <summary>
    /// Order matters here: settings load first, then a model is created or opened, and only then is
    /// registration checked. ApplyLicence dereferences editor.Project, so a model must exist before
    /// it runs.
    /// </summary>
    private void StartUp()
    {
      // retrieve user settings
      this.GetSettings();

      // log the command line
      MainForm.log.Info("StartUp: CommandLine = '{0}'", Environment.CommandLine);

      // check the command line to see if we are opening a file
      string[] arguments = Environment.GetCommandLineArgs();
      // GetCommandLineArgs puts the executable path at index 0, so a length of 1 means no file was
      // given. For example, "Builder.exe plan.adp" yields length 2 and opens plan.adp; any further
      // arguments are ignored.
      if (arguments.Length == 1)
      {
        this.NewModel();
      }
      else
      {
        this.Open(arguments[1]);
      }

      // check registration
      this.CheckRegistration();

      // Read again after CheckRegistration, so a registration completed in the dialog takes effect
      // straight away. Otherwise neither the timer nor the licence is applied.
      if (Protector.IsRegistered)
      {
        // now set timer to check for recovery file
        this.InitialiseSecurityKeyChecker();
        this.ApplyLicence();
      }
    }

    /// <summary>
    /// Shows the modal registration dialog, owned by this form, only when the product is
    /// unregistered. If the dialog reports Shutdown, the main form closes.
    /// </summary>
    private void CheckRegistration()
    {
      if (!Protector.IsRegistered)
      {
        RegistrationDialog dialog = new RegistrationDialog();
        dialog.ShowDialog(this);

        if (dialog.Shutdown)
        {
          this.Close();
        }
      }
    }

    /// <summary>
    /// Hands the four recent-model buttons, in slots one to four, to ApplicationSettings and loads
    /// settings immediately. This happens before StartUp opens any model.
    /// </summary>
    private void GetSettings()
    {
      IList<RibbonButton> customItems = new List<RibbonButton> {
                this.mnuFileMru1, this.mnuFileMru2, this.mnuFileMru3, this.mnuFileMru4};

      this.settings = new ApplicationSettings(this, customItems);
      this.settings.Load();
    }
  }
}
