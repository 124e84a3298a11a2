// SCAFFOLD
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Velnotro.Common.Logging;
using Velnotro.Integration.Common;

namespace Velnotro.Design.Builder
{
    public partial class MainForm
    {
        private static readonly ILogger log = Logger.GetLogger(typeof(MainForm));

        public void StageStarted(string stage, int steps) { throw new NotImplementedException(); }
        public void OperationStarted(string operation, List<string> stages) { throw new NotImplementedException(); }
        public void StepCompleted(int index, string timeRemaining) { throw new NotImplementedException(); }
        public void StageCompleted(string stage) { throw new NotImplementedException(); }
        public void OperationCompleted(string operation, IList<Exception> caughtErrors) { throw new NotImplementedException(); }
        public void OperationAborted(string operation) { throw new NotImplementedException(); }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e) { throw new NotImplementedException(); }
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) { throw new NotImplementedException(); }
        private void activityView_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddActivitiesToCodeValue_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddActivity_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddCodeType_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddCodeValue_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddDependency_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddDocument_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddHeading_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddInformation_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddMatrixDependency_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddOutput_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddQuestion_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAdvancedCopyWizard_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAttachDocuments_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnBack_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnClearAllLocks_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnCopy_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnCut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnEditDependency_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnEditDocument_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnEditInformation_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnEditMatrixDependency_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnEditOutput_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnFindAndReplace_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnForward_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnGenerateActivity_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnGenerateInformation_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnHelp_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnImportDocument_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnLockMoveDown_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnLockMoveUp_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnLockToggle_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnMerge_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnMoveDown_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnMoveUp_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnOptimise_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnPaste_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRedo_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRelationshipViewFullSize_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRelationshipViewZoomIn_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRelationshipViewZoomOut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRelationshipsViewRefresh_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveActivitiesFromCodeValue_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveCode_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveDependency_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveDocument_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveInformation_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveMatrixDependency_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveOutput_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveWbsNode_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRenameCode_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRenameUnknown_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRenameWbsNode_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnResolveConflicts_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnSequenceByWbs_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnSplitActivity_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnTearBlock_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnTearHistory_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnUndo_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnViewLogFile_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWbsCollapseToLevel_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWizardAboutEdit_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWizardCopy_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWizardCut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWizardPaste_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWqsFindAndReplace_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWqsRemove_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWqsRename_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void codeValueActivityView_KeyDown(object sender, KeyEventArgs e) { throw new NotImplementedException(); }
        private void documentsView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) { throw new NotImplementedException(); }
        private void exportToDrarotroP6Dialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void exportToExcelFileDialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void exportToJsonFileDialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void exportToMergedFileDialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void importExistingFileDialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void importFromExcelFileDialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void informationFlowsView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) { throw new NotImplementedException(); }
        private void mnuFileExit_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileExportDrarotroP6_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileExportExcel_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileExportJson_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileExportMerged_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileImportExcel_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileImportExisting_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileMru_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileNewBlank_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileNewProjectLink_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileNewWizard_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileOptions_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void mnuFileProjectSettings_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void recoveryFileChecker_Tick(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txtLocation_DoubleClick(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void txtLocation_KeyDown(object sender, KeyEventArgs e) { throw new NotImplementedException(); }
    }
}
