namespace Velnotro.Design.Builder
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.rbnMain = new C1.Win.C1Ribbon.C1Ribbon();
            this.mnuMain = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.mnuFileOptions = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileExit = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileNew = new C1.Win.C1Ribbon.RibbonMenu();
            this.mnuNewLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.mnuFileNewBlank = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileNewProjectLink = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileNewWizard = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileOpen = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileSave = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileSaveAs = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrint = new C1.Win.C1Ribbon.RibbonMenu();
            this.mnuFilePrintLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.mnuFilePrintWbs = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintActivity = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintSequence = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintMatrix = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintBlocks = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintInformation = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintDocuments = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFilePrintCodes = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileImport = new C1.Win.C1Ribbon.RibbonMenu();
            this.mnuFileImportLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.mnuFileImportExcel = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileImportExisting = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileExport = new C1.Win.C1Ribbon.RibbonMenu();
            this.mnuFileExportLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.mnuFileExportExcel = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileExportMerged = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileExportDrarotroP6 = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileSynchronize = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileWizardEditor = new C1.Win.C1Ribbon.RibbonButton();
            this.mnuFileProjectSettings = new C1.Win.C1Ribbon.RibbonButton();
            this.rliRecentModels = new C1.Win.C1Ribbon.RibbonListItem();
            this.lblRecentModels = new C1.Win.C1Ribbon.RibbonLabel();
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
            this.tbrMainConfig = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.btnViewLogFile = new C1.Win.C1Ribbon.RibbonButton();
            this.btnHelp = new C1.Win.C1Ribbon.RibbonButton();
            this.tbrMainQuick = new C1.Win.C1Ribbon.RibbonQat();
            this.btnOptimise = new C1.Win.C1Ribbon.RibbonButton();
            this.btnUndo = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.btnRedo = new C1.Win.C1Ribbon.RibbonButton();
            this.btnBack = new C1.Win.C1Ribbon.RibbonButton();
            this.btnForward = new C1.Win.C1Ribbon.RibbonButton();
            this.rtbWizardView = new C1.Win.C1Ribbon.RibbonTab();
            this.grpWizardActions = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnWizardAboutEdit = new C1.Win.C1Ribbon.RibbonButton();
            this.grpWizardView = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnWizardViewBuild = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.btnWizardViewTest = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.grpWizardTest = new C1.Win.C1Ribbon.RibbonGroup();
            this.tbrWizardTestRun = new C1.Win.C1Ribbon.RibbonToolBar();
            this.btnWizardTestRunAdd = new C1.Win.C1Ribbon.RibbonButton();
            this.sepWizardTestRunAdd = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnWizardTestRunPlay = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWizardTestRunStop = new C1.Win.C1Ribbon.RibbonButton();
            this.sepWizardTestRunStop = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnWizardTestRunBack = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWizardTestRunNext = new C1.Win.C1Ribbon.RibbonButton();
            this.sepWizardTestRunNext = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnWizardTestRunEdit = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWizardTestRunRemove = new C1.Win.C1Ribbon.RibbonButton();
            this.cboWizardTestRun = new C1.Win.C1Ribbon.RibbonComboBox();
            this.grpWizardBuild = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnWizardPaste = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWizardCut = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWizardCopy = new C1.Win.C1Ribbon.RibbonButton();
            this.sepWizardClipboard = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnWqsCollapseTo = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.btnWqsCollapseToHeading = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWqsCollapseToSubHeading = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWbsCollapseToLevelSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnWqsCollapseToQuestion = new C1.Win.C1Ribbon.RibbonButton();
            this.sepHeadings = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnMoveQuestionUp = new C1.Win.C1Ribbon.RibbonButton();
            this.btnMoveQuestionDown = new C1.Win.C1Ribbon.RibbonButton();
            this.sepAddQuestion = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnAddQuestion = new C1.Win.C1Ribbon.RibbonButton();
            this.sepEditingAdd1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnWqsRename = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWqsRemove = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWqsFindAndReplace = new C1.Win.C1Ribbon.RibbonButton();
            this.rtbActivityEditor = new C1.Win.C1Ribbon.RibbonTab();
            this.grpWbsView = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnWbsCollapseToLevel = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.btnWbsCollapseToLevel1 = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWbsCollapseToLevel2 = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWbsCollapseToLevel3 = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWbsCollapseToLevel4 = new C1.Win.C1Ribbon.RibbonButton();
            this.btnWbsCollapseToLevelSeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnWbsCollapseToLevel0 = new C1.Win.C1Ribbon.RibbonButton();
            this.grpWbsClipboard = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnPaste = new C1.Win.C1Ribbon.RibbonButton();
            this.btnCut = new C1.Win.C1Ribbon.RibbonButton();
            this.btnCopy = new C1.Win.C1Ribbon.RibbonButton();
            this.btnAdvancedCopyWizard = new C1.Win.C1Ribbon.RibbonButton();
            this.grpWbsEditing = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddHeading = new C1.Win.C1Ribbon.RibbonButton();
            this.btnAddActivity = new C1.Win.C1Ribbon.RibbonButton();
            this.sepMoveUpOrDown = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnMoveUp = new C1.Win.C1Ribbon.RibbonButton();
            this.btnMoveDown = new C1.Win.C1Ribbon.RibbonButton();
            this.sepEditingAdd = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnRenameWbsNode = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveWbsNode = new C1.Win.C1Ribbon.RibbonButton();
            this.btnFindAndReplace = new C1.Win.C1Ribbon.RibbonButton();
            this.grpDependencies = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddDependency = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEditDependency = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveDependency = new C1.Win.C1Ribbon.RibbonButton();
            this.grpOutputs = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddOutput = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEditOutput = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveOutput = new C1.Win.C1Ribbon.RibbonButton();
            this.grpWbsActions = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnMerge = new C1.Win.C1Ribbon.RibbonButton();
            this.btnSplitActivity = new C1.Win.C1Ribbon.RibbonButton();
            this.grpUndoRedo = new C1.Win.C1Ribbon.RibbonGroup();
            this.rtbSequenceView = new C1.Win.C1Ribbon.RibbonTab();
            this.grpSequencing = new C1.Win.C1Ribbon.RibbonGroup();
            this.sepOrderingOptimise = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnSequenceByWbs = new C1.Win.C1Ribbon.RibbonButton();
            this.btnClearAllLocks = new C1.Win.C1Ribbon.RibbonButton();
            this.sepOrderingLocks = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnLockMoveUp = new C1.Win.C1Ribbon.RibbonButton();
            this.btnLockMoveDown = new C1.Win.C1Ribbon.RibbonButton();
            this.btnLockToggle = new C1.Win.C1Ribbon.RibbonButton();
            this.grpMatrixDependencies = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddMatrixDependency = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEditMatrixDependency = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveMatrixDependency = new C1.Win.C1Ribbon.RibbonButton();
            this.grpSequenceViewActions = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnResolveConflicts = new C1.Win.C1Ribbon.RibbonButton();
            this.rtbRelationshipView = new C1.Win.C1Ribbon.RibbonTab();
            this.grpRelationshipsViewView = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnRelationshipViewZoomIn = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRelationshipViewZoomOut = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRelationshipViewFullSize = new C1.Win.C1Ribbon.RibbonButton();
            this.grpRelationshipsViewLayout = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnRelationshipsViewRefresh = new C1.Win.C1Ribbon.RibbonButton();
            this.rtbBlockEditor = new C1.Win.C1Ribbon.RibbonTab();
            this.grpBlockEditorActions = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnTearAnalysis = new C1.Win.C1Ribbon.RibbonButton();
            this.btnTearHistory = new C1.Win.C1Ribbon.RibbonButton();
            this.rtbInformationView = new C1.Win.C1Ribbon.RibbonTab();
            this.grpInformationViewEdit = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddInformation = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEditInformation = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveInformation = new C1.Win.C1Ribbon.RibbonButton();
            this.grpInformationViewActions = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnRenameUnknown = new C1.Win.C1Ribbon.RibbonButton();
            this.rtbDocumentView = new C1.Win.C1Ribbon.RibbonTab();
            this.grpDocumentViewEdit = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddDocument = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEditDocument = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveDocument = new C1.Win.C1Ribbon.RibbonButton();
            this.grpDocumentViewActions = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnImportDocument = new C1.Win.C1Ribbon.RibbonButton();
            this.btnAttachDocuments = new C1.Win.C1Ribbon.RibbonButton();
            this.btnGenerateInformation = new C1.Win.C1Ribbon.RibbonButton();
            this.btnGenerateActivity = new C1.Win.C1Ribbon.RibbonButton();
            this.rtbCodeView = new C1.Win.C1Ribbon.RibbonTab();
            this.grpCodeViewEditType = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddCodeType = new C1.Win.C1Ribbon.RibbonButton();
            this.btnAddCodeValue = new C1.Win.C1Ribbon.RibbonButton();
            this.btnAddCodeTypeSeparator = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnRenameCode = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveCode = new C1.Win.C1Ribbon.RibbonButton();
            this.grpCodeViewActivities = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAddActivitiesToCodeValue = new C1.Win.C1Ribbon.RibbonButton();
            this.btnRemoveActivitiesFromCodeValue = new C1.Win.C1Ribbon.RibbonButton();
            this.sbrMain = new C1.Win.C1Ribbon.C1StatusBar();
            this.lblStatus = new C1.Win.C1Ribbon.RibbonLabel();
            this.pbrOperation = new C1.Win.C1Ribbon.RibbonProgressBar();
            this.pnlWbsEditor = new System.Windows.Forms.Panel();
            this.pnlWbsPath = new System.Windows.Forms.Panel();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblWbsLocation = new System.Windows.Forms.Label();
            this.splWbsEditor = new System.Windows.Forms.SplitContainer();
            this.wbsTreeView = new Velnotro.Windows.Forms.Wbs.WbsTreeView();
            this.wbsListView = new Velnotro.Windows.Forms.Wbs.WbsListView();
            this.activityView = new Velnotro.Windows.Forms.Activities.ActivityView();
            this.saveAsFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlSequenceView = new System.Windows.Forms.Panel();
            this.splSequencing = new System.Windows.Forms.SplitContainer();
            this.activitiesView = new Velnotro.Windows.Forms.Activities.ActivitiesView();
            this.matrixView = new Velnotro.Windows.Forms.Matrix.MatrixView();
            this.pnlBlockEditor = new System.Windows.Forms.Panel();
            this.splBlockEditor = new System.Windows.Forms.SplitContainer();
            this.blocksView = new Velnotro.Windows.Forms.Blocks.BlockListView();
            this.blockView = new Velnotro.Windows.Forms.Blocks.BlockView();
            this.pnlInformationView = new System.Windows.Forms.Panel();
            this.splInformationView = new System.Windows.Forms.SplitContainer();
            this.informationFlowsView = new Velnotro.Windows.Forms.Relationships.InformationListView();
            this.informationView = new Velnotro.Windows.Forms.Relationships.InformationView();
            this.exportToExcelFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.exportToMergedFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.importExistingFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.importFromExcelFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlDocumentView = new System.Windows.Forms.Panel();
            this.splDocumentView = new System.Windows.Forms.SplitContainer();
            this.documentsView = new Velnotro.Windows.Forms.Relationships.DocumentListView();
            this.documentView = new Velnotro.Windows.Forms.Relationships.DocumentView();
            this.pnlRelationshipView = new System.Windows.Forms.Panel();
            this.graphView = new Velnotro.Windows.Forms.Relationships.GraphView();
            this.exportToDrarotroP6Dialog = new System.Windows.Forms.SaveFileDialog();
            this.pnlCodeView = new System.Windows.Forms.Panel();
            this.splCodeView = new System.Windows.Forms.SplitContainer();
            this.codeTreeView = new Velnotro.Windows.Forms.UserDefinedCodes.CodeTreeView();
            this.codeValueActivityView = new Velnotro.Windows.Forms.Activities.ActivityListView();
            this.pnlWizardView = new System.Windows.Forms.Panel();
            this.wizardViewTest = new Velnotro.Windows.Forms.Wizards.WizardTestView();
            this.wizardViewBuild = new Velnotro.Windows.Forms.Wizards.WizardDefinitionView();
            this.mnuFileExportJson = new C1.Win.C1Ribbon.RibbonButton();
            this.exportToJsonFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.rbnMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbrMain)).BeginInit();
            this.pnlWbsEditor.SuspendLayout();
            this.pnlWbsPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splWbsEditor)).BeginInit();
            this.splWbsEditor.Panel1.SuspendLayout();
            this.splWbsEditor.Panel2.SuspendLayout();
            this.splWbsEditor.SuspendLayout();
            this.pnlSequenceView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splSequencing)).BeginInit();
            this.splSequencing.Panel1.SuspendLayout();
            this.splSequencing.Panel2.SuspendLayout();
            this.splSequencing.SuspendLayout();
            this.pnlBlockEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splBlockEditor)).BeginInit();
            this.splBlockEditor.Panel1.SuspendLayout();
            this.splBlockEditor.Panel2.SuspendLayout();
            this.splBlockEditor.SuspendLayout();
            this.pnlInformationView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splInformationView)).BeginInit();
            this.splInformationView.Panel1.SuspendLayout();
            this.splInformationView.Panel2.SuspendLayout();
            this.splInformationView.SuspendLayout();
            this.pnlDocumentView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splDocumentView)).BeginInit();
            this.splDocumentView.Panel1.SuspendLayout();
            this.splDocumentView.Panel2.SuspendLayout();
            this.splDocumentView.SuspendLayout();
            this.pnlRelationshipView.SuspendLayout();
            this.pnlCodeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splCodeView)).BeginInit();
            this.splCodeView.Panel1.SuspendLayout();
            this.splCodeView.Panel2.SuspendLayout();
            this.splCodeView.SuspendLayout();
            this.pnlWizardView.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbnMain
            // 
            this.rbnMain.ApplicationMenuHolder = this.mnuMain;
            this.rbnMain.ConfigToolBarHolder = this.tbrMainConfig;
            this.rbnMain.Location = new System.Drawing.Point(0, 0);
            this.rbnMain.Name = "rbnMain";
            this.rbnMain.QatHolder = this.tbrMainQuick;
            this.rbnMain.Size = new System.Drawing.Size(1126, 156);
            this.rbnMain.Tabs.Add(this.rtbWizardView);
            this.rbnMain.Tabs.Add(this.rtbActivityEditor);
            this.rbnMain.Tabs.Add(this.rtbSequenceView);
            this.rbnMain.Tabs.Add(this.rtbRelationshipView);
            this.rbnMain.Tabs.Add(this.rtbBlockEditor);
            this.rbnMain.Tabs.Add(this.rtbInformationView);
            this.rbnMain.Tabs.Add(this.rtbDocumentView);
            this.rbnMain.Tabs.Add(this.rtbCodeView);
            this.rbnMain.SelectedTabChanged += new System.EventHandler(this.rbnMain_SelectedTabChanged);
            // 
            // mnuMain
            // 
            this.mnuMain.BottomPaneItems.Add(this.mnuFileOptions);
            this.mnuMain.BottomPaneItems.Add(this.mnuFileExit);
            this.mnuMain.DropDownWidth = 400;
            this.mnuMain.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuMain.LargeImage")));
            this.mnuMain.LeftPaneItems.Add(this.mnuFileNew);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileOpen);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileSave);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileSaveAs);
            this.mnuMain.LeftPaneItems.Add(this.mnuFilePrint);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileImport);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileExport);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileSynchronize);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileWizardEditor);
            this.mnuMain.LeftPaneItems.Add(this.mnuFileProjectSettings);
            this.mnuMain.Name = "mnuMain";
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
            this.mnuFileOptions.Name = "mnuFileOptions";
            this.mnuFileOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileOptions.SmallImage")));
            this.mnuFileOptions.Text = "Builder Options";
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExit.SmallImage")));
            this.mnuFileExit.Text = "E&xit VelnoTro Design Builder";
            // 
            // mnuFileNew
            // 
            this.mnuFileNew.Items.Add(this.mnuNewLabel);
            this.mnuFileNew.Items.Add(this.mnuFileNewBlank);
            this.mnuFileNew.Items.Add(this.mnuFileNewProjectLink);
            this.mnuFileNew.Items.Add(this.mnuFileNewWizard);
            this.mnuFileNew.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileNew.LargeImage")));
            this.mnuFileNew.Name = "mnuFileNew";
            this.mnuFileNew.Text = "New";
            // 
            // mnuNewLabel
            // 
            this.mnuNewLabel.Name = "mnuNewLabel";
            this.mnuNewLabel.Text = "Create a new project";
            // 
            // mnuFileNewBlank
            // 
            this.mnuFileNewBlank.Description = "Create a blank design project";
            this.mnuFileNewBlank.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileNewBlank.LargeImage")));
            this.mnuFileNewBlank.Name = "mnuFileNewBlank";
            this.mnuFileNewBlank.Text = "Blank Project";
            // 
            // mnuFileNewProjectLink
            // 
            this.mnuFileNewProjectLink.Description = "Link directly to a project in another planning tool";
            this.mnuFileNewProjectLink.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileNewProjectLink.LargeImage")));
            this.mnuFileNewProjectLink.Name = "mnuFileNewProjectLink";
            this.mnuFileNewProjectLink.Text = "Project Link";
            this.mnuFileNewProjectLink.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // mnuFileNewWizard
            // 
            this.mnuFileNewWizard.Description = "Get a head start on your design by using the Project Wizard";
            this.mnuFileNewWizard.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileNewWizard.LargeImage")));
            this.mnuFileNewWizard.Name = "mnuFileNewWizard";
            this.mnuFileNewWizard.Text = "Project Wizard";
            // 
            // mnuFileOpen
            // 
            this.mnuFileOpen.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileOpen.LargeImage")));
            this.mnuFileOpen.Name = "mnuFileOpen";
            this.mnuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuFileOpen.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileOpen.SmallImage")));
            this.mnuFileOpen.Text = "&Open";
            // 
            // mnuFileSave
            // 
            this.mnuFileSave.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSave.LargeImage")));
            this.mnuFileSave.Name = "mnuFileSave";
            this.mnuFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuFileSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSave.SmallImage")));
            this.mnuFileSave.Text = "&Save";
            this.mnuFileSave.ToolTip = "Save the current model to file.";
            // 
            // mnuFileSaveAs
            // 
            this.mnuFileSaveAs.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSaveAs.LargeImage")));
            this.mnuFileSaveAs.Name = "mnuFileSaveAs";
            this.mnuFileSaveAs.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSaveAs.SmallImage")));
            this.mnuFileSaveAs.Text = "Save &As";
            // 
            // mnuFilePrint
            // 
            this.mnuFilePrint.Description = "Preview and print a report, table or image";
            this.mnuFilePrint.Items.Add(this.mnuFilePrintLabel);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintWbs);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintActivity);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintSequence);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintMatrix);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintBlocks);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintInformation);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintDocuments);
            this.mnuFilePrint.Items.Add(this.mnuFilePrintCodes);
            this.mnuFilePrint.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrint.LargeImage")));
            this.mnuFilePrint.Name = "mnuFilePrint";
            this.mnuFilePrint.Text = "Print";
            this.mnuFilePrint.ToolTip = "Preview and print a report, table or image.";
            // 
            // mnuFilePrintLabel
            // 
            this.mnuFilePrintLabel.Name = "mnuFilePrintLabel";
            this.mnuFilePrintLabel.Text = "Preview and Print";
            // 
            // mnuFilePrintWbs
            // 
            this.mnuFilePrintWbs.Description = "Preview and print the WBS tree";
            this.mnuFilePrintWbs.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintWbs.LargeImage")));
            this.mnuFilePrintWbs.Name = "mnuFilePrintWbs";
            this.mnuFilePrintWbs.Text = "WBS Tree";
            this.mnuFilePrintWbs.Click += new System.EventHandler(this.mnuFilePrintWbs_Click);
            // 
            // mnuFilePrintActivity
            // 
            this.mnuFilePrintActivity.Description = "Preview and print the selected activity";
            this.mnuFilePrintActivity.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintActivity.LargeImage")));
            this.mnuFilePrintActivity.Name = "mnuFilePrintActivity";
            this.mnuFilePrintActivity.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuFilePrintActivity.Text = "Activity Details";
            this.mnuFilePrintActivity.Click += new System.EventHandler(this.mnuFilePrintActivity_Click);
            // 
            // mnuFilePrintSequence
            // 
            this.mnuFilePrintSequence.Description = "Preview and print the activity sequence";
            this.mnuFilePrintSequence.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintSequence.LargeImage")));
            this.mnuFilePrintSequence.Name = "mnuFilePrintSequence";
            this.mnuFilePrintSequence.Text = "Activity Sequence";
            this.mnuFilePrintSequence.Click += new System.EventHandler(this.mnuFilePrintSequence_Click);
            // 
            // mnuFilePrintMatrix
            // 
            this.mnuFilePrintMatrix.Description = "Preview and print the current view of the matrix on screen";
            this.mnuFilePrintMatrix.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintMatrix.LargeImage")));
            this.mnuFilePrintMatrix.Name = "mnuFilePrintMatrix";
            this.mnuFilePrintMatrix.Text = "Matrix";
            this.mnuFilePrintMatrix.Click += new System.EventHandler(this.mnuFilePrintMatrix_Click);
            // 
            // mnuFilePrintBlocks
            // 
            this.mnuFilePrintBlocks.Description = "Preview and print the blocks";
            this.mnuFilePrintBlocks.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintBlocks.LargeImage")));
            this.mnuFilePrintBlocks.Name = "mnuFilePrintBlocks";
            this.mnuFilePrintBlocks.Text = "Blocks";
            this.mnuFilePrintBlocks.Click += new System.EventHandler(this.mnuFilePrintBlocks_Click);
            // 
            // mnuFilePrintInformation
            // 
            this.mnuFilePrintInformation.Description = "Preview and print the list of information flows";
            this.mnuFilePrintInformation.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintInformation.LargeImage")));
            this.mnuFilePrintInformation.Name = "mnuFilePrintInformation";
            this.mnuFilePrintInformation.Text = "Information Flows";
            this.mnuFilePrintInformation.Click += new System.EventHandler(this.mnuFilePrintInformation_Click);
            // 
            // mnuFilePrintDocuments
            // 
            this.mnuFilePrintDocuments.Description = "Preview and print the list of documents";
            this.mnuFilePrintDocuments.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintDocuments.LargeImage")));
            this.mnuFilePrintDocuments.Name = "mnuFilePrintDocuments";
            this.mnuFilePrintDocuments.Text = "Documents";
            this.mnuFilePrintDocuments.Click += new System.EventHandler(this.mnuFilePrintDocuments_Click);
            // 
            // mnuFilePrintCodes
            // 
            this.mnuFilePrintCodes.Description = "Preview and print the code tree";
            this.mnuFilePrintCodes.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFilePrintCodes.LargeImage")));
            this.mnuFilePrintCodes.Name = "mnuFilePrintCodes";
            this.mnuFilePrintCodes.Text = "Code Tree";
            this.mnuFilePrintCodes.Click += new System.EventHandler(this.mnuFilePrintCodes_Click);
            // 
            // mnuFileImport
            // 
            this.mnuFileImport.Description = "Import WBS and Relationships from external applications";
            this.mnuFileImport.Items.Add(this.mnuFileImportLabel);
            this.mnuFileImport.Items.Add(this.mnuFileImportExcel);
            this.mnuFileImport.Items.Add(this.mnuFileImportExisting);
            this.mnuFileImport.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileImport.LargeImage")));
            this.mnuFileImport.Name = "mnuFileImport";
            this.mnuFileImport.Text = "Import";
            // 
            // mnuFileImportLabel
            // 
            this.mnuFileImportLabel.Name = "mnuFileImportLabel";
            this.mnuFileImportLabel.Text = "Import WBS and Relationships";
            // 
            // mnuFileImportExcel
            // 
            this.mnuFileImportExcel.Description = "Import from Excel or a tab delimited file";
            this.mnuFileImportExcel.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileImportExcel.LargeImage")));
            this.mnuFileImportExcel.Name = "mnuFileImportExcel";
            this.mnuFileImportExcel.Text = "Excel";
            // 
            // mnuFileImportExisting
            // 
            this.mnuFileImportExisting.Description = "Import from an existing VelnoTro Design Builder project";
            this.mnuFileImportExisting.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileImportExisting.LargeImage")));
            this.mnuFileImportExisting.Name = "mnuFileImportExisting";
            this.mnuFileImportExisting.Text = "Existing Project";
            // 
            // mnuFileExport
            // 
            this.mnuFileExport.Description = "Export WBS and Relationships to an external application";
            this.mnuFileExport.Items.Add(this.mnuFileExportLabel);
            this.mnuFileExport.Items.Add(this.mnuFileExportExcel);
            this.mnuFileExport.Items.Add(this.mnuFileExportMerged);
            this.mnuFileExport.Items.Add(this.mnuFileExportDrarotroP6);
            this.mnuFileExport.Items.Add(this.mnuFileExportJson);
            this.mnuFileExport.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExport.LargeImage")));
            this.mnuFileExport.Name = "mnuFileExport";
            this.mnuFileExport.Text = "Export";
            // 
            // mnuFileExportLabel
            // 
            this.mnuFileExportLabel.Name = "mnuFileExportLabel";
            this.mnuFileExportLabel.Text = "Export WBS and Relationships";
            // 
            // mnuFileExportExcel
            // 
            this.mnuFileExportExcel.Description = "Export to Excel";
            this.mnuFileExportExcel.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExportExcel.LargeImage")));
            this.mnuFileExportExcel.Name = "mnuFileExportExcel";
            this.mnuFileExportExcel.Text = "Excel";
            // 
            // mnuFileExportMerged
            // 
            this.mnuFileExportMerged.Description = "Export merged headings as activities";
            this.mnuFileExportMerged.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExportMerged.LargeImage")));
            this.mnuFileExportMerged.Name = "mnuFileExportMerged";
            this.mnuFileExportMerged.Text = "Merged";
            // 
            // mnuFileExportDrarotroP6
            // 
            this.mnuFileExportDrarotroP6.Description = "Export to an P6 XER file";
            this.mnuFileExportDrarotroP6.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExportDrarotroP6.LargeImage")));
            this.mnuFileExportDrarotroP6.Name = "mnuFileExportDrarotroP6";
            this.mnuFileExportDrarotroP6.Text = "Drarotro P6";
            // 
            // mnuFileSynchronize
            // 
            this.mnuFileSynchronize.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSynchronize.LargeImage")));
            this.mnuFileSynchronize.Name = "mnuFileSynchronize";
            this.mnuFileSynchronize.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuFileSynchronize.SmallImage")));
            this.mnuFileSynchronize.Text = "&Synchronize";
            this.mnuFileSynchronize.ToolTip = "Synchronize with a project from an external source.";
            // 
            // mnuFileWizardEditor
            // 
            this.mnuFileWizardEditor.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileWizardEditor.LargeImage")));
            this.mnuFileWizardEditor.Name = "mnuFileWizardEditor";
            this.mnuFileWizardEditor.Text = "Wizard Editor";
            // 
            // mnuFileProjectSettings
            // 
            this.mnuFileProjectSettings.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileProjectSettings.LargeImage")));
            this.mnuFileProjectSettings.Name = "mnuFileProjectSettings";
            this.mnuFileProjectSettings.Text = "Project Settings";
            // 
            // rliRecentModels
            // 
            this.rliRecentModels.AllowSelection = false;
            this.rliRecentModels.Items.Add(this.lblRecentModels);
            this.rliRecentModels.Name = "rliRecentModels";
            // 
            // lblRecentModels
            // 
            this.lblRecentModels.Name = "lblRecentModels";
            this.lblRecentModels.Text = "Recent Models";
            // 
            // rliRecentModelsSeparator
            // 
            this.rliRecentModelsSeparator.AllowSelection = false;
            this.rliRecentModelsSeparator.Items.Add(this.rlsRecentModelsSeparator);
            this.rliRecentModelsSeparator.Name = "rliRecentModelsSeparator";
            // 
            // rlsRecentModelsSeparator
            // 
            this.rlsRecentModelsSeparator.Name = "rlsRecentModelsSeparator";
            // 
            // rliFileMru1
            // 
            this.rliFileMru1.Items.Add(this.mnuFileMru1);
            this.rliFileMru1.Name = "rliFileMru1";
            // 
            // mnuFileMru1
            // 
            this.mnuFileMru1.Name = "mnuFileMru1";
            this.mnuFileMru1.SelectableInListItem = true;
            this.mnuFileMru1.Text = "1";
            // 
            // rliFileMru2
            // 
            this.rliFileMru2.Items.Add(this.mnuFileMru2);
            this.rliFileMru2.Name = "rliFileMru2";
            // 
            // mnuFileMru2
            // 
            this.mnuFileMru2.Name = "mnuFileMru2";
            this.mnuFileMru2.SelectableInListItem = true;
            this.mnuFileMru2.Text = "2";
            // 
            // rliFileMru3
            // 
            this.rliFileMru3.Items.Add(this.mnuFileMru3);
            this.rliFileMru3.Name = "rliFileMru3";
            // 
            // mnuFileMru3
            // 
            this.mnuFileMru3.Name = "mnuFileMru3";
            this.mnuFileMru3.SelectableInListItem = true;
            this.mnuFileMru3.Text = "3";
            // 
            // rliFileMru4
            // 
            this.rliFileMru4.Items.Add(this.mnuFileMru4);
            this.rliFileMru4.Name = "rliFileMru4";
            // 
            // mnuFileMru4
            // 
            this.mnuFileMru4.Name = "mnuFileMru4";
            this.mnuFileMru4.SelectableInListItem = true;
            this.mnuFileMru4.Text = "4";
            // 
            // tbrMainConfig
            // 
            this.tbrMainConfig.Items.Add(this.btnViewLogFile);
            this.tbrMainConfig.Items.Add(this.btnHelp);
            this.tbrMainConfig.Name = "tbrMainConfig";
            // 
            // btnViewLogFile
            // 
            this.btnViewLogFile.Name = "btnViewLogFile";
            this.btnViewLogFile.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.btnViewLogFile.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnViewLogFile.SmallImage")));
            this.btnViewLogFile.ToolTip = "View the application log file (F12)";
            this.btnViewLogFile.Click += new System.EventHandler(this.btnViewLogFile_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.btnHelp.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.SmallImage")));
            this.btnHelp.ToolTip = "Help for VelnoTro Design Builder (F1)";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // tbrMainQuick
            // 
            this.tbrMainQuick.ItemLinks.Add(this.mnuFileSave);
            this.tbrMainQuick.ItemLinks.Add(this.btnOptimise);
            this.tbrMainQuick.ItemLinks.Add(this.mnuFileSynchronize);
            this.tbrMainQuick.ItemLinks.Add(this.btnUndo);
            this.tbrMainQuick.ItemLinks.Add(this.btnRedo);
            this.tbrMainQuick.ItemLinks.Add(this.btnBack);
            this.tbrMainQuick.ItemLinks.Add(this.btnForward);
            this.tbrMainQuick.Name = "tbrMainQuick";
            // 
            // btnOptimise
            // 
            this.btnOptimise.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOptimise.LargeImage")));
            this.btnOptimise.Name = "btnOptimise";
            this.btnOptimise.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnOptimise.SmallImage")));
            this.btnOptimise.Text = "Reschedule";
            this.btnOptimise.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnOptimise.Click += new System.EventHandler(this.btnOptimise_Click);
            // 
            // btnUndo
            // 
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnUndo.SmallImage")));
            this.btnUndo.Text = "Undo";
            // 
            // btnRedo
            // 
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRedo.SmallImage")));
            this.btnRedo.Text = "Redo";
            // 
            // btnBack
            // 
            this.btnBack.Enabled = false;
            this.btnBack.Name = "btnBack";
            this.btnBack.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBack.SmallImage")));
            this.btnBack.Text = "Back";
            // 
            // btnForward
            // 
            this.btnForward.Enabled = false;
            this.btnForward.Name = "btnForward";
            this.btnForward.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnForward.SmallImage")));
            this.btnForward.Text = "Forward";
            // 
            // rtbWizardView
            // 
            this.rtbWizardView.Groups.Add(this.grpWizardActions);
            this.rtbWizardView.Groups.Add(this.grpWizardView);
            this.rtbWizardView.Groups.Add(this.grpWizardTest);
            this.rtbWizardView.Groups.Add(this.grpWizardBuild);
            this.rtbWizardView.Name = "rtbWizardView";
            this.rtbWizardView.Text = "Edit Wizard";
            // 
            // grpWizardActions
            // 
            this.grpWizardActions.Items.Add(this.btnWizardAboutEdit);
            this.grpWizardActions.Name = "grpWizardActions";
            this.grpWizardActions.Text = "About";
            // 
            // btnWizardAboutEdit
            // 
            this.btnWizardAboutEdit.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnWizardAboutEdit.LargeImage")));
            this.btnWizardAboutEdit.Name = "btnWizardAboutEdit";
            this.btnWizardAboutEdit.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardAboutEdit.SmallImage")));
            this.btnWizardAboutEdit.Text = "Edit Text";
            this.btnWizardAboutEdit.Click += new System.EventHandler(this.btnWizardAboutEdit_Click);
            // 
            // grpWizardView
            // 
            this.grpWizardView.Items.Add(this.btnWizardViewBuild);
            this.grpWizardView.Items.Add(this.btnWizardViewTest);
            this.grpWizardView.Name = "grpWizardView";
            this.grpWizardView.Text = "View";
            // 
            // btnWizardViewBuild
            // 
            this.btnWizardViewBuild.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnWizardViewBuild.LargeImage")));
            this.btnWizardViewBuild.Name = "btnWizardViewBuild";
            this.btnWizardViewBuild.Pressed = true;
            this.btnWizardViewBuild.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardViewBuild.SmallImage")));
            this.btnWizardViewBuild.Text = "Design Mode";
            this.btnWizardViewBuild.ToggleGroupName = "WizardView";
            this.btnWizardViewBuild.Click += new System.EventHandler(this.btnWizardViewBuild_Click);
            // 
            // btnWizardViewTest
            // 
            this.btnWizardViewTest.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnWizardViewTest.LargeImage")));
            this.btnWizardViewTest.Name = "btnWizardViewTest";
            this.btnWizardViewTest.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardViewTest.SmallImage")));
            this.btnWizardViewTest.Text = "Test Mode";
            this.btnWizardViewTest.ToggleGroupName = "WizardView";
            this.btnWizardViewTest.Click += new System.EventHandler(this.btnWizardViewTest_Click);
            // 
            // grpWizardTest
            // 
            this.grpWizardTest.Items.Add(this.tbrWizardTestRun);
            this.grpWizardTest.Items.Add(this.cboWizardTestRun);
            this.grpWizardTest.Name = "grpWizardTest";
            this.grpWizardTest.Text = "Test the Wizard";
            // 
            // tbrWizardTestRun
            // 
            this.tbrWizardTestRun.Items.Add(this.btnWizardTestRunAdd);
            this.tbrWizardTestRun.Items.Add(this.sepWizardTestRunAdd);
            this.tbrWizardTestRun.Items.Add(this.btnWizardTestRunPlay);
            this.tbrWizardTestRun.Items.Add(this.btnWizardTestRunStop);
            this.tbrWizardTestRun.Items.Add(this.sepWizardTestRunStop);
            this.tbrWizardTestRun.Items.Add(this.btnWizardTestRunBack);
            this.tbrWizardTestRun.Items.Add(this.btnWizardTestRunNext);
            this.tbrWizardTestRun.Items.Add(this.sepWizardTestRunNext);
            this.tbrWizardTestRun.Items.Add(this.btnWizardTestRunEdit);
            this.tbrWizardTestRun.Items.Add(this.btnWizardTestRunRemove);
            this.tbrWizardTestRun.Name = "tbrWizardTestRun";
            // 
            // btnWizardTestRunAdd
            // 
            this.btnWizardTestRunAdd.Name = "btnWizardTestRunAdd";
            this.btnWizardTestRunAdd.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardTestRunAdd.SmallImage")));
            this.btnWizardTestRunAdd.ToolTip = "Record New Test Run";
            this.btnWizardTestRunAdd.Click += new System.EventHandler(this.btnWizardTestRunAdd_Click);
            // 
            // sepWizardTestRunAdd
            // 
            this.sepWizardTestRunAdd.Name = "sepWizardTestRunAdd";
            // 
            // btnWizardTestRunPlay
            // 
            this.btnWizardTestRunPlay.Enabled = false;
            this.btnWizardTestRunPlay.Name = "btnWizardTestRunPlay";
            this.btnWizardTestRunPlay.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardTestRunPlay.SmallImage")));
            this.btnWizardTestRunPlay.ToolTip = "Start Test Run";
            this.btnWizardTestRunPlay.Click += new System.EventHandler(this.btnWizardTestRunPlay_Click);
            // 
            // btnWizardTestRunStop
            // 
            this.btnWizardTestRunStop.Enabled = false;
            this.btnWizardTestRunStop.Name = "btnWizardTestRunStop";
            this.btnWizardTestRunStop.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardTestRunStop.SmallImage")));
            this.btnWizardTestRunStop.ToolTip = "Stop Test Run";
            this.btnWizardTestRunStop.Click += new System.EventHandler(this.btnWizardTestRunStop_Click);
            // 
            // sepWizardTestRunStop
            // 
            this.sepWizardTestRunStop.Name = "sepWizardTestRunStop";
            // 
            // btnWizardTestRunBack
            // 
            this.btnWizardTestRunBack.Enabled = false;
            this.btnWizardTestRunBack.Name = "btnWizardTestRunBack";
            this.btnWizardTestRunBack.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardTestRunBack.SmallImage")));
            this.btnWizardTestRunBack.ToolTip = "Move Back to Previous Question";
            this.btnWizardTestRunBack.Click += new System.EventHandler(this.btnWizardTestRunBack_Click);
            // 
            // btnWizardTestRunNext
            // 
            this.btnWizardTestRunNext.Enabled = false;
            this.btnWizardTestRunNext.Name = "btnWizardTestRunNext";
            this.btnWizardTestRunNext.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardTestRunNext.SmallImage")));
            this.btnWizardTestRunNext.ToolTip = "Move to Next Question";
            this.btnWizardTestRunNext.Click += new System.EventHandler(this.btnWizardTestRunNext_Click);
            // 
            // sepWizardTestRunNext
            // 
            this.sepWizardTestRunNext.Name = "sepWizardTestRunNext";
            // 
            // btnWizardTestRunEdit
            // 
            this.btnWizardTestRunEdit.Enabled = false;
            this.btnWizardTestRunEdit.Name = "btnWizardTestRunEdit";
            this.btnWizardTestRunEdit.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardTestRunEdit.SmallImage")));
            this.btnWizardTestRunEdit.ToolTip = "Save Test Run";
            this.btnWizardTestRunEdit.Click += new System.EventHandler(this.btnWizardTestRunEdit_Click);
            // 
            // btnWizardTestRunRemove
            // 
            this.btnWizardTestRunRemove.Enabled = false;
            this.btnWizardTestRunRemove.Name = "btnWizardTestRunRemove";
            this.btnWizardTestRunRemove.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardTestRunRemove.SmallImage")));
            this.btnWizardTestRunRemove.ToolTip = "Remove the Test Run";
            this.btnWizardTestRunRemove.Click += new System.EventHandler(this.btnWizardTestRunRemove_Click);
            // 
            // cboWizardTestRun
            // 
            this.cboWizardTestRun.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.cboWizardTestRun.Label = "Saved Run";
            this.cboWizardTestRun.Name = "cboWizardTestRun";
            this.cboWizardTestRun.TextAreaWidth = 250;
            // 
            // grpWizardBuild
            // 
            this.grpWizardBuild.Items.Add(this.btnWizardPaste);
            this.grpWizardBuild.Items.Add(this.btnWizardCut);
            this.grpWizardBuild.Items.Add(this.btnWizardCopy);
            this.grpWizardBuild.Items.Add(this.sepWizardClipboard);
            this.grpWizardBuild.Items.Add(this.btnWqsCollapseTo);
            this.grpWizardBuild.Items.Add(this.sepHeadings);
            this.grpWizardBuild.Items.Add(this.btnMoveQuestionUp);
            this.grpWizardBuild.Items.Add(this.btnMoveQuestionDown);
            this.grpWizardBuild.Items.Add(this.sepAddQuestion);
            this.grpWizardBuild.Items.Add(this.btnAddQuestion);
            this.grpWizardBuild.Items.Add(this.sepEditingAdd1);
            this.grpWizardBuild.Items.Add(this.btnWqsRename);
            this.grpWizardBuild.Items.Add(this.btnWqsRemove);
            this.grpWizardBuild.Items.Add(this.btnWqsFindAndReplace);
            this.grpWizardBuild.Name = "grpWizardBuild";
            this.grpWizardBuild.Text = "Design the Wizard";
            // 
            // btnWizardPaste
            // 
            this.btnWizardPaste.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnWizardPaste.LargeImage")));
            this.btnWizardPaste.Name = "btnWizardPaste";
            this.btnWizardPaste.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardPaste.SmallImage")));
            this.btnWizardPaste.Text = "Paste";
            this.btnWizardPaste.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnWizardPaste.Click += new System.EventHandler(this.btnWizardPaste_Click);
            // 
            // btnWizardCut
            // 
            this.btnWizardCut.Name = "btnWizardCut";
            this.btnWizardCut.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardCut.SmallImage")));
            this.btnWizardCut.Text = "Cut";
            this.btnWizardCut.Click += new System.EventHandler(this.btnWizardCut_Click);
            // 
            // btnWizardCopy
            // 
            this.btnWizardCopy.Name = "btnWizardCopy";
            this.btnWizardCopy.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWizardCopy.SmallImage")));
            this.btnWizardCopy.Text = "Copy";
            this.btnWizardCopy.Click += new System.EventHandler(this.btnWizardCopy_Click);
            // 
            // sepWizardClipboard
            // 
            this.sepWizardClipboard.Name = "sepWizardClipboard";
            // 
            // btnWqsCollapseTo
            // 
            this.btnWqsCollapseTo.Items.Add(this.btnWqsCollapseToHeading);
            this.btnWqsCollapseTo.Items.Add(this.btnWqsCollapseToSubHeading);
            this.btnWqsCollapseTo.Items.Add(this.btnWbsCollapseToLevelSeparator1);
            this.btnWqsCollapseTo.Items.Add(this.btnWqsCollapseToQuestion);
            this.btnWqsCollapseTo.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnWqsCollapseTo.LargeImage")));
            this.btnWqsCollapseTo.Name = "btnWqsCollapseTo";
            this.btnWqsCollapseTo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWqsCollapseTo.SmallImage")));
            this.btnWqsCollapseTo.Text = "Headings";
            this.btnWqsCollapseTo.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // btnWqsCollapseToHeading
            // 
            this.btnWqsCollapseToHeading.Name = "btnWqsCollapseToHeading";
            this.btnWqsCollapseToHeading.Text = "Heading";
            // 
            // btnWqsCollapseToSubHeading
            // 
            this.btnWqsCollapseToSubHeading.Name = "btnWqsCollapseToSubHeading";
            this.btnWqsCollapseToSubHeading.Text = "Sub-Heading";
            // 
            // btnWbsCollapseToLevelSeparator1
            // 
            this.btnWbsCollapseToLevelSeparator1.Name = "btnWbsCollapseToLevelSeparator1";
            // 
            // btnWqsCollapseToQuestion
            // 
            this.btnWqsCollapseToQuestion.Name = "btnWqsCollapseToQuestion";
            this.btnWqsCollapseToQuestion.Text = "Show All";
            // 
            // sepHeadings
            // 
            this.sepHeadings.Name = "sepHeadings";
            // 
            // btnMoveQuestionUp
            // 
            this.btnMoveQuestionUp.Name = "btnMoveQuestionUp";
            this.btnMoveQuestionUp.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMoveQuestionUp.SmallImage")));
            this.btnMoveQuestionUp.Text = "Move Up";
            // 
            // btnMoveQuestionDown
            // 
            this.btnMoveQuestionDown.Name = "btnMoveQuestionDown";
            this.btnMoveQuestionDown.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMoveQuestionDown.SmallImage")));
            this.btnMoveQuestionDown.Text = "Move Down";
            // 
            // sepAddQuestion
            // 
            this.sepAddQuestion.Name = "sepAddQuestion";
            // 
            // btnAddQuestion
            // 
            this.btnAddQuestion.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddQuestion.LargeImage")));
            this.btnAddQuestion.Name = "btnAddQuestion";
            this.btnAddQuestion.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddQuestion.SmallImage")));
            this.btnAddQuestion.Text = "Add Question";
            this.btnAddQuestion.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAddQuestion.Click += new System.EventHandler(this.btnAddQuestion_Click);
            // 
            // sepEditingAdd1
            // 
            this.sepEditingAdd1.Name = "sepEditingAdd1";
            // 
            // btnWqsRename
            // 
            this.btnWqsRename.Name = "btnWqsRename";
            this.btnWqsRename.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWqsRename.SmallImage")));
            this.btnWqsRename.Text = "Rename";
            this.btnWqsRename.Click += new System.EventHandler(this.btnWqsRename_Click);
            // 
            // btnWqsRemove
            // 
            this.btnWqsRemove.Name = "btnWqsRemove";
            this.btnWqsRemove.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWqsRemove.SmallImage")));
            this.btnWqsRemove.Text = "Remove";
            this.btnWqsRemove.Click += new System.EventHandler(this.btnWqsRemove_Click);
            // 
            // btnWqsFindAndReplace
            // 
            this.btnWqsFindAndReplace.Name = "btnWqsFindAndReplace";
            this.btnWqsFindAndReplace.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWqsFindAndReplace.SmallImage")));
            this.btnWqsFindAndReplace.Text = "Find and Replace";
            this.btnWqsFindAndReplace.Click += new System.EventHandler(this.btnWqsFindAndReplace_Click);
            // 
            // rtbActivityEditor
            // 
            this.rtbActivityEditor.Groups.Add(this.grpWbsView);
            this.rtbActivityEditor.Groups.Add(this.grpWbsClipboard);
            this.rtbActivityEditor.Groups.Add(this.grpWbsEditing);
            this.rtbActivityEditor.Groups.Add(this.grpDependencies);
            this.rtbActivityEditor.Groups.Add(this.grpOutputs);
            this.rtbActivityEditor.Groups.Add(this.grpWbsActions);
            this.rtbActivityEditor.Groups.Add(this.grpUndoRedo);
            this.rtbActivityEditor.Name = "rtbActivityEditor";
            this.rtbActivityEditor.Text = "Edit Activities";
            // 
            // grpWbsView
            // 
            this.grpWbsView.Items.Add(this.btnWbsCollapseToLevel);
            this.grpWbsView.Name = "grpWbsView";
            this.grpWbsView.Text = "View";
            // 
            // btnWbsCollapseToLevel
            // 
            this.btnWbsCollapseToLevel.Items.Add(this.btnWbsCollapseToLevel1);
            this.btnWbsCollapseToLevel.Items.Add(this.btnWbsCollapseToLevel2);
            this.btnWbsCollapseToLevel.Items.Add(this.btnWbsCollapseToLevel3);
            this.btnWbsCollapseToLevel.Items.Add(this.btnWbsCollapseToLevel4);
            this.btnWbsCollapseToLevel.Items.Add(this.btnWbsCollapseToLevelSeparator);
            this.btnWbsCollapseToLevel.Items.Add(this.btnWbsCollapseToLevel0);
            this.btnWbsCollapseToLevel.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnWbsCollapseToLevel.LargeImage")));
            this.btnWbsCollapseToLevel.Name = "btnWbsCollapseToLevel";
            this.btnWbsCollapseToLevel.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnWbsCollapseToLevel.SmallImage")));
            this.btnWbsCollapseToLevel.Text = "Headings At Level 1";
            this.btnWbsCollapseToLevel.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // btnWbsCollapseToLevel1
            // 
            this.btnWbsCollapseToLevel1.Name = "btnWbsCollapseToLevel1";
            this.btnWbsCollapseToLevel1.Text = "Level 1";
            // 
            // btnWbsCollapseToLevel2
            // 
            this.btnWbsCollapseToLevel2.Name = "btnWbsCollapseToLevel2";
            this.btnWbsCollapseToLevel2.Text = "Level 2";
            // 
            // btnWbsCollapseToLevel3
            // 
            this.btnWbsCollapseToLevel3.Name = "btnWbsCollapseToLevel3";
            this.btnWbsCollapseToLevel3.Text = "Level 3";
            // 
            // btnWbsCollapseToLevel4
            // 
            this.btnWbsCollapseToLevel4.Name = "btnWbsCollapseToLevel4";
            this.btnWbsCollapseToLevel4.Text = "Level 4";
            // 
            // btnWbsCollapseToLevelSeparator
            // 
            this.btnWbsCollapseToLevelSeparator.Name = "btnWbsCollapseToLevelSeparator";
            // 
            // btnWbsCollapseToLevel0
            // 
            this.btnWbsCollapseToLevel0.Name = "btnWbsCollapseToLevel0";
            this.btnWbsCollapseToLevel0.Text = "Show All";
            // 
            // grpWbsClipboard
            // 
            this.grpWbsClipboard.Items.Add(this.btnPaste);
            this.grpWbsClipboard.Items.Add(this.btnCut);
            this.grpWbsClipboard.Items.Add(this.btnCopy);
            this.grpWbsClipboard.Items.Add(this.btnAdvancedCopyWizard);
            this.grpWbsClipboard.Name = "grpWbsClipboard";
            this.grpWbsClipboard.Text = "Clipboard";
            // 
            // btnPaste
            // 
            this.btnPaste.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPaste.LargeImage")));
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPaste.SmallImage")));
            this.btnPaste.Text = "Paste";
            this.btnPaste.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // btnCut
            // 
            this.btnCut.Name = "btnCut";
            this.btnCut.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCut.SmallImage")));
            this.btnCut.Text = "Cut";
            // 
            // btnCopy
            // 
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCopy.SmallImage")));
            this.btnCopy.Text = "Copy";
            // 
            // btnAdvancedCopyWizard
            // 
            this.btnAdvancedCopyWizard.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAdvancedCopyWizard.LargeImage")));
            this.btnAdvancedCopyWizard.Name = "btnAdvancedCopyWizard";
            this.btnAdvancedCopyWizard.Text = "Advanced Copy Wizard";
            this.btnAdvancedCopyWizard.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAdvancedCopyWizard.Click += new System.EventHandler(this.btnAdvancedCopyWizard_Click);
            // 
            // grpWbsEditing
            // 
            this.grpWbsEditing.Items.Add(this.btnAddHeading);
            this.grpWbsEditing.Items.Add(this.btnAddActivity);
            this.grpWbsEditing.Items.Add(this.sepMoveUpOrDown);
            this.grpWbsEditing.Items.Add(this.btnMoveUp);
            this.grpWbsEditing.Items.Add(this.btnMoveDown);
            this.grpWbsEditing.Items.Add(this.sepEditingAdd);
            this.grpWbsEditing.Items.Add(this.btnRenameWbsNode);
            this.grpWbsEditing.Items.Add(this.btnRemoveWbsNode);
            this.grpWbsEditing.Items.Add(this.btnFindAndReplace);
            this.grpWbsEditing.Name = "grpWbsEditing";
            this.grpWbsEditing.Text = "Editing";
            // 
            // btnAddHeading
            // 
            this.btnAddHeading.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddHeading.LargeImage")));
            this.btnAddHeading.Name = "btnAddHeading";
            this.btnAddHeading.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddHeading.SmallImage")));
            this.btnAddHeading.Text = "Add Heading";
            this.btnAddHeading.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // btnAddActivity
            // 
            this.btnAddActivity.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddActivity.LargeImage")));
            this.btnAddActivity.Name = "btnAddActivity";
            this.btnAddActivity.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddActivity.SmallImage")));
            this.btnAddActivity.Text = "Add Activity";
            this.btnAddActivity.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // sepMoveUpOrDown
            // 
            this.sepMoveUpOrDown.Name = "sepMoveUpOrDown";
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.SmallImage")));
            this.btnMoveUp.Text = "Move Up";
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMoveDown.SmallImage")));
            this.btnMoveDown.Text = "Move Down";
            // 
            // sepEditingAdd
            // 
            this.sepEditingAdd.Name = "sepEditingAdd";
            // 
            // btnRenameWbsNode
            // 
            this.btnRenameWbsNode.Name = "btnRenameWbsNode";
            this.btnRenameWbsNode.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRenameWbsNode.SmallImage")));
            this.btnRenameWbsNode.Text = "Rename";
            // 
            // btnRemoveWbsNode
            // 
            this.btnRemoveWbsNode.Name = "btnRemoveWbsNode";
            this.btnRemoveWbsNode.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveWbsNode.SmallImage")));
            this.btnRemoveWbsNode.Text = "Remove";
            // 
            // btnFindAndReplace
            // 
            this.btnFindAndReplace.Name = "btnFindAndReplace";
            this.btnFindAndReplace.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnFindAndReplace.SmallImage")));
            this.btnFindAndReplace.Text = "Find and Replace";
            // 
            // grpDependencies
            // 
            this.grpDependencies.Items.Add(this.btnAddDependency);
            this.grpDependencies.Items.Add(this.btnEditDependency);
            this.grpDependencies.Items.Add(this.btnRemoveDependency);
            this.grpDependencies.Name = "grpDependencies";
            this.grpDependencies.Text = "Dependencies";
            // 
            // btnAddDependency
            // 
            this.btnAddDependency.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddDependency.LargeImage")));
            this.btnAddDependency.Name = "btnAddDependency";
            this.btnAddDependency.Text = "Add";
            this.btnAddDependency.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAddDependency.Click += new System.EventHandler(this.btnAddDependency_Click);
            // 
            // btnEditDependency
            // 
            this.btnEditDependency.Name = "btnEditDependency";
            this.btnEditDependency.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEditDependency.SmallImage")));
            this.btnEditDependency.Text = "Edit";
            this.btnEditDependency.Click += new System.EventHandler(this.btnEditDependency_Click);
            // 
            // btnRemoveDependency
            // 
            this.btnRemoveDependency.Name = "btnRemoveDependency";
            this.btnRemoveDependency.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveDependency.SmallImage")));
            this.btnRemoveDependency.Text = "Remove";
            this.btnRemoveDependency.Click += new System.EventHandler(this.btnRemoveDependency_Click);
            // 
            // grpOutputs
            // 
            this.grpOutputs.Items.Add(this.btnAddOutput);
            this.grpOutputs.Items.Add(this.btnEditOutput);
            this.grpOutputs.Items.Add(this.btnRemoveOutput);
            this.grpOutputs.Name = "grpOutputs";
            this.grpOutputs.Text = "Outputs";
            // 
            // btnAddOutput
            // 
            this.btnAddOutput.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddOutput.LargeImage")));
            this.btnAddOutput.Name = "btnAddOutput";
            this.btnAddOutput.Text = "Add";
            this.btnAddOutput.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // btnEditOutput
            // 
            this.btnEditOutput.Name = "btnEditOutput";
            this.btnEditOutput.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEditOutput.SmallImage")));
            this.btnEditOutput.Text = "Edit";
            // 
            // btnRemoveOutput
            // 
            this.btnRemoveOutput.Name = "btnRemoveOutput";
            this.btnRemoveOutput.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveOutput.SmallImage")));
            this.btnRemoveOutput.Text = "Remove";
            // 
            // grpWbsActions
            // 
            this.grpWbsActions.Items.Add(this.btnMerge);
            this.grpWbsActions.Items.Add(this.btnSplitActivity);
            this.grpWbsActions.Name = "grpWbsActions";
            this.grpWbsActions.Text = "Actions";
            // 
            // btnMerge
            // 
            this.btnMerge.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMerge.LargeImage")));
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Text = "Merge";
            this.btnMerge.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // btnSplitActivity
            // 
            this.btnSplitActivity.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSplitActivity.LargeImage")));
            this.btnSplitActivity.Name = "btnSplitActivity";
            this.btnSplitActivity.Text = "Split Activity";
            this.btnSplitActivity.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // grpUndoRedo
            // 
            this.grpUndoRedo.Items.Add(this.btnUndo);
            this.grpUndoRedo.Items.Add(this.btnRedo);
            this.grpUndoRedo.Items.Add(this.btnBack);
            this.grpUndoRedo.Items.Add(this.btnForward);
            this.grpUndoRedo.Name = "grpUndoRedo";
            this.grpUndoRedo.Text = "Undo and Redo";
            this.grpUndoRedo.Visible = false;
            // 
            // rtbSequenceView
            // 
            this.rtbSequenceView.Groups.Add(this.grpSequencing);
            this.rtbSequenceView.Groups.Add(this.grpMatrixDependencies);
            this.rtbSequenceView.Groups.Add(this.grpSequenceViewActions);
            this.rtbSequenceView.Name = "rtbSequenceView";
            this.rtbSequenceView.Text = "View Sequence";
            // 
            // grpSequencing
            // 
            this.grpSequencing.Items.Add(this.btnOptimise);
            this.grpSequencing.Items.Add(this.sepOrderingOptimise);
            this.grpSequencing.Items.Add(this.btnSequenceByWbs);
            this.grpSequencing.Items.Add(this.btnClearAllLocks);
            this.grpSequencing.Items.Add(this.sepOrderingLocks);
            this.grpSequencing.Items.Add(this.btnLockMoveUp);
            this.grpSequencing.Items.Add(this.btnLockMoveDown);
            this.grpSequencing.Items.Add(this.btnLockToggle);
            this.grpSequencing.Name = "grpSequencing";
            this.grpSequencing.Text = "Sequencing";
            // 
            // sepOrderingOptimise
            // 
            this.sepOrderingOptimise.Name = "sepOrderingOptimise";
            // 
            // btnSequenceByWbs
            // 
            this.btnSequenceByWbs.Name = "btnSequenceByWbs";
            this.btnSequenceByWbs.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSequenceByWbs.SmallImage")));
            this.btnSequenceByWbs.Text = "Sequence By WBS";
            this.btnSequenceByWbs.Click += new System.EventHandler(this.btnSequenceByWbs_Click);
            // 
            // btnClearAllLocks
            // 
            this.btnClearAllLocks.Name = "btnClearAllLocks";
            this.btnClearAllLocks.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnClearAllLocks.SmallImage")));
            this.btnClearAllLocks.Text = "Clear All Locks";
            this.btnClearAllLocks.Click += new System.EventHandler(this.btnClearAllLocks_Click);
            // 
            // sepOrderingLocks
            // 
            this.sepOrderingLocks.Name = "sepOrderingLocks";
            // 
            // btnLockMoveUp
            // 
            this.btnLockMoveUp.Name = "btnLockMoveUp";
            this.btnLockMoveUp.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLockMoveUp.SmallImage")));
            this.btnLockMoveUp.Text = "Move Up";
            this.btnLockMoveUp.Click += new System.EventHandler(this.btnLockMoveUp_Click);
            // 
            // btnLockMoveDown
            // 
            this.btnLockMoveDown.Name = "btnLockMoveDown";
            this.btnLockMoveDown.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLockMoveDown.SmallImage")));
            this.btnLockMoveDown.Text = "Move Down";
            this.btnLockMoveDown.Click += new System.EventHandler(this.btnLockMoveDown_Click);
            // 
            // btnLockToggle
            // 
            this.btnLockToggle.Name = "btnLockToggle";
            this.btnLockToggle.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLockToggle.SmallImage")));
            this.btnLockToggle.Text = "Lock/Unlock";
            this.btnLockToggle.Click += new System.EventHandler(this.btnLockToggle_Click);
            // 
            // grpMatrixDependencies
            // 
            this.grpMatrixDependencies.Items.Add(this.btnAddMatrixDependency);
            this.grpMatrixDependencies.Items.Add(this.btnEditMatrixDependency);
            this.grpMatrixDependencies.Items.Add(this.btnRemoveMatrixDependency);
            this.grpMatrixDependencies.Name = "grpMatrixDependencies";
            this.grpMatrixDependencies.Text = "Dependencies";
            // 
            // btnAddMatrixDependency
            // 
            this.btnAddMatrixDependency.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddMatrixDependency.LargeImage")));
            this.btnAddMatrixDependency.Name = "btnAddMatrixDependency";
            this.btnAddMatrixDependency.Text = "Add";
            this.btnAddMatrixDependency.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAddMatrixDependency.Click += new System.EventHandler(this.btnAddMatrixDependency_Click);
            // 
            // btnEditMatrixDependency
            // 
            this.btnEditMatrixDependency.Name = "btnEditMatrixDependency";
            this.btnEditMatrixDependency.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEditMatrixDependency.SmallImage")));
            this.btnEditMatrixDependency.Text = "Edit";
            this.btnEditMatrixDependency.Click += new System.EventHandler(this.btnEditMatrixDependency_Click);
            // 
            // btnRemoveMatrixDependency
            // 
            this.btnRemoveMatrixDependency.Name = "btnRemoveMatrixDependency";
            this.btnRemoveMatrixDependency.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveMatrixDependency.SmallImage")));
            this.btnRemoveMatrixDependency.Text = "Remove";
            this.btnRemoveMatrixDependency.Click += new System.EventHandler(this.btnRemoveMatrixDependency_Click);
            // 
            // grpSequenceViewActions
            // 
            this.grpSequenceViewActions.Items.Add(this.btnResolveConflicts);
            this.grpSequenceViewActions.Name = "grpSequenceViewActions";
            this.grpSequenceViewActions.Text = "Actions";
            // 
            // btnResolveConflicts
            // 
            this.btnResolveConflicts.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnResolveConflicts.LargeImage")));
            this.btnResolveConflicts.Name = "btnResolveConflicts";
            this.btnResolveConflicts.Text = "Resolve Conflicts";
            this.btnResolveConflicts.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnResolveConflicts.Click += new System.EventHandler(this.btnResolveConflicts_Click);
            // 
            // rtbRelationshipView
            // 
            this.rtbRelationshipView.Groups.Add(this.grpRelationshipsViewView);
            this.rtbRelationshipView.Groups.Add(this.grpRelationshipsViewLayout);
            this.rtbRelationshipView.Name = "rtbRelationshipView";
            this.rtbRelationshipView.Text = "View Relationships";
            this.rtbRelationshipView.Visible = false;
            // 
            // grpRelationshipsViewView
            // 
            this.grpRelationshipsViewView.Items.Add(this.btnRelationshipViewZoomIn);
            this.grpRelationshipsViewView.Items.Add(this.btnRelationshipViewZoomOut);
            this.grpRelationshipsViewView.Items.Add(this.btnRelationshipViewFullSize);
            this.grpRelationshipsViewView.Name = "grpRelationshipsViewView";
            this.grpRelationshipsViewView.Text = "View";
            // 
            // btnRelationshipViewZoomIn
            // 
            this.btnRelationshipViewZoomIn.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRelationshipViewZoomIn.LargeImage")));
            this.btnRelationshipViewZoomIn.Name = "btnRelationshipViewZoomIn";
            this.btnRelationshipViewZoomIn.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRelationshipViewZoomIn.SmallImage")));
            this.btnRelationshipViewZoomIn.Text = "Zoom In";
            this.btnRelationshipViewZoomIn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnRelationshipViewZoomIn.Click += new System.EventHandler(this.btnRelationshipViewZoomIn_Click);
            // 
            // btnRelationshipViewZoomOut
            // 
            this.btnRelationshipViewZoomOut.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRelationshipViewZoomOut.LargeImage")));
            this.btnRelationshipViewZoomOut.Name = "btnRelationshipViewZoomOut";
            this.btnRelationshipViewZoomOut.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRelationshipViewZoomOut.SmallImage")));
            this.btnRelationshipViewZoomOut.Text = "Zoom Out";
            this.btnRelationshipViewZoomOut.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnRelationshipViewZoomOut.Click += new System.EventHandler(this.btnRelationshipViewZoomOut_Click);
            // 
            // btnRelationshipViewFullSize
            // 
            this.btnRelationshipViewFullSize.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRelationshipViewFullSize.LargeImage")));
            this.btnRelationshipViewFullSize.Name = "btnRelationshipViewFullSize";
            this.btnRelationshipViewFullSize.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRelationshipViewFullSize.SmallImage")));
            this.btnRelationshipViewFullSize.Text = "Full Size";
            this.btnRelationshipViewFullSize.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnRelationshipViewFullSize.Click += new System.EventHandler(this.btnRelationshipViewFullSize_Click);
            // 
            // grpRelationshipsViewLayout
            // 
            this.grpRelationshipsViewLayout.Items.Add(this.btnRelationshipsViewRefresh);
            this.grpRelationshipsViewLayout.Name = "grpRelationshipsViewLayout";
            this.grpRelationshipsViewLayout.Text = "Layout";
            // 
            // btnRelationshipsViewRefresh
            // 
            this.btnRelationshipsViewRefresh.Name = "btnRelationshipsViewRefresh";
            this.btnRelationshipsViewRefresh.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRelationshipsViewRefresh.SmallImage")));
            this.btnRelationshipsViewRefresh.Text = "Refresh";
            this.btnRelationshipsViewRefresh.Click += new System.EventHandler(this.btnRelationshipsViewRefresh_Click);
            // 
            // rtbBlockEditor
            // 
            this.rtbBlockEditor.Groups.Add(this.grpBlockEditorActions);
            this.rtbBlockEditor.Name = "rtbBlockEditor";
            this.rtbBlockEditor.Text = "Edit Blocks";
            // 
            // grpBlockEditorActions
            // 
            this.grpBlockEditorActions.Items.Add(this.btnTearAnalysis);
            this.grpBlockEditorActions.Items.Add(this.btnTearHistory);
            this.grpBlockEditorActions.Name = "grpBlockEditorActions";
            this.grpBlockEditorActions.Text = "Actions";
            // 
            // btnTearAnalysis
            // 
            this.btnTearAnalysis.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTearAnalysis.LargeImage")));
            this.btnTearAnalysis.Name = "btnTearAnalysis";
            this.btnTearAnalysis.Text = "Tear Analysis";
            this.btnTearAnalysis.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTearAnalysis.Click += new System.EventHandler(this.btnTearBlock_Click);
            // 
            // btnTearHistory
            // 
            this.btnTearHistory.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTearHistory.LargeImage")));
            this.btnTearHistory.Name = "btnTearHistory";
            this.btnTearHistory.Text = "Tear History";
            this.btnTearHistory.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTearHistory.Click += new System.EventHandler(this.btnTearHistory_Click);
            // 
            // rtbInformationView
            // 
            this.rtbInformationView.Groups.Add(this.grpInformationViewEdit);
            this.rtbInformationView.Groups.Add(this.grpInformationViewActions);
            this.rtbInformationView.Name = "rtbInformationView";
            this.rtbInformationView.Text = "View Information";
            // 
            // grpInformationViewEdit
            // 
            this.grpInformationViewEdit.Items.Add(this.btnAddInformation);
            this.grpInformationViewEdit.Items.Add(this.btnEditInformation);
            this.grpInformationViewEdit.Items.Add(this.btnRemoveInformation);
            this.grpInformationViewEdit.Name = "grpInformationViewEdit";
            this.grpInformationViewEdit.Text = "Editing";
            // 
            // btnAddInformation
            // 
            this.btnAddInformation.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddInformation.LargeImage")));
            this.btnAddInformation.Name = "btnAddInformation";
            this.btnAddInformation.Text = "Add";
            this.btnAddInformation.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAddInformation.Click += new System.EventHandler(this.btnAddInformation_Click);
            // 
            // btnEditInformation
            // 
            this.btnEditInformation.Name = "btnEditInformation";
            this.btnEditInformation.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEditInformation.SmallImage")));
            this.btnEditInformation.Text = "Edit";
            this.btnEditInformation.Click += new System.EventHandler(this.btnEditInformation_Click);
            // 
            // btnRemoveInformation
            // 
            this.btnRemoveInformation.Name = "btnRemoveInformation";
            this.btnRemoveInformation.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveInformation.SmallImage")));
            this.btnRemoveInformation.Text = "Remove";
            this.btnRemoveInformation.Click += new System.EventHandler(this.btnRemoveInformation_Click);
            // 
            // grpInformationViewActions
            // 
            this.grpInformationViewActions.Items.Add(this.btnRenameUnknown);
            this.grpInformationViewActions.Name = "grpInformationViewActions";
            this.grpInformationViewActions.Text = "Actions";
            // 
            // btnRenameUnknown
            // 
            this.btnRenameUnknown.Name = "btnRenameUnknown";
            this.btnRenameUnknown.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRenameUnknown.SmallImage")));
            this.btnRenameUnknown.Text = "Rename Unknown Information";
            this.btnRenameUnknown.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnRenameUnknown.Click += new System.EventHandler(this.btnRenameUnknown_Click);
            // 
            // rtbDocumentView
            // 
            this.rtbDocumentView.Groups.Add(this.grpDocumentViewEdit);
            this.rtbDocumentView.Groups.Add(this.grpDocumentViewActions);
            this.rtbDocumentView.Name = "rtbDocumentView";
            this.rtbDocumentView.Text = "View Documents";
            // 
            // grpDocumentViewEdit
            // 
            this.grpDocumentViewEdit.Items.Add(this.btnAddDocument);
            this.grpDocumentViewEdit.Items.Add(this.btnEditDocument);
            this.grpDocumentViewEdit.Items.Add(this.btnRemoveDocument);
            this.grpDocumentViewEdit.Name = "grpDocumentViewEdit";
            this.grpDocumentViewEdit.Text = "Editing";
            // 
            // btnAddDocument
            // 
            this.btnAddDocument.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddDocument.LargeImage")));
            this.btnAddDocument.Name = "btnAddDocument";
            this.btnAddDocument.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddDocument.SmallImage")));
            this.btnAddDocument.Text = "Add";
            this.btnAddDocument.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAddDocument.Click += new System.EventHandler(this.btnAddDocument_Click);
            // 
            // btnEditDocument
            // 
            this.btnEditDocument.Name = "btnEditDocument";
            this.btnEditDocument.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEditDocument.SmallImage")));
            this.btnEditDocument.Text = "Edit";
            this.btnEditDocument.Click += new System.EventHandler(this.btnEditDocument_Click);
            // 
            // btnRemoveDocument
            // 
            this.btnRemoveDocument.Name = "btnRemoveDocument";
            this.btnRemoveDocument.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveDocument.SmallImage")));
            this.btnRemoveDocument.Text = "Remove";
            this.btnRemoveDocument.Click += new System.EventHandler(this.btnRemoveDocument_Click);
            // 
            // grpDocumentViewActions
            // 
            this.grpDocumentViewActions.Items.Add(this.btnImportDocument);
            this.grpDocumentViewActions.Items.Add(this.btnAttachDocuments);
            this.grpDocumentViewActions.Items.Add(this.btnGenerateInformation);
            this.grpDocumentViewActions.Items.Add(this.btnGenerateActivity);
            this.grpDocumentViewActions.Name = "grpDocumentViewActions";
            this.grpDocumentViewActions.Text = "Actions";
            // 
            // btnImportDocument
            // 
            this.btnImportDocument.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnImportDocument.LargeImage")));
            this.btnImportDocument.Name = "btnImportDocument";
            this.btnImportDocument.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnImportDocument.SmallImage")));
            this.btnImportDocument.Text = "Import Documents";
            this.btnImportDocument.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnImportDocument.Click += new System.EventHandler(this.btnImportDocument_Click);
            // 
            // btnAttachDocuments
            // 
            this.btnAttachDocuments.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAttachDocuments.LargeImage")));
            this.btnAttachDocuments.Name = "btnAttachDocuments";
            this.btnAttachDocuments.Text = "Attach to Information";
            this.btnAttachDocuments.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAttachDocuments.Click += new System.EventHandler(this.btnAttachDocuments_Click);
            // 
            // btnGenerateInformation
            // 
            this.btnGenerateInformation.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGenerateInformation.LargeImage")));
            this.btnGenerateInformation.Name = "btnGenerateInformation";
            this.btnGenerateInformation.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnGenerateInformation.SmallImage")));
            this.btnGenerateInformation.Text = "Generate Information";
            this.btnGenerateInformation.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnGenerateInformation.Click += new System.EventHandler(this.btnGenerateInformation_Click);
            // 
            // btnGenerateActivity
            // 
            this.btnGenerateActivity.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGenerateActivity.LargeImage")));
            this.btnGenerateActivity.Name = "btnGenerateActivity";
            this.btnGenerateActivity.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnGenerateActivity.SmallImage")));
            this.btnGenerateActivity.Text = "Generate Activity";
            this.btnGenerateActivity.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnGenerateActivity.Click += new System.EventHandler(this.btnGenerateActivity_Click);
            // 
            // rtbCodeView
            // 
            this.rtbCodeView.Groups.Add(this.grpCodeViewEditType);
            this.rtbCodeView.Groups.Add(this.grpCodeViewActivities);
            this.rtbCodeView.Name = "rtbCodeView";
            this.rtbCodeView.Text = "View Codes";
            // 
            // grpCodeViewEditType
            // 
            this.grpCodeViewEditType.Items.Add(this.btnAddCodeType);
            this.grpCodeViewEditType.Items.Add(this.btnAddCodeValue);
            this.grpCodeViewEditType.Items.Add(this.btnAddCodeTypeSeparator);
            this.grpCodeViewEditType.Items.Add(this.btnRenameCode);
            this.grpCodeViewEditType.Items.Add(this.btnRemoveCode);
            this.grpCodeViewEditType.Name = "grpCodeViewEditType";
            this.grpCodeViewEditType.Text = "Editing";
            // 
            // btnAddCodeType
            // 
            this.btnAddCodeType.Name = "btnAddCodeType";
            this.btnAddCodeType.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddCodeType.SmallImage")));
            this.btnAddCodeType.Text = "Add Type";
            this.btnAddCodeType.Click += new System.EventHandler(this.btnAddCodeType_Click);
            // 
            // btnAddCodeValue
            // 
            this.btnAddCodeValue.Name = "btnAddCodeValue";
            this.btnAddCodeValue.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddCodeValue.SmallImage")));
            this.btnAddCodeValue.Text = "Add Value";
            this.btnAddCodeValue.Click += new System.EventHandler(this.btnAddCodeValue_Click);
            // 
            // btnAddCodeTypeSeparator
            // 
            this.btnAddCodeTypeSeparator.Name = "btnAddCodeTypeSeparator";
            // 
            // btnRenameCode
            // 
            this.btnRenameCode.Name = "btnRenameCode";
            this.btnRenameCode.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRenameCode.SmallImage")));
            this.btnRenameCode.Text = "Rename";
            this.btnRenameCode.Click += new System.EventHandler(this.btnRenameCode_Click);
            // 
            // btnRemoveCode
            // 
            this.btnRemoveCode.Name = "btnRemoveCode";
            this.btnRemoveCode.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveCode.SmallImage")));
            this.btnRemoveCode.Text = "Remove";
            this.btnRemoveCode.Click += new System.EventHandler(this.btnRemoveCode_Click);
            // 
            // grpCodeViewActivities
            // 
            this.grpCodeViewActivities.Items.Add(this.btnAddActivitiesToCodeValue);
            this.grpCodeViewActivities.Items.Add(this.btnRemoveActivitiesFromCodeValue);
            this.grpCodeViewActivities.Name = "grpCodeViewActivities";
            this.grpCodeViewActivities.Text = "Activities";
            // 
            // btnAddActivitiesToCodeValue
            // 
            this.btnAddActivitiesToCodeValue.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddActivitiesToCodeValue.LargeImage")));
            this.btnAddActivitiesToCodeValue.Name = "btnAddActivitiesToCodeValue";
            this.btnAddActivitiesToCodeValue.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddActivitiesToCodeValue.SmallImage")));
            this.btnAddActivitiesToCodeValue.Text = "Add to Code";
            this.btnAddActivitiesToCodeValue.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAddActivitiesToCodeValue.Click += new System.EventHandler(this.btnAddActivitiesToCodeValue_Click);
            // 
            // btnRemoveActivitiesFromCodeValue
            // 
            this.btnRemoveActivitiesFromCodeValue.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveActivitiesFromCodeValue.LargeImage")));
            this.btnRemoveActivitiesFromCodeValue.Name = "btnRemoveActivitiesFromCodeValue";
            this.btnRemoveActivitiesFromCodeValue.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveActivitiesFromCodeValue.SmallImage")));
            this.btnRemoveActivitiesFromCodeValue.Text = "Remove from Code";
            this.btnRemoveActivitiesFromCodeValue.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnRemoveActivitiesFromCodeValue.Click += new System.EventHandler(this.btnRemoveActivitiesFromCodeValue_Click);
            // 
            // sbrMain
            // 
            this.sbrMain.LeftPaneItems.Add(this.lblStatus);
            this.sbrMain.LeftPaneItems.Add(this.pbrOperation);
            this.sbrMain.Location = new System.Drawing.Point(0, 550);
            this.sbrMain.Name = "sbrMain";
            this.sbrMain.RightPaneWidth = 40;
            this.sbrMain.Size = new System.Drawing.Size(1126, 23);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Ready";
            // 
            // pbrOperation
            // 
            this.pbrOperation.Name = "pbrOperation";
            this.pbrOperation.Visible = false;
            // 
            // pnlWbsEditor
            // 
            this.pnlWbsEditor.Controls.Add(this.pnlWbsPath);
            this.pnlWbsEditor.Controls.Add(this.splWbsEditor);
            this.pnlWbsEditor.Location = new System.Drawing.Point(29, 160);
            this.pnlWbsEditor.Name = "pnlWbsEditor";
            this.pnlWbsEditor.Size = new System.Drawing.Size(263, 166);
            this.pnlWbsEditor.TabIndex = 2;
            // 
            // pnlWbsPath
            // 
            this.pnlWbsPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWbsPath.Controls.Add(this.txtLocation);
            this.pnlWbsPath.Controls.Add(this.lblWbsLocation);
            this.pnlWbsPath.Location = new System.Drawing.Point(0, 0);
            this.pnlWbsPath.Name = "pnlWbsPath";
            this.pnlWbsPath.Size = new System.Drawing.Size(263, 26);
            this.pnlWbsPath.TabIndex = 4;
            // 
            // txtLocation
            // 
            this.txtLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocation.Location = new System.Drawing.Point(57, 3);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(206, 20);
            this.txtLocation.TabIndex = 1;
            this.txtLocation.DoubleClick += new System.EventHandler(this.txtLocation_DoubleClick);
            this.txtLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocation_KeyDown);
            // 
            // lblWbsLocation
            // 
            this.lblWbsLocation.Location = new System.Drawing.Point(3, 0);
            this.lblWbsLocation.Name = "lblWbsLocation";
            this.lblWbsLocation.Size = new System.Drawing.Size(55, 25);
            this.lblWbsLocation.TabIndex = 0;
            this.lblWbsLocation.Text = "Location:";
            this.lblWbsLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splWbsEditor
            // 
            this.splWbsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splWbsEditor.Location = new System.Drawing.Point(0, 26);
            this.splWbsEditor.Name = "splWbsEditor";
            // 
            // splWbsEditor.Panel1
            // 
            this.splWbsEditor.Panel1.Controls.Add(this.wbsTreeView);
            // 
            // splWbsEditor.Panel2
            // 
            this.splWbsEditor.Panel2.Controls.Add(this.wbsListView);
            this.splWbsEditor.Panel2.Controls.Add(this.activityView);
            this.splWbsEditor.Size = new System.Drawing.Size(263, 137);
            this.splWbsEditor.SplitterDistance = 118;
            this.splWbsEditor.TabIndex = 0;
            // 
            // wbsTreeView
            // 
            this.wbsTreeView.AllowDrop = true;
            this.wbsTreeView.BackColor = System.Drawing.SystemColors.Window;
            this.wbsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbsTreeView.HideSelection = false;
            this.wbsTreeView.ImageIndex = 0;
            this.wbsTreeView.Location = new System.Drawing.Point(0, 0);
            this.wbsTreeView.Name = "wbsTreeView";
            this.wbsTreeView.ReadOnly = false;
            this.wbsTreeView.SelectedImageIndex = 0;
            this.wbsTreeView.SelectedWbsNode = null;
            this.wbsTreeView.Size = new System.Drawing.Size(118, 137);
            this.wbsTreeView.TabIndex = 0;
            // 
            // wbsListView
            // 
            this.wbsListView.AllowColumnReorder = true;
            this.wbsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbsListView.FullRowSelect = true;
            this.wbsListView.GridLines = true;
            this.wbsListView.HideSelection = false;
            this.wbsListView.LabelEdit = true;
            this.wbsListView.Location = new System.Drawing.Point(0, 0);
            this.wbsListView.Name = "wbsListView";
            this.wbsListView.ReadOnly = false;
            this.wbsListView.Size = new System.Drawing.Size(141, 137);
            this.wbsListView.TabIndex = 12;
            this.wbsListView.UseCompatibleStateImageBehavior = false;
            this.wbsListView.View = System.Windows.Forms.View.Details;
            // 
            // activityView
            // 
            this.activityView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activityView.FixHeader = false;
            this.activityView.Location = new System.Drawing.Point(0, 0);
            this.activityView.Name = "activityView";
            this.activityView.Size = new System.Drawing.Size(141, 137);
            this.activityView.TabIndex = 13;
            this.activityView.Visible = false;
            this.activityView.Click += new System.EventHandler(this.activityView_Click);
            // 
            // saveAsFileDialog
            // 
            this.saveAsFileDialog.Filter = "XML File (*.xml)|*.xml|VelnoTro Model File (*.aml)|*.aml";
            this.saveAsFileDialog.FilterIndex = 2;
            this.saveAsFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveAsFileDialog_FileOk);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "XML File (*.xml)|*.xml|VelnoTro Model File (*.aml)|*.aml|VelnoTro Project Link (*.apl)|" +
                "*.apl|All files (*.*)|*.*";
            this.openFileDialog.FilterIndex = 2;
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // pnlSequenceView
            // 
            this.pnlSequenceView.Controls.Add(this.splSequencing);
            this.pnlSequenceView.Location = new System.Drawing.Point(327, 160);
            this.pnlSequenceView.Name = "pnlSequenceView";
            this.pnlSequenceView.Size = new System.Drawing.Size(243, 166);
            this.pnlSequenceView.TabIndex = 3;
            // 
            // splSequencing
            // 
            this.splSequencing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splSequencing.Location = new System.Drawing.Point(0, 0);
            this.splSequencing.Name = "splSequencing";
            // 
            // splSequencing.Panel1
            // 
            this.splSequencing.Panel1.Controls.Add(this.activitiesView);
            // 
            // splSequencing.Panel2
            // 
            this.splSequencing.Panel2.Controls.Add(this.matrixView);
            this.splSequencing.Size = new System.Drawing.Size(243, 166);
            this.splSequencing.SplitterDistance = 119;
            this.splSequencing.TabIndex = 0;
            // 
            // activitiesView
            // 
            this.activitiesView.AllowColumnReorder = true;
            this.activitiesView.AllowDrop = true;
            this.activitiesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activitiesView.FullRowSelect = true;
            this.activitiesView.GridLines = true;
            this.activitiesView.HideSelection = false;
            this.activitiesView.Location = new System.Drawing.Point(0, 0);
            this.activitiesView.Name = "activitiesView";
            this.activitiesView.ReadOnly = false;
            this.activitiesView.Size = new System.Drawing.Size(119, 166);
            this.activitiesView.TabIndex = 12;
            this.activitiesView.TopActivity = null;
            this.activitiesView.UseCompatibleStateImageBehavior = false;
            this.activitiesView.View = System.Windows.Forms.View.Details;
            // 
            // matrixView
            // 
            this.matrixView.BackColor = System.Drawing.SystemColors.Control;
            this.matrixView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.matrixView.BuddyListView = this.activitiesView;
            this.matrixView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.matrixView.Location = new System.Drawing.Point(0, 0);
            this.matrixView.Name = "matrixView";
            this.matrixView.PanningToolSize = 200;
            this.matrixView.PanningToolVisible = true;
            this.matrixView.ReadOnly = false;
            this.matrixView.ShowLabels = false;
            this.matrixView.Size = new System.Drawing.Size(120, 166);
            this.matrixView.TabIndex = 0;
            this.matrixView.Zoom = 100;
            // 
            // pnlBlockEditor
            // 
            this.pnlBlockEditor.Controls.Add(this.splBlockEditor);
            this.pnlBlockEditor.Location = new System.Drawing.Point(29, 351);
            this.pnlBlockEditor.Name = "pnlBlockEditor";
            this.pnlBlockEditor.Size = new System.Drawing.Size(275, 172);
            this.pnlBlockEditor.TabIndex = 4;
            // 
            // splBlockEditor
            // 
            this.splBlockEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splBlockEditor.Location = new System.Drawing.Point(0, 0);
            this.splBlockEditor.Name = "splBlockEditor";
            // 
            // splBlockEditor.Panel1
            // 
            this.splBlockEditor.Panel1.Controls.Add(this.blocksView);
            // 
            // splBlockEditor.Panel2
            // 
            this.splBlockEditor.Panel2.Controls.Add(this.blockView);
            this.splBlockEditor.Size = new System.Drawing.Size(275, 172);
            this.splBlockEditor.SplitterDistance = 136;
            this.splBlockEditor.TabIndex = 0;
            // 
            // blocksView
            // 
            this.blocksView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.blocksView.HideSelection = false;
            this.blocksView.Location = new System.Drawing.Point(0, 0);
            this.blocksView.MultiSelect = false;
            this.blocksView.Name = "blocksView";
            this.blocksView.Size = new System.Drawing.Size(136, 172);
            this.blocksView.TabIndex = 0;
            this.blocksView.TileSize = new System.Drawing.Size(200, 120);
            this.blocksView.UseCompatibleStateImageBehavior = false;
            this.blocksView.View = System.Windows.Forms.View.Tile;
            // 
            // blockView
            // 
            this.blockView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.blockView.Location = new System.Drawing.Point(0, 0);
            this.blockView.Name = "blockView";
            this.blockView.Size = new System.Drawing.Size(135, 172);
            this.blockView.TabIndex = 0;
            // 
            // pnlInformationView
            // 
            this.pnlInformationView.Controls.Add(this.splInformationView);
            this.pnlInformationView.Location = new System.Drawing.Point(327, 351);
            this.pnlInformationView.Name = "pnlInformationView";
            this.pnlInformationView.Size = new System.Drawing.Size(243, 172);
            this.pnlInformationView.TabIndex = 5;
            this.pnlInformationView.Visible = false;
            // 
            // splInformationView
            // 
            this.splInformationView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splInformationView.Location = new System.Drawing.Point(0, 0);
            this.splInformationView.Name = "splInformationView";
            // 
            // splInformationView.Panel1
            // 
            this.splInformationView.Panel1.Controls.Add(this.informationFlowsView);
            // 
            // splInformationView.Panel2
            // 
            this.splInformationView.Panel2.Controls.Add(this.informationView);
            this.splInformationView.Size = new System.Drawing.Size(243, 172);
            this.splInformationView.SplitterDistance = 118;
            this.splInformationView.TabIndex = 0;
            // 
            // informationFlowsView
            // 
            this.informationFlowsView.AllowColumnReorder = true;
            this.informationFlowsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.informationFlowsView.FullRowSelect = true;
            this.informationFlowsView.GridLines = true;
            this.informationFlowsView.HideSelection = false;
            this.informationFlowsView.Location = new System.Drawing.Point(0, 0);
            this.informationFlowsView.Mode = Velnotro.Windows.Helpers.InformationListViewMode.Unbound;
            this.informationFlowsView.Name = "informationFlowsView";
            this.informationFlowsView.ReadOnly = false;
            this.informationFlowsView.Size = new System.Drawing.Size(118, 172);
            this.informationFlowsView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.informationFlowsView.TabIndex = 0;
            this.informationFlowsView.UseCompatibleStateImageBehavior = false;
            this.informationFlowsView.View = System.Windows.Forms.View.Details;
            this.informationFlowsView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.informationFlowsView_ItemSelectionChanged);
            // 
            // informationView
            // 
            this.informationView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.informationView.Location = new System.Drawing.Point(0, 0);
            this.informationView.Name = "informationView";
            this.informationView.Size = new System.Drawing.Size(121, 172);
            this.informationView.TabIndex = 0;
            // 
            // exportToExcelFileDialog
            // 
            this.exportToExcelFileDialog.Filter = "Microsoft Excel Workbook (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            this.exportToExcelFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.exportToExcelFileDialog_FileOk);
            // 
            // exportToMergedFileDialog
            // 
            this.exportToMergedFileDialog.Filter = "XML File (*.xml)|*.xml|VelnoTro Model File (*.aml)|*.aml";
            this.exportToMergedFileDialog.FilterIndex = 2;
            this.exportToMergedFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.exportToMergedFileDialog_FileOk);
            // 
            // importExistingFileDialog
            // 
            this.importExistingFileDialog.Filter = "XML File (*.xml)|*.xml|VelnoTro Model File (*.aml)|*.aml|All files (*.*)|*.*";
            this.importExistingFileDialog.FilterIndex = 2;
            this.importExistingFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.importExistingFileDialog_FileOk);
            // 
            // importFromExcelFileDialog
            // 
            this.importFromExcelFileDialog.Filter = "Microsoft Excel Workbook (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            this.importFromExcelFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.importFromExcelFileDialog_FileOk);
            // 
            // pnlDocumentView
            // 
            this.pnlDocumentView.Controls.Add(this.splDocumentView);
            this.pnlDocumentView.Location = new System.Drawing.Point(590, 160);
            this.pnlDocumentView.Name = "pnlDocumentView";
            this.pnlDocumentView.Size = new System.Drawing.Size(312, 166);
            this.pnlDocumentView.TabIndex = 6;
            // 
            // splDocumentView
            // 
            this.splDocumentView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splDocumentView.Location = new System.Drawing.Point(0, 0);
            this.splDocumentView.Name = "splDocumentView";
            // 
            // splDocumentView.Panel1
            // 
            this.splDocumentView.Panel1.Controls.Add(this.documentsView);
            // 
            // splDocumentView.Panel2
            // 
            this.splDocumentView.Panel2.Controls.Add(this.documentView);
            this.splDocumentView.Size = new System.Drawing.Size(312, 166);
            this.splDocumentView.SplitterDistance = 143;
            this.splDocumentView.TabIndex = 0;
            // 
            // documentsView
            // 
            this.documentsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentsView.FullRowSelect = true;
            this.documentsView.GridLines = true;
            this.documentsView.HideSelection = false;
            this.documentsView.Location = new System.Drawing.Point(0, 0);
            this.documentsView.Mode = Velnotro.Windows.Helpers.DocumentListViewMode.BoundToModel;
            this.documentsView.Name = "documentsView";
            this.documentsView.ReadOnly = false;
            this.documentsView.Size = new System.Drawing.Size(143, 166);
            this.documentsView.TabIndex = 0;
            this.documentsView.UseCompatibleStateImageBehavior = false;
            this.documentsView.View = System.Windows.Forms.View.Details;
            this.documentsView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.documentsView_ItemSelectionChanged);
            // 
            // documentView
            // 
            this.documentView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentView.Location = new System.Drawing.Point(0, 0);
            this.documentView.Name = "documentView";
            this.documentView.Size = new System.Drawing.Size(165, 166);
            this.documentView.TabIndex = 0;
            // 
            // pnlRelationshipView
            // 
            this.pnlRelationshipView.Controls.Add(this.graphView);
            this.pnlRelationshipView.Location = new System.Drawing.Point(589, 347);
            this.pnlRelationshipView.Name = "pnlRelationshipView";
            this.pnlRelationshipView.Size = new System.Drawing.Size(322, 80);
            this.pnlRelationshipView.TabIndex = 9;
            // 
            // graphView
            // 
            this.graphView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphView.Location = new System.Drawing.Point(0, 0);
            this.graphView.Name = "graphView";
            this.graphView.Size = new System.Drawing.Size(322, 80);
            this.graphView.SwimLaneMode = Velnotro.Windows.Helpers.GraphViewSwimLaneMode.None;
            this.graphView.TabIndex = 0;
            this.graphView.ZoomFactor = 100F;
            // 
            // exportToDrarotroP6Dialog
            // 
            this.exportToDrarotroP6Dialog.Filter = "Xer File (*.xer)|*.xer|All files (*.*)|*.*";
            this.exportToDrarotroP6Dialog.FileOk += new System.ComponentModel.CancelEventHandler(this.exportToDrarotroP6Dialog_FileOk);
            // 
            // pnlCodeView
            // 
            this.pnlCodeView.Controls.Add(this.splCodeView);
            this.pnlCodeView.Location = new System.Drawing.Point(590, 438);
            this.pnlCodeView.Name = "pnlCodeView";
            this.pnlCodeView.Size = new System.Drawing.Size(298, 55);
            this.pnlCodeView.TabIndex = 12;
            // 
            // splCodeView
            // 
            this.splCodeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splCodeView.Location = new System.Drawing.Point(0, 0);
            this.splCodeView.Name = "splCodeView";
            // 
            // splCodeView.Panel1
            // 
            this.splCodeView.Panel1.Controls.Add(this.codeTreeView);
            // 
            // splCodeView.Panel2
            // 
            this.splCodeView.Panel2.Controls.Add(this.codeValueActivityView);
            this.splCodeView.Size = new System.Drawing.Size(298, 55);
            this.splCodeView.SplitterDistance = 136;
            this.splCodeView.TabIndex = 0;
            // 
            // codeTreeView
            // 
            this.codeTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeTreeView.HideSelection = false;
            this.codeTreeView.ImageIndex = 0;
            this.codeTreeView.Location = new System.Drawing.Point(0, 0);
            this.codeTreeView.Name = "codeTreeView";
            this.codeTreeView.SelectedImageIndex = 0;
            this.codeTreeView.Size = new System.Drawing.Size(136, 55);
            this.codeTreeView.TabIndex = 0;
            // 
            // codeValueActivityView
            // 
            this.codeValueActivityView.AllowColumnReorder = true;
            this.codeValueActivityView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeValueActivityView.FullRowSelect = true;
            this.codeValueActivityView.GridLines = true;
            this.codeValueActivityView.HideSelection = false;
            this.codeValueActivityView.Location = new System.Drawing.Point(0, 0);
            this.codeValueActivityView.Mode = Velnotro.Windows.Helpers.ActivityListViewMode.Selector;
            this.codeValueActivityView.Name = "codeValueActivityView";
            this.codeValueActivityView.Size = new System.Drawing.Size(158, 55);
            this.codeValueActivityView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.codeValueActivityView.TabIndex = 0;
            this.codeValueActivityView.UseCompatibleStateImageBehavior = false;
            this.codeValueActivityView.View = System.Windows.Forms.View.Details;
            this.codeValueActivityView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.codeValueActivityView_KeyDown);
            // 
            // pnlWizardView
            // 
            this.pnlWizardView.Controls.Add(this.wizardViewTest);
            this.pnlWizardView.Controls.Add(this.wizardViewBuild);
            this.pnlWizardView.Location = new System.Drawing.Point(933, 186);
            this.pnlWizardView.Name = "pnlWizardView";
            this.pnlWizardView.Size = new System.Drawing.Size(172, 336);
            this.pnlWizardView.TabIndex = 18;
            // 
            // wizardViewTest
            // 
            this.wizardViewTest.Location = new System.Drawing.Point(17, 154);
            this.wizardViewTest.Name = "wizardViewTest";
            this.wizardViewTest.Size = new System.Drawing.Size(137, 133);
            this.wizardViewTest.TabIndex = 16;
            // 
            // wizardViewBuild
            // 
            this.wizardViewBuild.Location = new System.Drawing.Point(19, 13);
            this.wizardViewBuild.Name = "wizardViewBuild";
            this.wizardViewBuild.Size = new System.Drawing.Size(150, 95);
            this.wizardViewBuild.TabIndex = 15;
            // 
            // mnuFileExportJson
            // 
            this.mnuFileExportJson.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuFileExportJson.LargeImage")));
            this.mnuFileExportJson.Name = "mnuFileExportJson";
            this.mnuFileExportJson.Text = "JSON";
            // 
            // exportToJsonFileDialog
            // 
            this.exportToJsonFileDialog.Filter = "JSON File (*.json)|*.json|All files (*.*)|*.*";
            this.exportToJsonFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.exportToJsonFileDialog_FileOk);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 573);
            this.Controls.Add(this.pnlWizardView);
            this.Controls.Add(this.pnlCodeView);
            this.Controls.Add(this.pnlRelationshipView);
            this.Controls.Add(this.pnlDocumentView);
            this.Controls.Add(this.pnlInformationView);
            this.Controls.Add(this.pnlBlockEditor);
            this.Controls.Add(this.pnlSequenceView);
            this.Controls.Add(this.pnlWbsEditor);
            this.Controls.Add(this.rbnMain);
            this.Controls.Add(this.sbrMain);
            this.DoubleBuffered = true;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.Text = "VelnoTro Design Builder";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.rbnMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbrMain)).EndInit();
            this.pnlWbsEditor.ResumeLayout(false);
            this.pnlWbsPath.ResumeLayout(false);
            this.pnlWbsPath.PerformLayout();
            this.splWbsEditor.Panel1.ResumeLayout(false);
            this.splWbsEditor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splWbsEditor)).EndInit();
            this.splWbsEditor.ResumeLayout(false);
            this.pnlSequenceView.ResumeLayout(false);
            this.splSequencing.Panel1.ResumeLayout(false);
            this.splSequencing.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splSequencing)).EndInit();
            this.splSequencing.ResumeLayout(false);
            this.pnlBlockEditor.ResumeLayout(false);
            this.splBlockEditor.Panel1.ResumeLayout(false);
            this.splBlockEditor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splBlockEditor)).EndInit();
            this.splBlockEditor.ResumeLayout(false);
            this.pnlInformationView.ResumeLayout(false);
            this.splInformationView.Panel1.ResumeLayout(false);
            this.splInformationView.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splInformationView)).EndInit();
            this.splInformationView.ResumeLayout(false);
            this.pnlDocumentView.ResumeLayout(false);
            this.splDocumentView.Panel1.ResumeLayout(false);
            this.splDocumentView.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splDocumentView)).EndInit();
            this.splDocumentView.ResumeLayout(false);
            this.pnlRelationshipView.ResumeLayout(false);
            this.pnlCodeView.ResumeLayout(false);
            this.splCodeView.Panel1.ResumeLayout(false);
            this.splCodeView.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splCodeView)).EndInit();
            this.splCodeView.ResumeLayout(false);
            this.pnlWizardView.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
