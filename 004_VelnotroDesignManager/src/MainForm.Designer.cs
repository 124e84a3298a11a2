namespace Velnotro.Design.Manager
{
    public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm, Velnotro.Windows.Forms.Tasks.IManagerApplication
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tbrMainConfig = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.btnViewLogFile = new C1.Win.C1Ribbon.RibbonButton();
            this.btnHelp = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuMain = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.mnuFileOptions = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileExit = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileNew = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileOpen = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileSave = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileSaveAs = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileSynchronize = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileSaveAnalysisAs = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrint = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.mnuFilePrintLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.mnuFilePrintView = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintWorkplan = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintDashboard = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintAnalysis = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintConstrainedTasks = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintFailedTasks = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileExport = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.mnuFileExportLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.mnuFileExportCurrent = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileExportAll = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileExportTask = new C1.Win.C1Ribbon.RibbonButton();
            this.rliRecentModels = new C1.Win.C1Ribbon.RibbonListItem();
            this.lblRecentProjects = new C1.Win.C1Ribbon.RibbonLabel();
            this.rliRecentModelsSeparator = new C1.Win.C1Ribbon.RibbonListItem();
            this.rlsRecentModelsSeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rliFileMru1 = new C1.Win.C1Ribbon.RibbonListItem();
            this.mnuFileMru1 = new C1.Win.C1Ribbon.RibbonButton();
            this.rliFileMru2 = new C1.Win.C1Ribbon.RibbonListItem();
            this.mnuFileMru2 = new C1.Win.C1Ribbon.RibbonButton();
            this.rliFileMru3 = new C1.Win.C1Ribbon.RibbonListItem();
            this.mnuFileMru3 = new C1.Win.C1Ribbon.RibbonButton();
            this.rliFileMru4 = new C1.Win.C1Ribbon.RibbonListItem();
            this.mnuFileMru4 = new C1.Win.C1Ribbon.RibbonButton();
            this.tbrMainQuick = new C1.Win.C1Ribbon.RibbonQat();
            this.btnUndo = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.btnRedo = new C1.Win.C1Ribbon.RibbonButton();
            this.btnBack = new C1.Win.C1Ribbon.RibbonButton();
            this.btnForward = new C1.Win.C1Ribbon.RibbonButton();
            this.grpView = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonToggleGroup1 = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.ribbonToggleGroup2 = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.ribbonToggleGroup5 = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.btnTaskFinder = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonToggleGroup6 = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.btnWorkplans = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnMain = new C1.Win.C1Ribbon.C1Ribbon();
            this.rtbWorkplanManager = new C1.Win.C1Ribbon.RibbonTab();
            this.grpRepeatSteps = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnPreviousStep = new C1.Win.C1Ribbon.RibbonButton();
            this.grpNextStep = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnNextStep = new C1.Win.C1Ribbon.RibbonButton();
            this.grpAction = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnCreateWorkplan = new C1.Win.C1Ribbon.RibbonButton();
            this.btnSyncronizeWithPlan = new C1.Win.C1Ribbon.RibbonButton();
            this.btnExportWorkplan = new C1.Win.C1Ribbon.RibbonButton();
            this.btnImportProgress = new C1.Win.C1Ribbon.RibbonButton();
            this.btnPublishDashboard = new C1.Win.C1Ribbon.RibbonButton();
            this.sepRemoveWorkplan = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnAdvice = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnRemoveWorkplan = new C1.Win.C1Ribbon.RibbonButton();
            this.grpStage = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnFixedCreate = new C1.Win.C1Ribbon.RibbonButton();
            this.btnFixedExport = new C1.Win.C1Ribbon.RibbonButton();
            this.btnFixedImport = new C1.Win.C1Ribbon.RibbonButton();
            this.btnFixedReport = new C1.Win.C1Ribbon.RibbonButton();
            this.grpTools = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnSettings = new C1.Win.C1Ribbon.RibbonButton();
            this.btnReschedule = new C1.Win.C1Ribbon.RibbonButton();
            this.grpUndoRedo = new C1.Win.C1Ribbon.RibbonGroup();
            this.grpTasks = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddSelected = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEdit = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemove = new C1.Win.C1Ribbon.RibbonButton();
            this.btnSplit = new C1.Win.C1Ribbon.RibbonButton();
            this.rtbWorkplanOrganiser = new C1.Win.C1Ribbon.RibbonTab();
            this.grpRequirements = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnEditRequirement = new C1.Win.C1Ribbon.RibbonButton();
            this.grpOutputs = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnEditOutput = new C1.Win.C1Ribbon.RibbonButton();
            this.grpConstraints = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddConstraint = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEditConstraint = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveConstraint = new C1.Win.C1Ribbon.RibbonButton();
            this.grpReasons = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddReason = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEditReason = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveReason = new C1.Win.C1Ribbon.RibbonButton();
            this.grpNotes = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddNote = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEditNote = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveNote = new C1.Win.C1Ribbon.RibbonButton();
            this.rtbWorkplanAnalyser = new C1.Win.C1Ribbon.RibbonTab();
            this.grpAnalysis = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnWorkplanAnalysis = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.btnBaselineAnalysis = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.btnConstraintsAnalysis = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.btnReasonsAnalysis = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.grpOutput = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonToggleGroup3 = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.btnTable = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonToggleGroup4 = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.btnChart = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.grpSubject = new C1.Win.C1Ribbon.RibbonGroup();
            this.cboReportType = new C1.Win.C1Ribbon.RibbonComboBox();
            this.cboResponsibility = new C1.Win.C1Ribbon.RibbonComboBox();
            this.grpUpdate = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnResetBaseline = new C1.Win.C1Ribbon.RibbonButton();
            this.btnAddFilter = new C1.Win.C1Ribbon.RibbonButton();
            this.sbrMain = new C1.Win.C1Ribbon.C1StatusBar();
            this.lblStatus = new C1.Win.C1Ribbon.RibbonLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveAsFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.pnlWorkplanAnalyser = new System.Windows.Forms.Panel();
            this.reasonReportView = new Velnotro.Windows.Forms.Reports.ReasonReportView();
            this.constraintReportView = new Velnotro.Windows.Forms.Reports.ConstraintReportView();
            this.activityReportView = new Velnotro.Windows.Forms.Reports.ActivityReportView();
            this.taskReportView = new Velnotro.Windows.Forms.Reports.TaskReportView();
            this.splWorkplanManager = new System.Windows.Forms.SplitContainer();
            this.taskFinderView = new Velnotro.Windows.Forms.Tasks.TaskFinderView();
            this.workPlanListView = new Velnotro.Windows.Forms.Tasks.WorkPlanListView();
            this.workPlanView = new Velnotro.Windows.Forms.Tasks.WorkPlanView();
            this.splWorkplanOrganiser = new System.Windows.Forms.SplitContainer();
            this.workPlanViewForOrganiser = new Velnotro.Windows.Forms.Tasks.WorkPlanView();
            this.taskView = new Velnotro.Windows.Forms.Tasks.TaskView();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.saveAnalysisAsFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.exportFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rbnMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbrMain)).BeginInit();
            this.pnlWorkplanAnalyser.SuspendLayout();
            this.splWorkplanManager.Panel1.SuspendLayout();
            this.splWorkplanManager.Panel2.SuspendLayout();
            this.splWorkplanManager.SuspendLayout();
            this.splWorkplanOrganiser.Panel1.SuspendLayout();
            this.splWorkplanOrganiser.Panel2.SuspendLayout();
            this.splWorkplanOrganiser.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbrMainConfig
            // 
            this.tbrMainConfig.ID = "tbrMainConfig";
            this.tbrMainConfig.Items.Add(this.btnViewLogFile);
            this.tbrMainConfig.Items.Add(this.btnHelp);
            // 
            // btnViewLogFile
            // 
            this.btnViewLogFile.ID = "btnViewLogFile";
            this.btnViewLogFile.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.btnViewLogFile.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnViewLogFile.SmallImage")));
            this.btnViewLogFile.ToolTip = "View the application log file (F12)";
            this.btnViewLogFile.Click += new System.EventHandler(this.btnViewLogFile_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.ID = "btnHelp";
            this.btnHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.btnHelp.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.SmallImage")));
            this.btnHelp.ToolTip = "Help for VelnoTro Design Manager  (F1)";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // mnuMain
            // 
            this.mnuMain.BottomPaneItems.Add(this.mnuFileOptions);
            this.mnuMain.BottomPaneItems.Add(this.mnuFileExit);
            this.mnuMain.DropDownWidth = 400;
            this.mnuMain.ID = "mnuMain";
            this.mnuMain.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuMain.LargeImage")));
            this.mnuMain.LeftPaneItems.Add(this.mnuFileNew);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileOpen);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileSave);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileSaveAs);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileSynchronize);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileSaveAnalysisAs);
            this.mnuMain.LeftPaneItems.Add(this.mnuFilePrint);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileExport);
            this.mnuMain.RightPaneItems.Add(this.rliRecentModels);
            this.mnuMain.RightPaneItems.Add(this.rliRecentModelsSeparator);
            this.mnuMain.RightPaneItems.Add(this.rliFileMru1);
            this.mnuMain.RightPaneItems.Add(this.rliFileMru2);
            this.mnuMain.RightPaneItems.Add(this.rliFileMru3);
            this.mnuMain.RightPaneItems.Add(this.rliFileMru4);
            this.mnuMain.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuMain.SmallImage")));
            // 
            // mnuFileOptions
            // 
            this.mnuFileOptions.ID = "mnuFileOptions";
            this.mnuFileOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileOptions.SmallImage")));
            this.mnuFileOptions.Text = "Options";
            this.mnuFileOptions.Click += new System.EventHandler(this.mnuFileOptions_Click);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.ID = "mnuFileExit";
            this.mnuFileExit.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExit.SmallImage")));
            this.mnuFileExit.Text = "E&xit VelnoTro Design Manager";
            // 
            // mnuFileNew
            // 
            this.mnuFileNew.ID = "mnuFileNew";
            this.mnuFileNew.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileNew.LargeImage")));
            this.mnuFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuFileNew.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileNew.SmallImage")));
            this.mnuFileNew.Text = "&New";
            this.mnuFileNew.ToolTip = "Create a new project.";
            this.mnuFileNew.Click += new System.EventHandler(this.mnuFileNew_Click);
            // 
            // mnuFileOpen
            // 
            this.mnuFileOpen.ID = "mnuFileOpen";
            this.mnuFileOpen.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileOpen.LargeImage")));
            this.mnuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuFileOpen.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileOpen.SmallImage")));
            this.mnuFileOpen.Text = "&Open";
            this.mnuFileOpen.ToolTip = "Open an existing project file.";
            this.mnuFileOpen.Click += new System.EventHandler(this.mnuFileOpen_Click);
            // 
            // mnuFileSave
            // 
            this.mnuFileSave.Enabled = false;
            this.mnuFileSave.ID = "mnuFileSave";
            this.mnuFileSave.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSave.LargeImage")));
            this.mnuFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuFileSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSave.SmallImage")));
            this.mnuFileSave.Text = "&Save";
            this.mnuFileSave.ToolTip = "Save the current project to file.";
            this.mnuFileSave.Click += new System.EventHandler(this.mnuFileSave_Click);
            // 
            // mnuFileSaveAs
            // 
            this.mnuFileSaveAs.Enabled = false;
            this.mnuFileSaveAs.ID = "mnuFileSaveAs";
            this.mnuFileSaveAs.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSaveAs.LargeImage")));
            this.mnuFileSaveAs.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSaveAs.SmallImage")));
            this.mnuFileSaveAs.Text = "Save &As";
            this.mnuFileSaveAs.ToolTip = "Save the current project to file.";
            this.mnuFileSaveAs.Click += new System.EventHandler(this.mnuFileSaveAs_Click);
            // 
            // mnuFileSynchronize
            // 
            this.mnuFileSynchronize.Enabled = false;
            this.mnuFileSynchronize.ID = "mnuFileSynchronize";
            this.mnuFileSynchronize.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSynchronize.LargeImage")));
            this.mnuFileSynchronize.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSynchronize.SmallImage")));
            this.mnuFileSynchronize.Text = "&Synchronize";
            this.mnuFileSynchronize.ToolTip = "Synchronize with a project from an external source.";
            this.mnuFileSynchronize.Visible = false;
            this.mnuFileSynchronize.Click += new System.EventHandler(this.mnuFileSynchronize_Click);
            // 
            // mnuFileSaveAnalysisAs
            // 
            this.mnuFileSaveAnalysisAs.Enabled = false;
            this.mnuFileSaveAnalysisAs.ID = "mnuFileSaveAnalysisAs";
            this.mnuFileSaveAnalysisAs.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSaveAnalysisAs.LargeImage")));
            this.mnuFileSaveAnalysisAs.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSaveAnalysisAs.SmallImage")));
            this.mnuFileSaveAnalysisAs.Text = "Save A&nalysis As...";
            this.mnuFileSaveAnalysisAs.ToolTip = "Save the current analysis table or chart to file.";
            this.mnuFileSaveAnalysisAs.Click += new System.EventHandler(this.mnuFileSaveAnalysisAs_Click);
            // 
            // mnuFilePrint
            // 
            this.mnuFilePrint.Enabled = false;
            this.mnuFilePrint.ID = "mnuFilePrint";
            this.mnuFilePrint.Items.Add(this.mnuFilePrintLabel);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintView);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintWorkplan);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintDashboard);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintAnalysis);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintConstrainedTasks);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintFailedTasks);
            this.mnuFilePrint.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrint.LargeImage")));
            this.mnuFilePrint.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrint.SmallImage")));
            this.mnuFilePrint.Text = "&Print";
            this.mnuFilePrint.ToolTip = "Preview and print a report, table or chart.";
            // 
            // mnuFilePrintLabel
            // 
            this.mnuFilePrintLabel.ID = "mnuFilePrintLabel";
            this.mnuFilePrintLabel.Text = "Preview and Print";
            // 
            // mnuFilePrintView
            // 
            this.mnuFilePrintView.Description = "Print the list, table or chart currently displayed.";
            this.mnuFilePrintView.ID = "mnuFilePrintView";
            this.mnuFilePrintView.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintView.LargeImage")));
            this.mnuFilePrintView.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuFilePrintView.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintView.SmallImage")));
            this.mnuFilePrintView.Text = "Current &View";
            this.mnuFilePrintView.Click += new System.EventHandler(this.mnuFilePrintView_Click);
            // 
            // mnuFilePrintWorkplan
            // 
            this.mnuFilePrintWorkplan.Description = "Print all task details for the displayed workplan.";
            this.mnuFilePrintWorkplan.ID = "mnuFilePrintWorkplan";
            this.mnuFilePrintWorkplan.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintWorkplan.LargeImage")));
            this.mnuFilePrintWorkplan.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintWorkplan.SmallImage")));
            this.mnuFilePrintWorkplan.Text = "&Workplan";
            this.mnuFilePrintWorkplan.Click += new System.EventHandler(this.mnuFilePrintWorkplan_Click);
            // 
            // mnuFilePrintDashboard
            // 
            this.mnuFilePrintDashboard.Description = "Print a dashboard report of current progress.";
            this.mnuFilePrintDashboard.ID = "mnuFilePrintDashboard";
            this.mnuFilePrintDashboard.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintDashboard.LargeImage")));
            this.mnuFilePrintDashboard.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintDashboard.SmallImage")));
            this.mnuFilePrintDashboard.Text = "&Dashboard";
            this.mnuFilePrintDashboard.Click += new System.EventHandler(this.mnuFilePrintDashboard_Click);
            // 
            // mnuFilePrintAnalysis
            // 
            this.mnuFilePrintAnalysis.Description = "Print a report of all analysis tables and charts.";
            this.mnuFilePrintAnalysis.ID = "mnuFilePrintAnalysis";
            this.mnuFilePrintAnalysis.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintAnalysis.LargeImage")));
            this.mnuFilePrintAnalysis.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintAnalysis.SmallImage")));
            this.mnuFilePrintAnalysis.Text = "&Analysis";
            this.mnuFilePrintAnalysis.Click += new System.EventHandler(this.mnuFilePrintAnalysis_Click);
            // 
            // mnuFilePrintConstrainedTasks
            // 
            this.mnuFilePrintConstrainedTasks.Description = "Print a list of the constrained tasks currently displayed.";
            this.mnuFilePrintConstrainedTasks.ID = "mnuFilePrintConstrainedTasks";
            this.mnuFilePrintConstrainedTasks.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintConstrainedTasks.LargeImage")));
            this.mnuFilePrintConstrainedTasks.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintConstrainedTasks.SmallImage")));
            this.mnuFilePrintConstrainedTasks.Text = "&Constrained Tasks";
            this.mnuFilePrintConstrainedTasks.Click += new System.EventHandler(this.mnuFilePrintConstrainedTasks_Click);
            // 
            // mnuFilePrintFailedTasks
            // 
            this.mnuFilePrintFailedTasks.Description = "Print a list of the failed tasks currently displayed.";
            this.mnuFilePrintFailedTasks.ID = "mnuFilePrintFailedTasks";
            this.mnuFilePrintFailedTasks.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintFailedTasks.LargeImage")));
            this.mnuFilePrintFailedTasks.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintFailedTasks.SmallImage")));
            this.mnuFilePrintFailedTasks.Text = "&Failed Tasks";
            this.mnuFilePrintFailedTasks.Click += new System.EventHandler(this.mnuFilePrintFailedTasks_Click);
            // 
            // mnuFileExport
            // 
            this.mnuFileExport.Enabled = false;
            this.mnuFileExport.ID = "mnuFileExport";
            this.mnuFileExport.Items.Add(this.mnuFileExportLabel);
            this.mnuFileExport.Items.Add(this.mnuFileExportCurrent);
            this.mnuFileExport.Items.Add(this.mnuFileExportAll);
            this.mnuFileExport.Items.Add(this.mnuFileExportTask);
            this.mnuFileExport.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExport.LargeImage")));
            this.mnuFileExport.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExport.SmallImage")));
            this.mnuFileExport.Text = "&Export";
            this.mnuFileExport.ToolTip = "Export all workplans or just the current one.";
            // 
            // mnuFileExportLabel
            // 
            this.mnuFileExportLabel.ID = "mnuFileExportLabel";
            this.mnuFileExportLabel.Text = "Export";
            // 
            // mnuFileExportCurrent
            // 
            this.mnuFileExportCurrent.Description = "Export the current active workplan to an Excel text file.";
            this.mnuFileExportCurrent.ID = "mnuFileExportCurrent";
            this.mnuFileExportCurrent.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExportCurrent.LargeImage")));
            this.mnuFileExportCurrent.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExportCurrent.SmallImage")));
            this.mnuFileExportCurrent.Text = "&Current Workplan";
            this.mnuFileExportCurrent.Click += new System.EventHandler(this.mnuFileExportCurrent_Click);
            // 
            // mnuFileExportAll
            // 
            this.mnuFileExportAll.Description = "Export all workplans to an Excel text file.";
            this.mnuFileExportAll.ID = "mnuFileExportAll";
            this.mnuFileExportAll.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExportAll.LargeImage")));
            this.mnuFileExportAll.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExportAll.SmallImage")));
            this.mnuFileExportAll.Text = "&All Workplans";
            this.mnuFileExportAll.Click += new System.EventHandler(this.mnuFileExportAll_Click);
            // 
            // mnuFileExportTask
            // 
            this.mnuFileExportTask.Description = "Export the selected task to an Excel text file.";
            this.mnuFileExportTask.Enabled = false;
            this.mnuFileExportTask.ID = "mnuFileExportTask";
            this.mnuFileExportTask.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExportTask.LargeImage")));
            this.mnuFileExportTask.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExportTask.SmallImage")));
            this.mnuFileExportTask.Text = "Selected &Task";
            this.mnuFileExportTask.Click += new System.EventHandler(this.mnuFileExportTask_Click);
            // 
            // rliRecentModels
            // 
            this.rliRecentModels.AllowSelection = false;
            this.rliRecentModels.ID = "rliRecentModels";
            this.rliRecentModels.Items.Add(this.lblRecentProjects);
            // 
            // lblRecentProjects
            // 
            this.lblRecentProjects.ID = "lblRecentProjects";
            this.lblRecentProjects.Text = "Recent Projects";
            // 
            // rliRecentModelsSeparator
            // 
            this.rliRecentModelsSeparator.AllowSelection = false;
            this.rliRecentModelsSeparator.ID = "rliRecentModelsSeparator";
            this.rliRecentModelsSeparator.Items.Add(this.rlsRecentModelsSeparator);
            // 
            // rlsRecentModelsSeparator
            // 
            this.rlsRecentModelsSeparator.ID = "rlsRecentModelsSeparator";
            // 
            // rliFileMru1
            // 
            this.rliFileMru1.Description = "Recent Models";
            this.rliFileMru1.ID = "rliFileMru1";
            this.rliFileMru1.Items.Add(this.mnuFileMru1);
            // 
            // mnuFileMru1
            // 
            this.mnuFileMru1.AllowSelection = true;
            this.mnuFileMru1.ID = "mnuFileMru1";
            this.mnuFileMru1.Text = "1";
            // 
            // rliFileMru2
            // 
            this.rliFileMru2.ID = "rliFileMru2";
            this.rliFileMru2.Items.Add(this.mnuFileMru2);
            // 
            // mnuFileMru2
            // 
            this.mnuFileMru2.AllowSelection = true;
            this.mnuFileMru2.ID = "mnuFileMru2";
            this.mnuFileMru2.Text = "2";
            // 
            // rliFileMru3
            // 
            this.rliFileMru3.ID = "rliFileMru3";
            this.rliFileMru3.Items.Add(this.mnuFileMru3);
            // 
            // mnuFileMru3
            // 
            this.mnuFileMru3.AllowSelection = true;
            this.mnuFileMru3.ID = "mnuFileMru3";
            this.mnuFileMru3.Text = "3";
            // 
            // rliFileMru4
            // 
            this.rliFileMru4.ID = "rliFileMru4";
            this.rliFileMru4.Items.Add(this.mnuFileMru4);
            // 
            // mnuFileMru4
            // 
            this.mnuFileMru4.AllowSelection = true;
            this.mnuFileMru4.ID = "mnuFileMru4";
            this.mnuFileMru4.Text = "4";
            // 
            // tbrMainQuick
            // 
            this.tbrMainQuick.ID = "tbrMainQuick";
            this.tbrMainQuick.ItemLinks.Add(this.mnuFileSave);
            this.tbrMainQuick.ItemLinks.Add(this.btnUndo);
            this.tbrMainQuick.ItemLinks.Add(this.btnRedo);
            this.tbrMainQuick.ItemLinks.Add(this.btnBack);
            this.tbrMainQuick.ItemLinks.Add(this.btnForward);
            // 
            // btnUndo
            // 
            this.btnUndo.ID = "btnUndo";
            this.btnUndo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnUndo.SmallImage")));
            this.btnUndo.Text = "Undo";
            // 
            // btnRedo
            // 
            this.btnRedo.ID = "btnRedo";
            this.btnRedo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRedo.SmallImage")));
            this.btnRedo.Text = "Redo";
            // 
            // btnBack
            // 
            this.btnBack.Enabled = false;
            this.btnBack.ID = "btnBack";
            this.btnBack.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBack.SmallImage")));
            this.btnBack.Text = "Back";
            // 
            // btnForward
            // 
            this.btnForward.Enabled = false;
            this.btnForward.ID = "btnForward";
            this.btnForward.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnForward.SmallImage")));
            this.btnForward.Text = "Forward";
            // 
            // grpView
            // 
            this.grpView.ID = "grpView";
            this.grpView.Items.Add(this.ribbonToggleGroup1);
            this.grpView.Items.Add(this.ribbonToggleGroup2);
            this.grpView.Items.Add(this.ribbonToggleGroup5);
            this.grpView.Items.Add(this.ribbonToggleGroup6);
            this.grpView.Text = "Show";
            // 
            // ribbonToggleGroup1
            // 
            this.ribbonToggleGroup1.ID = "ribbonToggleGroup1";
            // 
            // ribbonToggleGroup2
            // 
            this.ribbonToggleGroup2.ID = "ribbonToggleGroup2";
            // 
            // ribbonToggleGroup5
            // 
            this.ribbonToggleGroup5.ID = "ribbonToggleGroup5";
            this.ribbonToggleGroup5.Items.Add(this.btnTaskFinder);
            // 
            // btnTaskFinder
            // 
            this.btnTaskFinder.ID = "btnTaskFinder";
            this.btnTaskFinder.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTaskFinder.LargeImage")));
            this.btnTaskFinder.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTaskFinder.SmallImage")));
            this.btnTaskFinder.Text = "Task Finder";
            this.btnTaskFinder.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTaskFinder.ToolTip = "Press to display the Task Finder panel.";
            this.btnTaskFinder.PressedChanged += new System.EventHandler(this.btnTaskFinder_PressedChanged);
            // 
            // ribbonToggleGroup6
            // 
            this.ribbonToggleGroup6.ID = "ribbonToggleGroup6";
            this.ribbonToggleGroup6.Items.Add(this.btnWorkplans);
            // 
            // btnWorkplans
            // 
            this.btnWorkplans.ID = "btnWorkplans";
            this.btnWorkplans.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnWorkplans.LargeImage")));
            this.btnWorkplans.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWorkplans.SmallImage")));
            this.btnWorkplans.Text = "Workplans";
            this.btnWorkplans.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnWorkplans.ToolTip = "Press to display the panel with the list of workplans.";
            this.btnWorkplans.PressedChanged += new System.EventHandler(this.btnWorkplans_PressedChanged);
            // 
            // rbnMain
            // 
            this.rbnMain.ApplicationMenuHolder = this.mnuMain;
            this.rbnMain.ConfigToolBarHolder = this.tbrMainConfig;
            this.rbnMain.Name = "rbnMain";
            this.rbnMain.QatHolder = this.tbrMainQuick;
            this.rbnMain.Tabs.Add(this.rtbWorkplanManager);
            this.rbnMain.Tabs.Add(this.rtbWorkplanOrganiser);
            this.rbnMain.Tabs.Add(this.rtbWorkplanAnalyser);
            this.rbnMain.SelectedTabChanged += new System.EventHandler(this.rbnMain_SelectedTabChanged);
            // 
            // rtbWorkplanManager
            // 
            this.rtbWorkplanManager.Enabled = false;
            this.rtbWorkplanManager.Groups.Add(this.grpRepeatSteps);
            this.rtbWorkplanManager.Groups.Add(this.grpNextStep);
            this.rtbWorkplanManager.Groups.Add(this.grpAction);
            this.rtbWorkplanManager.Groups.Add(this.grpStage);
            this.rtbWorkplanManager.Groups.Add(this.grpView);
            this.rtbWorkplanManager.Groups.Add(this.grpTools);
            this.rtbWorkplanManager.Groups.Add(this.grpUndoRedo);
            this.rtbWorkplanManager.Groups.Add(this.grpTasks);
            this.rtbWorkplanManager.ID = "rtbWorkplanManager";
            this.rtbWorkplanManager.Text = "Manage Workplans";
            // 
            // grpRepeatSteps
            // 
            this.grpRepeatSteps.ID = "grpRepeatSteps";
            this.grpRepeatSteps.Items.Add(this.btnPreviousStep);
            this.grpRepeatSteps.Text = "Repeat Step";
            this.grpRepeatSteps.Visible = false;
            // 
            // btnPreviousStep
            // 
            this.btnPreviousStep.ID = "btnPreviousStep";
            this.btnPreviousStep.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPreviousStep.LargeImage")));
            this.btnPreviousStep.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPreviousStep.SmallImage")));
            this.btnPreviousStep.Text = "Repeat Action";
            this.btnPreviousStep.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnPreviousStep.Click += new System.EventHandler(this.BtnPreviousStepClick);
            // 
            // grpNextStep
            // 
            this.grpNextStep.ID = "grpNextStep";
            this.grpNextStep.Items.Add(this.btnNextStep);
            this.grpNextStep.Text = "Next Step";
            this.grpNextStep.Visible = false;
            // 
            // btnNextStep
            // 
            this.btnNextStep.ID = "btnNextStep";
            this.btnNextStep.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNextStep.LargeImage")));
            this.btnNextStep.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnNextStep.SmallImage")));
            this.btnNextStep.Text = "Next Action";
            this.btnNextStep.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnNextStep.Click += new System.EventHandler(this.BtnNextStepClick);
            // 
            // grpAction
            // 
            this.grpAction.ID = "grpAction";
            this.grpAction.Items.Add(this.btnCreateWorkplan);
            this.grpAction.Items.Add(this.btnSyncronizeWithPlan);
            this.grpAction.Items.Add(this.btnExportWorkplan);
            this.grpAction.Items.Add(this.btnImportProgress);
            this.grpAction.Items.Add(this.btnPublishDashboard);
            this.grpAction.Items.Add(this.sepRemoveWorkplan);
            this.grpAction.Items.Add(this.btnAdvice);
            this.grpAction.Items.Add(this.ribbonSeparator1);
            this.grpAction.Items.Add(this.btnRemoveWorkplan);
            this.grpAction.Text = "Actions";
            // 
            // btnCreateWorkplan
            // 
            this.btnCreateWorkplan.ID = "btnCreateWorkplan";
            this.btnCreateWorkplan.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCreateWorkplan.LargeImage")));
            this.btnCreateWorkplan.Text = "Add New Workplan";
            this.btnCreateWorkplan.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnCreateWorkplan.ToolTip = "Click to create a new workplan.";
            this.btnCreateWorkplan.Click += new System.EventHandler(this.BtnWorkflowClick);
            // 
            // btnSyncronizeWithPlan
            // 
            this.btnSyncronizeWithPlan.ID = "btnSyncronizeWithPlan";
            this.btnSyncronizeWithPlan.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSyncronizeWithPlan.LargeImage")));
            this.btnSyncronizeWithPlan.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSyncronizeWithPlan.SmallImage")));
            this.btnSyncronizeWithPlan.Tag = "";
            this.btnSyncronizeWithPlan.Text = "Synchronize With Plan";
            this.btnSyncronizeWithPlan.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnSyncronizeWithPlan.ToolTip = "Press to plan the project\'s programme schedule.";
            this.btnSyncronizeWithPlan.Click += new System.EventHandler(this.BtnWorkflowClick);
            // 
            // btnExportWorkplan
            // 
            this.btnExportWorkplan.ID = "btnExportWorkplan";
            this.btnExportWorkplan.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExportWorkplan.LargeImage")));
            this.btnExportWorkplan.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnExportWorkplan.SmallImage")));
            this.btnExportWorkplan.Tag = "";
            this.btnExportWorkplan.Text = "Export Workplan";
            this.btnExportWorkplan.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnExportWorkplan.ToolTip = "Press to publish the project online.";
            this.btnExportWorkplan.Click += new System.EventHandler(this.BtnWorkflowClick);
            // 
            // btnImportProgress
            // 
            this.btnImportProgress.ID = "btnImportProgress";
            this.btnImportProgress.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnImportProgress.LargeImage")));
            this.btnImportProgress.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnImportProgress.SmallImage")));
            this.btnImportProgress.Text = "Import Progress";
            this.btnImportProgress.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnImportProgress.Click += new System.EventHandler(this.BtnWorkflowClick);
            // 
            // btnPublishDashboard
            // 
            this.btnPublishDashboard.ID = "btnPublishDashboard";
            this.btnPublishDashboard.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPublishDashboard.LargeImage")));
            this.btnPublishDashboard.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPublishDashboard.SmallImage")));
            this.btnPublishDashboard.Text = "Publish Dashboard";
            this.btnPublishDashboard.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnPublishDashboard.Click += new System.EventHandler(this.BtnWorkflowClick);
            // 
            // sepRemoveWorkplan
            // 
            this.sepRemoveWorkplan.ID = "sepRemoveWorkplan";
            // 
            // btnAdvice
            // 
            this.btnAdvice.ID = "btnAdvice";
            this.btnAdvice.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAdvice.LargeImage")));
            this.btnAdvice.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAdvice.SmallImage")));
            this.btnAdvice.Text = "Workplan Advice";
            this.btnAdvice.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAdvice.Click += new System.EventHandler(this.BtnAdviceClick);
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.ID = "ribbonSeparator1";
            // 
            // btnRemoveWorkplan
            // 
            this.btnRemoveWorkplan.ID = "btnRemoveWorkplan";
            this.btnRemoveWorkplan.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveWorkplan.LargeImage")));
            this.btnRemoveWorkplan.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveWorkplan.SmallImage")));
            this.btnRemoveWorkplan.Text = "Remove Workplan";
            this.btnRemoveWorkplan.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnRemoveWorkplan.Click += new System.EventHandler(this.BtnWorkflowClick);
            // 
            // grpStage
            // 
            this.grpStage.ID = "grpStage";
            this.grpStage.Items.Add(this.btnFixedCreate);
            this.grpStage.Items.Add(this.btnFixedExport);
            this.grpStage.Items.Add(this.btnFixedImport);
            this.grpStage.Items.Add(this.btnFixedReport);
            this.grpStage.Text = "Stage";
            this.grpStage.Visible = false;
            // 
            // btnFixedCreate
            // 
            this.btnFixedCreate.ID = "btnFixedCreate";
            this.btnFixedCreate.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFixedCreate.LargeImage")));
            this.btnFixedCreate.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnFixedCreate.SmallImage")));
            this.btnFixedCreate.Text = "Add New Workplan";
            this.btnFixedCreate.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnFixedCreate.Click += new System.EventHandler(this.BtnFixedCreateClick);
            // 
            // btnFixedExport
            // 
            this.btnFixedExport.ID = "btnFixedExport";
            this.btnFixedExport.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFixedExport.LargeImage")));
            this.btnFixedExport.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnFixedExport.SmallImage")));
            this.btnFixedExport.Text = "Export Workplan";
            this.btnFixedExport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnFixedExport.Click += new System.EventHandler(this.BtnFixedExportClick);
            // 
            // btnFixedImport
            // 
            this.btnFixedImport.ID = "btnFixedImport";
            this.btnFixedImport.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFixedImport.LargeImage")));
            this.btnFixedImport.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnFixedImport.SmallImage")));
            this.btnFixedImport.Text = "Import Progress";
            this.btnFixedImport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnFixedImport.Click += new System.EventHandler(this.BtnFixedImportClick);
            // 
            // btnFixedReport
            // 
            this.btnFixedReport.ID = "btnFixedReport";
            this.btnFixedReport.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFixedReport.LargeImage")));
            this.btnFixedReport.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnFixedReport.SmallImage")));
            this.btnFixedReport.Text = "Publish Dashboard";
            this.btnFixedReport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnFixedReport.Click += new System.EventHandler(this.BtnFixedReportClick);
            // 
            // grpTools
            // 
            this.grpTools.ID = "grpTools";
            this.grpTools.Items.Add(this.btnSettings);
            this.grpTools.Items.Add(this.btnReschedule);
            this.grpTools.Text = "Tools";
            // 
            // btnSettings
            // 
            this.btnSettings.ID = "btnSettings";
            this.btnSettings.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSettings.LargeImage")));
            this.btnSettings.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSettings.SmallImage")));
            this.btnSettings.Text = "Workplan Settings";
            this.btnSettings.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnSettings.ToolTip = "Click to view or edit the current workplan settings.";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnReschedule
            // 
            this.btnReschedule.ID = "btnReschedule";
            this.btnReschedule.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnReschedule.LargeImage")));
            this.btnReschedule.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnReschedule.SmallImage")));
            this.btnReschedule.Text = "Reschedule Dates";
            this.btnReschedule.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnReschedule.ToolTip = "Click to have activity dates recalculated.";
            this.btnReschedule.Click += new System.EventHandler(this.btnReschedule_Click);
            // 
            // grpUndoRedo
            // 
            this.grpUndoRedo.ID = "grpUndoRedo";
            this.grpUndoRedo.Items.Add(this.btnUndo);
            this.grpUndoRedo.Items.Add(this.btnRedo);
            this.grpUndoRedo.Items.Add(this.btnBack);
            this.grpUndoRedo.Items.Add(this.btnForward);
            this.grpUndoRedo.Text = "Undo and Redo";
            this.grpUndoRedo.Visible = false;
            // 
            // grpTasks
            // 
            this.grpTasks.ID = "grpTasks";
            this.grpTasks.Items.Add(this.btnAddSelected);
            this.grpTasks.Items.Add(this.btnEdit);
            this.grpTasks.Items.Add(this.btnRemove);
            this.grpTasks.Items.Add(this.btnSplit);
            this.grpTasks.Text = "Tasks";
            // 
            // btnAddSelected
            // 
            this.btnAddSelected.ID = "btnAddSelected";
            this.btnAddSelected.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddSelected.LargeImage")));
            this.btnAddSelected.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddSelected.SmallImage")));
            this.btnAddSelected.Text = "Add Selected";
            this.btnAddSelected.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAddSelected.ToolTip = "Click to add the Task Finder\'s checked tasks to the active wotkplan.";
            this.btnAddSelected.Click += new System.EventHandler(this.btnAddSelected_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ID = "btnEdit";
            this.btnEdit.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEdit.SmallImage")));
            this.btnEdit.Text = "Edit";
            this.btnEdit.ToolTip = "Click to edit the task highlighted in the displayed workplan.";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ID = "btnRemove";
            this.btnRemove.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.SmallImage")));
            this.btnRemove.Text = "Remove";
            this.btnRemove.ToolTip = "Click to remove the highlighted task(s) from the active workplan.";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSplit
            // 
            this.btnSplit.ID = "btnSplit";
            this.btnSplit.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSplit.SmallImage")));
            this.btnSplit.Text = "Split";
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // rtbWorkplanOrganiser
            // 
            this.rtbWorkplanOrganiser.Enabled = false;
            this.rtbWorkplanOrganiser.Groups.Add(this.grpRequirements);
            this.rtbWorkplanOrganiser.Groups.Add(this.grpOutputs);
            this.rtbWorkplanOrganiser.Groups.Add(this.grpConstraints);
            this.rtbWorkplanOrganiser.Groups.Add(this.grpReasons);
            this.rtbWorkplanOrganiser.Groups.Add(this.grpNotes);
            this.rtbWorkplanOrganiser.ID = "rtbWorkplanOrganiser";
            this.rtbWorkplanOrganiser.Text = "View/Edit Workplan";
            this.rtbWorkplanOrganiser.Select += new System.EventHandler(this.rtbWorkplanOrganiser_Select);
            // 
            // grpRequirements
            // 
            this.grpRequirements.ID = "grpRequirements";
            this.grpRequirements.Items.Add(this.btnEditRequirement);
            this.grpRequirements.Text = "Requirements";
            // 
            // btnEditRequirement
            // 
            this.btnEditRequirement.ID = "btnEditRequirement";
            this.btnEditRequirement.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEditRequirement.LargeImage")));
            this.btnEditRequirement.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEditRequirement.SmallImage")));
            this.btnEditRequirement.Text = "Edit";
            this.btnEditRequirement.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEditRequirement.Click += new System.EventHandler(this.btnEditRequirement_Click);
            // 
            // grpOutputs
            // 
            this.grpOutputs.ID = "grpOutputs";
            this.grpOutputs.Items.Add(this.btnEditOutput);
            this.grpOutputs.Text = "Outputs";
            // 
            // btnEditOutput
            // 
            this.btnEditOutput.ID = "btnEditOutput";
            this.btnEditOutput.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEditOutput.LargeImage")));
            this.btnEditOutput.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEditOutput.SmallImage")));
            this.btnEditOutput.Text = "Edit";
            this.btnEditOutput.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEditOutput.Click += new System.EventHandler(this.btnEditOutput_Click);
            // 
            // grpConstraints
            // 
            this.grpConstraints.ID = "grpConstraints";
            this.grpConstraints.Items.Add(this.btnAddConstraint);
            this.grpConstraints.Items.Add(this.btnEditConstraint);
            this.grpConstraints.Items.Add(this.btnRemoveConstraint);
            this.grpConstraints.Text = "Constraints";
            // 
            // btnAddConstraint
            // 
            this.btnAddConstraint.ID = "btnAddConstraint";
            this.btnAddConstraint.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddConstraint.LargeImage")));
            this.btnAddConstraint.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddConstraint.SmallImage")));
            this.btnAddConstraint.Text = "Add";
            this.btnAddConstraint.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAddConstraint.Click += new System.EventHandler(this.btnAddConstraint_Click);
            // 
            // btnEditConstraint
            // 
            this.btnEditConstraint.ID = "btnEditConstraint";
            this.btnEditConstraint.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEditConstraint.SmallImage")));
            this.btnEditConstraint.Text = "Edit";
            this.btnEditConstraint.Click += new System.EventHandler(this.btnEditConstraint_Click);
            // 
            // btnRemoveConstraint
            // 
            this.btnRemoveConstraint.ID = "btnRemoveConstraint";
            this.btnRemoveConstraint.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveConstraint.SmallImage")));
            this.btnRemoveConstraint.Text = "Remove";
            this.btnRemoveConstraint.Click += new System.EventHandler(this.btnRemoveConstraint_Click);
            // 
            // grpReasons
            // 
            this.grpReasons.ID = "grpReasons";
            this.grpReasons.Items.Add(this.btnAddReason);
            this.grpReasons.Items.Add(this.btnEditReason);
            this.grpReasons.Items.Add(this.btnRemoveReason);
            this.grpReasons.Text = "Reasons for Failure";
            // 
            // btnAddReason
            // 
            this.btnAddReason.ID = "btnAddReason";
            this.btnAddReason.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddReason.LargeImage")));
            this.btnAddReason.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddReason.SmallImage")));
            this.btnAddReason.Text = "Add";
            this.btnAddReason.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAddReason.Click += new System.EventHandler(this.btnAddReason_Click);
            // 
            // btnEditReason
            // 
            this.btnEditReason.ID = "btnEditReason";
            this.btnEditReason.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEditReason.SmallImage")));
            this.btnEditReason.Text = "Edit";
            this.btnEditReason.Click += new System.EventHandler(this.btnEditReason_Click);
            // 
            // btnRemoveReason
            // 
            this.btnRemoveReason.ID = "btnRemoveReason";
            this.btnRemoveReason.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveReason.SmallImage")));
            this.btnRemoveReason.Text = "Remove";
            this.btnRemoveReason.Click += new System.EventHandler(this.btnRemoveReason_Click);
            // 
            // grpNotes
            // 
            this.grpNotes.ID = "grpNotes";
            this.grpNotes.Items.Add(this.btnAddNote);
            this.grpNotes.Items.Add(this.btnEditNote);
            this.grpNotes.Items.Add(this.btnRemoveNote);
            this.grpNotes.Text = "Notes";
            // 
            // btnAddNote
            // 
            this.btnAddNote.ID = "btnAddNote";
            this.btnAddNote.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddNote.LargeImage")));
            this.btnAddNote.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddNote.SmallImage")));
            this.btnAddNote.Text = "Add";
            this.btnAddNote.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAddNote.Click += new System.EventHandler(this.btnAddNote_Click);
            // 
            // btnEditNote
            // 
            this.btnEditNote.ID = "btnEditNote";
            this.btnEditNote.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEditNote.SmallImage")));
            this.btnEditNote.Text = "View";
            this.btnEditNote.Click += new System.EventHandler(this.btnEditNote_Click);
            // 
            // btnRemoveNote
            // 
            this.btnRemoveNote.ID = "btnRemoveNote";
            this.btnRemoveNote.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveNote.SmallImage")));
            this.btnRemoveNote.Text = "Remove";
            this.btnRemoveNote.Click += new System.EventHandler(this.btnRemoveNote_Click);
            // 
            // rtbWorkplanAnalyser
            // 
            this.rtbWorkplanAnalyser.Enabled = false;
            this.rtbWorkplanAnalyser.Groups.Add(this.grpAnalysis);
            this.rtbWorkplanAnalyser.Groups.Add(this.grpOutput);
            this.rtbWorkplanAnalyser.Groups.Add(this.grpSubject);
            this.rtbWorkplanAnalyser.Groups.Add(this.grpUpdate);
            this.rtbWorkplanAnalyser.ID = "rtbWorkplanAnalyser";
            this.rtbWorkplanAnalyser.Text = "Analyse Progress";
            this.rtbWorkplanAnalyser.Select += new System.EventHandler(this.rtbWorkplanAnalyser_Select);
            // 
            // grpAnalysis
            // 
            this.grpAnalysis.ID = "grpAnalysis";
            this.grpAnalysis.Items.Add(this.btnWorkplanAnalysis);
            this.grpAnalysis.Items.Add(this.btnBaselineAnalysis);
            this.grpAnalysis.Items.Add(this.btnConstraintsAnalysis);
            this.grpAnalysis.Items.Add(this.btnReasonsAnalysis);
            this.grpAnalysis.Text = "Analysis";
            // 
            // btnWorkplanAnalysis
            // 
            this.btnWorkplanAnalysis.ID = "btnWorkplanAnalysis";
            this.btnWorkplanAnalysis.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnWorkplanAnalysis.LargeImage")));
            this.btnWorkplanAnalysis.Pressed = true;
            this.btnWorkplanAnalysis.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWorkplanAnalysis.SmallImage")));
            this.btnWorkplanAnalysis.Text = "Task Progress";
            this.btnWorkplanAnalysis.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnWorkplanAnalysis.Click += new System.EventHandler(this.btnWorkplanAnalysis_Click);
            // 
            // btnBaselineAnalysis
            // 
            this.btnBaselineAnalysis.ID = "btnBaselineAnalysis";
            this.btnBaselineAnalysis.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBaselineAnalysis.LargeImage")));
            this.btnBaselineAnalysis.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBaselineAnalysis.SmallImage")));
            this.btnBaselineAnalysis.Text = "Baseline v Actual";
            this.btnBaselineAnalysis.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnBaselineAnalysis.Click += new System.EventHandler(this.btnBaselineAnalysis_Click);
            // 
            // btnConstraintsAnalysis
            // 
            this.btnConstraintsAnalysis.ID = "btnConstraintsAnalysis";
            this.btnConstraintsAnalysis.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConstraintsAnalysis.LargeImage")));
            this.btnConstraintsAnalysis.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnConstraintsAnalysis.SmallImage")));
            this.btnConstraintsAnalysis.Text = "Constraints";
            this.btnConstraintsAnalysis.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnConstraintsAnalysis.Click += new System.EventHandler(this.btnConstraintsAnalysis_Click);
            // 
            // btnReasonsAnalysis
            // 
            this.btnReasonsAnalysis.ID = "btnReasonsAnalysis";
            this.btnReasonsAnalysis.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnReasonsAnalysis.LargeImage")));
            this.btnReasonsAnalysis.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnReasonsAnalysis.SmallImage")));
            this.btnReasonsAnalysis.Text = "Reasons For Failure";
            this.btnReasonsAnalysis.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnReasonsAnalysis.Click += new System.EventHandler(this.btnReasonsAnalysis_Click);
            // 
            // grpOutput
            // 
            this.grpOutput.ID = "grpOutput";
            this.grpOutput.Items.Add(this.ribbonToggleGroup3);
            this.grpOutput.Items.Add(this.ribbonToggleGroup4);
            this.grpOutput.Text = "Output";
            // 
            // ribbonToggleGroup3
            // 
            this.ribbonToggleGroup3.ID = "ribbonToggleGroup3";
            this.ribbonToggleGroup3.Items.Add(this.btnTable);
            // 
            // btnTable
            // 
            this.btnTable.ID = "btnTable";
            this.btnTable.Pressed = true;
            this.btnTable.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTable.SmallImage")));
            this.btnTable.Text = "Table";
            this.btnTable.Click += new System.EventHandler(this.btnTable_Click);
            // 
            // ribbonToggleGroup4
            // 
            this.ribbonToggleGroup4.ID = "ribbonToggleGroup4";
            this.ribbonToggleGroup4.Items.Add(this.btnChart);
            // 
            // btnChart
            // 
            this.btnChart.ID = "btnChart";
            this.btnChart.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnChart.SmallImage")));
            this.btnChart.Text = "Chart";
            this.btnChart.PressedChanged += new System.EventHandler(this.btnChart_PressedChanged);
            this.btnChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // grpSubject
            // 
            this.grpSubject.ID = "grpSubject";
            this.grpSubject.Items.Add(this.cboReportType);
            this.grpSubject.Items.Add(this.cboResponsibility);
            this.grpSubject.Text = "Subject";
            // 
            // cboReportType
            // 
            this.cboReportType.ID = "cboReportType";
            this.cboReportType.Label = "Report";
            this.cboReportType.MaxLength = 500;
            this.cboReportType.TextAreaWidth = 400;
            this.cboReportType.SelectedIndexChanged += new System.EventHandler(this.cboReportType_SelectedIndexChanged);
            // 
            // cboResponsibility
            // 
            this.cboResponsibility.ID = "cboResponsibility";
            this.cboResponsibility.Label = "For      ";
            this.cboResponsibility.MaxLength = 500;
            this.cboResponsibility.TextAreaWidth = 400;
            this.cboResponsibility.SelectedIndexChanged += new System.EventHandler(this.cboResponsibility_SelectedIndexChanged);
            // 
            // grpUpdate
            // 
            this.grpUpdate.ID = "grpUpdate";
            this.grpUpdate.Items.Add(this.btnResetBaseline);
            this.grpUpdate.Items.Add(this.btnAddFilter);
            this.grpUpdate.Text = "Update";
            // 
            // btnResetBaseline
            // 
            this.btnResetBaseline.ID = "btnResetBaseline";
            this.btnResetBaseline.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnResetBaseline.SmallImage")));
            this.btnResetBaseline.Text = "Reset Baseline";
            this.btnResetBaseline.Click += new System.EventHandler(this.btnResetBaseline_Click);
            // 
            // btnAddFilter
            // 
            this.btnAddFilter.ID = "btnAddFilter";
            this.btnAddFilter.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddFilter.SmallImage")));
            this.btnAddFilter.Text = "Add Filter";
            this.btnAddFilter.Click += new System.EventHandler(this.btnAddFilter_Click);
            // 
            // sbrMain
            // 
            this.sbrMain.LeftPaneItems.Add(this.lblStatus);
            this.sbrMain.Name = "sbrMain";
            this.sbrMain.RightPaneWidth = 100;
            // 
            // lblStatus
            // 
            this.lblStatus.ID = "lblStatus";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "XML File (*.xml)|*.xml|Velnotro Model File (*.aml)|*.aml|All files (*.*)|*.*";
            this.openFileDialog.FilterIndex = 2;
            this.openFileDialog.Title = "Open Project from File";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // saveAsFileDialog
            // 
            this.saveAsFileDialog.Filter = "XML File (*.xml)|*.xml|Velnotro Model File (*.aml)|*.aml|All files (*.*)|*.*";
            this.saveAsFileDialog.FilterIndex = 2;
            this.saveAsFileDialog.Title = "Save Project to File";
            this.saveAsFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveAsFileDialog_FileOk);
            // 
            // pnlWorkplanAnalyser
            // 
            this.pnlWorkplanAnalyser.Controls.Add(this.reasonReportView);
            this.pnlWorkplanAnalyser.Controls.Add(this.constraintReportView);
            this.pnlWorkplanAnalyser.Controls.Add(this.activityReportView);
            this.pnlWorkplanAnalyser.Controls.Add(this.taskReportView);
            this.pnlWorkplanAnalyser.Location = new System.Drawing.Point(12, 159);
            this.pnlWorkplanAnalyser.Name = "pnlWorkplanAnalyser";
            this.pnlWorkplanAnalyser.Size = new System.Drawing.Size(473, 438);
            this.pnlWorkplanAnalyser.TabIndex = 2;
            // 
            // reasonReportView
            // 
            this.reasonReportView.DisplayChart = false;
            this.reasonReportView.DisplayTable = true;
            this.reasonReportView.Location = new System.Drawing.Point(221, 176);
            this.reasonReportView.Name = "reasonReportView";
            this.reasonReportView.ReasonReportType = Velnotro.Modelling.Math.ReasonReportType.None;
            this.reasonReportView.Size = new System.Drawing.Size(216, 143);
            this.reasonReportView.TabIndex = 6;
            // 
            // constraintReportView
            // 
            this.constraintReportView.ConstraintReportType = Velnotro.Modelling.Math.ConstraintReportType.None;
            this.constraintReportView.DisplayChart = false;
            this.constraintReportView.DisplayTable = true;
            this.constraintReportView.Location = new System.Drawing.Point(14, 176);
            this.constraintReportView.Name = "constraintReportView";
            this.constraintReportView.Size = new System.Drawing.Size(201, 143);
            this.constraintReportView.TabIndex = 5;
            // 
            // activityReportView
            // 
            this.activityReportView.ActivityReportType = Velnotro.Modelling.Math.ActivityReportType.None;
            this.activityReportView.DisplayChart = false;
            this.activityReportView.DisplayTable = true;
            this.activityReportView.Location = new System.Drawing.Point(14, 13);
            this.activityReportView.Name = "activityReportView";
            this.activityReportView.Size = new System.Drawing.Size(201, 144);
            this.activityReportView.TabIndex = 4;
            // 
            // taskReportView
            // 
            this.taskReportView.DisplayChart = false;
            this.taskReportView.DisplayTable = true;
            this.taskReportView.Location = new System.Drawing.Point(221, 13);
            this.taskReportView.Name = "taskReportView";
            this.taskReportView.Size = new System.Drawing.Size(216, 144);
            this.taskReportView.TabIndex = 3;
            this.taskReportView.TaskReportType = Velnotro.Modelling.Math.TaskReportType.None;
            // 
            // splWorkplanManager
            // 
            this.splWorkplanManager.Location = new System.Drawing.Point(491, 379);
            this.splWorkplanManager.Name = "splWorkplanManager";
            // 
            // splWorkplanManager.Panel1
            // 
            this.splWorkplanManager.Panel1.Controls.Add(this.taskFinderView);
            this.splWorkplanManager.Panel1.Controls.Add(this.workPlanListView);
            // 
            // splWorkplanManager.Panel2
            // 
            this.splWorkplanManager.Panel2.Controls.Add(this.workPlanView);
            this.splWorkplanManager.Size = new System.Drawing.Size(513, 325);
            this.splWorkplanManager.SplitterDistance = 233;
            this.splWorkplanManager.TabIndex = 3;
            // 
            // taskFinderView
            // 
            this.taskFinderView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskFinderView.Location = new System.Drawing.Point(0, 0);
            this.taskFinderView.Name = "taskFinderView";
            this.taskFinderView.Size = new System.Drawing.Size(233, 325);
            this.taskFinderView.TabIndex = 0;
            // 
            // workPlanListView
            // 
            this.workPlanListView.AllowColumnReorder = true;
            this.workPlanListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workPlanListView.FullRowSelect = true;
            this.workPlanListView.GridLines = true;
            this.workPlanListView.HideSelection = false;
            this.workPlanListView.Location = new System.Drawing.Point(0, 0);
            this.workPlanListView.Name = "workPlanListView";
            this.workPlanListView.ReadOnly = false;
            this.workPlanListView.Size = new System.Drawing.Size(233, 325);
            this.workPlanListView.TabIndex = 1;
            this.workPlanListView.UseCompatibleStateImageBehavior = false;
            this.workPlanListView.View = System.Windows.Forms.View.Details;
            // 
            // workPlanView
            // 
            this.workPlanView.BackColor = System.Drawing.Color.Transparent;
            this.workPlanView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workPlanView.Location = new System.Drawing.Point(0, 0);
            this.workPlanView.Name = "workPlanView";
            this.workPlanView.Size = new System.Drawing.Size(276, 325);
            this.workPlanView.TabIndex = 0;
            this.workPlanView.WorkPlan = null;
            this.workPlanView.TaskDoubleClicked += new Velnotro.Windows.Forms.Tasks.WorkPlanView.TaskDoubleClickedEventHandler(this.workPlanView_TaskDoubleClicked);
            // 
            // splWorkplanOrganiser
            // 
            this.splWorkplanOrganiser.Location = new System.Drawing.Point(544, 159);
            this.splWorkplanOrganiser.Name = "splWorkplanOrganiser";
            // 
            // splWorkplanOrganiser.Panel1
            // 
            this.splWorkplanOrganiser.Panel1.Controls.Add(this.workPlanViewForOrganiser);
            // 
            // splWorkplanOrganiser.Panel2
            // 
            this.splWorkplanOrganiser.Panel2.Controls.Add(this.taskView);
            this.splWorkplanOrganiser.Size = new System.Drawing.Size(439, 331);
            this.splWorkplanOrganiser.SplitterDistance = 146;
            this.splWorkplanOrganiser.TabIndex = 4;
            // 
            // workPlanViewForOrganiser
            // 
            this.workPlanViewForOrganiser.BackColor = System.Drawing.Color.Transparent;
            this.workPlanViewForOrganiser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workPlanViewForOrganiser.Location = new System.Drawing.Point(0, 0);
            this.workPlanViewForOrganiser.Name = "workPlanViewForOrganiser";
            this.workPlanViewForOrganiser.Size = new System.Drawing.Size(146, 331);
            this.workPlanViewForOrganiser.TabIndex = 0;
            this.workPlanViewForOrganiser.WorkPlan = null;
            this.workPlanViewForOrganiser.TaskClicked += new Velnotro.Windows.Forms.Tasks.WorkPlanView.TaskClickedEventHandler(this.workPlanViews_ShowTaskView);
            this.workPlanViewForOrganiser.TaskSelectionChanged += new Velnotro.Windows.Forms.Tasks.WorkPlanView.TaskSelectionChangedEventHandler(this.workPlanViews_ShowTaskView);
            // 
            // taskView
            // 
            this.taskView.AutoScroll = true;
            this.taskView.AutoScrollMinSize = new System.Drawing.Size(0, 305);
            this.taskView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.taskView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskView.Editable = false;
            this.taskView.Enabled = false;
            this.taskView.Location = new System.Drawing.Point(0, 0);
            this.taskView.Name = "taskView";
            this.taskView.Size = new System.Drawing.Size(289, 331);
            this.taskView.TabIndex = 0;
            this.taskView.SelectedRequirementChanged += new Velnotro.Windows.Forms.Tasks.TaskView.SelectedItemEventHandler(this.taskView_SelectedRequirementChanged);
            this.taskView.SelectedDeliverableChanged += new Velnotro.Windows.Forms.Tasks.TaskView.SelectedItemEventHandler(this.taskView_SelectedDeliverableChanged);
            this.taskView.SelectedConstraintChanged += new Velnotro.Windows.Forms.Tasks.TaskView.SelectedItemEventHandler(this.taskView_SelectedConstraintChanged);
            this.taskView.SelectedReasonChanged += new Velnotro.Windows.Forms.Tasks.TaskView.SelectedItemEventHandler(this.taskView_SelectedReasonChanged);
            this.taskView.SelectedNoteChanged += new Velnotro.Windows.Forms.Tasks.TaskView.SelectedItemEventHandler(this.taskView_SelectedNoteChanged);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // printDocument
            // 
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // saveAnalysisAsFileDialog
            // 
            this.saveAnalysisAsFileDialog.Title = "Save Analysis to File";
            // 
            // exportFileDialog
            // 
            this.exportFileDialog.Filter = "Excel Tab Delimited File (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            this.exportFileDialog.Title = "Export";
            this.exportFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.exportFileDialog_FileOk);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 20;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 595);
            this.Controls.Add(this.splWorkplanOrganiser);
            this.Controls.Add(this.pnlWorkplanAnalyser);
            this.Controls.Add(this.splWorkplanManager);
            this.Controls.Add(this.sbrMain);
            this.Controls.Add(this.rbnMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "VelnoTro Design Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.rbnMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbrMain)).EndInit();
            this.pnlWorkplanAnalyser.ResumeLayout(false);
            this.splWorkplanManager.Panel1.ResumeLayout(false);
            this.splWorkplanManager.Panel2.ResumeLayout(false);
            this.splWorkplanManager.ResumeLayout(false);
            this.splWorkplanOrganiser.Panel1.ResumeLayout(false);
            this.splWorkplanOrganiser.Panel2.ResumeLayout(false);
            this.splWorkplanOrganiser.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
