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
        private void btnAddQuestion_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnBack_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnForward_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnHelp_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRedo_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnUndo_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnViewLogFile_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWizardAboutEdit_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWizardCopy_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWizardCut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWizardPaste_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWqsFindAndReplace_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWqsRemove_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWqsRename_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void exportToDrarotroP6Dialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void exportToExcelFileDialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void exportToJsonFileDialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void exportToMergedFileDialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void importExistingFileDialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
        private void importFromExcelFileDialog_FileOk(object sender, CancelEventArgs e) { throw new NotImplementedException(); }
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
    }
}
