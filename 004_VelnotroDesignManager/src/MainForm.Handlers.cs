// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Common.Logging;

namespace Velnotro.Design.Manager
{
    public partial class MainForm
    {
        private static readonly ILogger log = Logger.GetLogger(typeof(MainForm));

        private DialogResult AnalyseProgress() { throw new NotImplementedException(); }
        private bool ShowSynchronizeDialog(bool flag) { throw new NotImplementedException(); }
        private void RefreshReportViewsForResponsibility(string responsibility) { throw new NotImplementedException(); }
        private void SetAccessToTaskFinder() { throw new NotImplementedException(); }
        private void SetDisplayOfFixedCycleButtons() { throw new NotImplementedException(); }
        private void SetFormToPlannedState() { throw new NotImplementedException(); }
        private void SetFormToEmptyState() { throw new NotImplementedException(); }
        private void DisplayButtonGroupForWorkingMode() { throw new NotImplementedException(); }

        private void BtnFixedCreateClick(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void BtnFixedExportClick(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void BtnFixedImportClick(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void BtnFixedReportClick(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddConstraint_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddNote_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnAddReason_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnBaselineAnalysis_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnChart_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnChart_PressedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnConstraintsAnalysis_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnEditConstraint_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnEditNote_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnEditOutput_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnEditReason_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnEditRequirement_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnReasonsAnalysis_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveConstraint_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveNote_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnRemoveReason_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnTable_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void btnWorkplanAnalysis_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void cboResponsibility_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void rtbWorkplanAnalyser_Select(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void taskView_SelectedConstraintChanged(object selectedItem) { throw new NotImplementedException(); }
        private void taskView_SelectedDeliverableChanged(object selectedItem) { throw new NotImplementedException(); }
        private void taskView_SelectedNoteChanged(object selectedItem) { throw new NotImplementedException(); }
        private void taskView_SelectedReasonChanged(object selectedItem) { throw new NotImplementedException(); }
        private void taskView_SelectedRequirementChanged(object selectedItem) { throw new NotImplementedException(); }
    }
}
