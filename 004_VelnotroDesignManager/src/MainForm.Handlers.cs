/*
 * Handles the stage buttons of a fixed cycle, the organiser's requirement, output, constraint,
 * reason and note buttons and the analyser's buttons, and sets the form's state for a draft
 * workplan, for no workplan and for the working mode. The organiser's buttons act on the task the
 * task view shows (selectedTask) and on the item selected in its lists; the dialogs record their
 * changes through the editor, whose commits refresh the views. The analyser compiles the
 * statistics afresh whenever its tab is chosen and shows one report view at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Velnotro.Common.Helpers;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Math;
using Velnotro.Windows.Forms;
using Velnotro.Windows.Forms.Relationships;
using Velnotro.Windows.Forms.Reports;
using Velnotro.Windows.Forms.Tasks;

namespace Velnotro.Design.Manager
{
    public partial class MainForm
    {
        private static readonly ILogger log = Logger.GetLogger(typeof(MainForm));

        private IRequirement selectedRequirement;
        private IDeliverable selectedDeliverable;
        private IConstraint selectedConstraint;
        private IReason selectedReason;
        private INote selectedNote;

        #region Workplan cycle

        /// <summary>
        /// Before the next workplan, every task of the active one due to finish in its focus period
        /// but not complete should have a reason for failure. Returns OK when none lacks one, or the
        /// user's answer (OK or Cancel) when some do.
        /// </summary>
        private DialogResult AnalyseProgress()
        {
            IWorkPlan workPlan = project.ModelManager.ActiveWorkPlan;
            if (workPlan == null || workPlan == WorkPlan.None)
            {
                return DialogResult.OK;
            }

            int failed = 0;
            foreach (ITask task in workPlan.ActiveTasks)
            {
                if (task.IsPlannedToFinishBy(workPlan.FocusPeriod.Finish) && task.ReasonsForFailure.Count == 0)
                {
                    failed++;
                }
            }
            if (failed == 0)
            {
                return DialogResult.OK;
            }

            string msg = string.Format("{0} task(s) of {1} due to finish in its focus period are not complete and have no reason for failure. " +
                                       "\n\nClick OK to create the new workplan anyway, or Cancel to record the reasons first.", failed, workPlan.Name);
            return MessageBox.Show(msg, "Analyse Progress", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Follows the project's Synchronize option as CalculateDates follows Reschedule: Never
        /// skips the synchronisation, Ask asks the user, and any other value synchronises.
        /// </summary>
        private bool ShowSynchronizeDialog(bool isOutToPlan)
        {
            switch (project.ModelManager.Synchronize)
            {
                case ActionType.Never:
                    return false;
                case ActionType.Ask:
                    string msg = string.Format("Do you wish to synchronize the project {0} its plan before the new workplan is created?", isOutToPlan ? "out to" : "in from");
                    return MessageBox.Show(msg, "Synchronize?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                default:
                    return true;
            }
        }

        /// <summary>
        /// The task finder offers the candidate tasks of the active workplan, so it is available only
        /// while one is active and not published; otherwise the workplan list takes its place.
        /// </summary>
        private void SetAccessToTaskFinder()
        {
            IWorkPlan workPlan = project.ModelManager.ActiveWorkPlan;
            btnTaskFinder.Enabled = workPlan != null && workPlan != WorkPlan.None && workPlan.Status != WorkPlanStatusType.Published;
            if (!btnTaskFinder.Enabled)
            {
                btnTaskFinder.Pressed = false;
            }
        }

        /// <summary>
        /// A fixed cycle takes its stages in order, so only the next stage's button is enabled;
        /// the Repeat Step button repeats the stage reached where the workflow engine allows it.
        /// </summary>
        private void SetDisplayOfFixedCycleButtons()
        {
            WorkplanStage nextStage = workflowEngine.NextStage;
            btnFixedCreate.Enabled = nextStage == WorkplanStage.Create;
            btnFixedExport.Enabled = nextStage == WorkplanStage.Export;
            btnFixedImport.Enabled = nextStage == WorkplanStage.Import;
            btnFixedReport.Enabled = nextStage == WorkplanStage.Report;
            btnPreviousStep.Enabled = workflowEngine.IsAllowed(workflowEngine.Stage);
        }

        /// <summary>
        /// A draft workplan is managed while its tasks are chosen, with the task finder beside it.
        /// </summary>
        private void SetFormToPlannedState()
        {
            ChangeToManagedState();
            btnTaskFinder.Pressed = true;
        }

        /// <summary>
        /// Without an active workplan the views are emptied, and only the tools and the stage
        /// buttons that the workflow engine allows (the creation of a workplan) remain.
        /// </summary>
        private void SetFormToEmptyState()
        {
            rtbWorkplanOrganiser.Text = "View/Edit Workplan";
            workPlanView.WorkPlan = null;
            workPlanView.Refresh();
            workPlanViewForOrganiser.WorkPlan = null;
            workPlanViewForOrganiser.Refresh();
            workPlanListView.Initialise(navigator, project);
            taskFinderView.Initialise(editor, navigator);
            taskView.Initialise(editor, navigator, null, false);
            SetAccessToTaskFinder();
            btnCreateWorkplan.Enabled = true;
            grpTasks.Enabled = false;
            grpTools.Enabled = true;
            btnReschedule.Enabled = true;
            mnuFileSynchronize.Enabled = true;
        }

        /// <summary>
        /// A fixed cycle shows its stage buttons with the next and repeat steps, otherwise the free
        /// actions are shown. The form's states enable stage buttons of their own, so each keeps
        /// its state only while the workflow engine allows its stage.
        /// </summary>
        private void DisplayButtonGroupForWorkingMode()
        {
            bool isFixedCycle = project.ModelManager.IsFixedCycle;
            grpStage.Visible = isFixedCycle;
            grpNextStep.Visible = isFixedCycle;
            grpRepeatSteps.Visible = isFixedCycle;
            grpAction.Visible = !isFixedCycle;
            SetDisplayOfFixedCycleButtons();
            foreach (KeyValuePair<WorkplanStage, RibbonButton> pair in stageToButtonMap)
            {
                pair.Value.Enabled &= workflowEngine.IsAllowed(pair.Key);
            }
        }

        /// <summary>
        /// Moves the workplan to the stage through the workflow engine, which enables the action
        /// buttons of the stage reached; the fixed-cycle buttons follow.
        /// </summary>
        private void ChangeStage(WorkplanStage stage)
        {
            workflowEngine.Change(stage);
            SetDisplayOfFixedCycleButtons();
        }

        private void BtnFixedCreateClick(object sender, EventArgs e)
        {
            ChangeStage(WorkplanStage.Create);
        }

        private void BtnFixedExportClick(object sender, EventArgs e)
        {
            ChangeStage(WorkplanStage.Export);
        }

        private void BtnFixedImportClick(object sender, EventArgs e)
        {
            ChangeStage(WorkplanStage.Import);
        }

        private void BtnFixedReportClick(object sender, EventArgs e)
        {
            ChangeStage(WorkplanStage.Report);
        }

        #endregion

        #region Workplan Organiser

        private void taskView_SelectedRequirementChanged(object selectedItem)
        {
            selectedRequirement = (IRequirement)selectedItem;
            btnEditRequirement.Enabled = selectedItem != null;
        }

        private void taskView_SelectedDeliverableChanged(object selectedItem)
        {
            selectedDeliverable = (IDeliverable)selectedItem;
            btnEditOutput.Enabled = selectedItem != null;
        }

        private void taskView_SelectedConstraintChanged(object selectedItem)
        {
            selectedConstraint = (IConstraint)selectedItem;
            btnEditConstraint.Enabled = btnRemoveConstraint.Enabled = selectedItem != null;
        }

        private void taskView_SelectedReasonChanged(object selectedItem)
        {
            selectedReason = (IReason)selectedItem;
            btnEditReason.Enabled = btnRemoveReason.Enabled = selectedItem != null;
        }

        private void taskView_SelectedNoteChanged(object selectedItem)
        {
            selectedNote = (INote)selectedItem;
            btnEditNote.Enabled = btnRemoveNote.Enabled = selectedItem != null;
        }

        /// <summary>
        /// A requirement and an output are information flows of the model, edited in the
        /// information dialog.
        /// </summary>
        private void btnEditRequirement_Click(object sender, EventArgs e)
        {
            new InformationDialog(editor, selectedRequirement.Information).ShowDialog(this);
        }

        private void btnEditOutput_Click(object sender, EventArgs e)
        {
            new InformationDialog(editor, selectedDeliverable.Information).ShowDialog(this);
        }

        private void btnAddConstraint_Click(object sender, EventArgs e)
        {
            ShowObjectDialog(new ConstraintDialog(editor, selectedTask), null);
        }

        private void btnEditConstraint_Click(object sender, EventArgs e)
        {
            ShowObjectDialog(new ConstraintDialog(editor, selectedTask), selectedConstraint);
        }

        private void btnRemoveConstraint_Click(object sender, EventArgs e)
        {
            editor.Execute(new RemoveUniqueObjectFromCollectionCommand<IConstraint>(selectedTask.Constraints, selectedConstraint.Id, selectedTask.Id));
        }

        private void btnAddReason_Click(object sender, EventArgs e)
        {
            ShowObjectDialog(new ReasonDialog(editor, selectedTask), null);
        }

        private void btnEditReason_Click(object sender, EventArgs e)
        {
            ShowObjectDialog(new ReasonDialog(editor, selectedTask), selectedReason);
        }

        private void btnRemoveReason_Click(object sender, EventArgs e)
        {
            editor.Execute(new RemoveUniqueObjectFromCollectionCommand<IReason>(selectedTask.ReasonsForFailure, selectedReason.Id, selectedTask.Id));
        }

        private void btnAddNote_Click(object sender, EventArgs e)
        {
            ShowObjectDialog(new NoteDialog(editor, selectedTask), null);
        }

        private void btnEditNote_Click(object sender, EventArgs e)
        {
            ShowObjectDialog(new NoteDialog(editor, selectedTask), selectedNote);
        }

        private void btnRemoveNote_Click(object sender, EventArgs e)
        {
            editor.Execute(new RemoveUniqueObjectFromCollectionCommand<INote>(selectedTask.Notes, selectedNote.Id, selectedTask.Id));
        }

        /// <summary>
        /// Edits the item, or a new one when it is null; an OK close records it through the editor.
        /// </summary>
        private void ShowObjectDialog(ObjectDialog dialog, object item)
        {
            dialog.Item = item;
            dialog.ShowDialog(this);
        }

        #endregion

        #region Workplan Analysis

        /// <summary>
        /// The statistics are compiled afresh from the project whenever the analyser is chosen, and
        /// every report view is given them before it is shown. The responsibilities, None (all of
        /// them) first, are offered by name; the task progress analysis is shown first.
        /// </summary>
        private void rtbWorkplanAnalyser_Select(object sender, EventArgs e)
        {
            statisticsHelper.Initialise(project);
            taskReportView.Initialise(statisticsHelper);
            activityReportView.Initialise(statisticsHelper);
            constraintReportView.Initialise(statisticsHelper);
            reasonReportView.Initialise(statisticsHelper);

            nameToResponsibleEntityMap = new Dictionary<string, IResponsibleEntity>();
            nameToResponsibleEntityMap[ResponsibleEntity.None.ToString()] = ResponsibleEntity.None;
            foreach (IResponsibleEntity responsibleEntity in project.Model.ResponsibleEntities)
            {
                nameToResponsibleEntityMap[responsibleEntity.ToString()] = responsibleEntity;
            }

            // No report type is chosen while the responsibility is reset, so the analysis is
            // refreshed once, when the task progress analysis chooses its first report type.
            cboReportType.SelectedIndex = -1;
            cboResponsibility.SelectedIndex = -1;
            cboResponsibility.Items.Clear();
            foreach (string name in nameToResponsibleEntityMap.Keys)
            {
                cboResponsibility.Items.Add(name);
            }
            cboResponsibility.SelectedIndex = 0;

            btnWorkplanAnalysis_Click(sender, e);
        }

        private void btnWorkplanAnalysis_Click(object sender, EventArgs e)
        {
            ShowAnalysis(btnWorkplanAnalysis, taskReportView, EnumHelper<TaskReportType>.ToArray());
        }

        private void btnBaselineAnalysis_Click(object sender, EventArgs e)
        {
            ShowAnalysis(btnBaselineAnalysis, activityReportView, EnumHelper<ActivityReportType>.ToArray());
        }

        private void btnConstraintsAnalysis_Click(object sender, EventArgs e)
        {
            ShowAnalysis(btnConstraintsAnalysis, constraintReportView, EnumHelper<ConstraintReportType>.ToArray());
        }

        private void btnReasonsAnalysis_Click(object sender, EventArgs e)
        {
            ShowAnalysis(btnReasonsAnalysis, reasonReportView, EnumHelper<ReasonReportType>.ToArray());
        }

        /// <summary>
        /// Shows the analysis of the button alone, with its report types (in the order of their
        /// enumeration) in the report box, where choosing the first refreshes it. Only the task
        /// and activity analyses are by responsibility.
        /// </summary>
        private void ShowAnalysis(RibbonToggleButton button, Control reportView, ICollection reportTypes)
        {
            foreach (RibbonToggleButton analysisButton in new[] { btnWorkplanAnalysis, btnBaselineAnalysis, btnConstraintsAnalysis, btnReasonsAnalysis })
            {
                analysisButton.Pressed = analysisButton == button;
            }
            foreach (Control view in new Control[] { taskReportView, activityReportView, constraintReportView, reasonReportView })
            {
                view.Visible = view == reportView;
            }
            cboResponsibility.Enabled = reportView == taskReportView || reportView == activityReportView;

            cboReportType.SelectedIndex = -1;
            cboReportType.Items.Clear();
            foreach (string reportType in reportTypes)
            {
                cboReportType.Items.Add(reportType);
            }
            cboReportType.SelectedIndex = 0;
        }

        /// <summary>
        /// Gives the analysis shown the report type chosen, as a table or a chart, and refreshes it.
        /// Nothing is shown until a report type is chosen.
        /// </summary>
        private void RefreshAnalysis()
        {
            int reportType = cboReportType.SelectedIndex;
            if (reportType < 0)
            {
                return;
            }

            IReportView reportView;
            if (btnBaselineAnalysis.Pressed)
            {
                activityReportView.ActivityReportType = (ActivityReportType)reportType;
                reportView = activityReportView;
            }
            else if (btnConstraintsAnalysis.Pressed)
            {
                constraintReportView.ConstraintReportType = (ConstraintReportType)reportType;
                reportView = constraintReportView;
            }
            else if (btnReasonsAnalysis.Pressed)
            {
                reasonReportView.ReasonReportType = (ReasonReportType)reportType;
                reportView = reasonReportView;
            }
            else
            {
                taskReportView.TaskReportType = (TaskReportType)reportType;
                reportView = taskReportView;
            }
            reportView.DisplayChart = btnChart.Pressed;
            reportView.DisplayTable = !btnChart.Pressed;
            ((Control)reportView).Refresh();
        }

        /// <summary>
        /// Narrows the task and activity analyses to the responsibility of the name and refreshes
        /// the analysis shown.
        /// </summary>
        private void RefreshReportViewsForResponsibility(string responsibility)
        {
            ResponsibleEntity responsibleEntity = (ResponsibleEntity)nameToResponsibleEntityMap[responsibility];
            taskReportView.ResponsibleEntity = responsibleEntity;
            activityReportView.ResponsibleEntity = responsibleEntity;
            RefreshAnalysis();
        }

        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshAnalysis();
        }

        private void cboResponsibility_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboResponsibility.SelectedIndex >= 0)
            {
                RefreshReportViewsForResponsibility(cboResponsibility.Text);
            }
        }

        /// <summary>
        /// Table and chart sit in toggle groups of their own, so each keeps the other opposite;
        /// the analysis follows the chart button.
        /// </summary>
        private void btnTable_Click(object sender, EventArgs e)
        {
            btnChart.Pressed = !btnTable.Pressed;
        }

        private void btnChart_Click(object sender, EventArgs e)
        {
            btnTable.Pressed = !btnChart.Pressed;
        }

        private void btnChart_PressedChanged(object sender, EventArgs e)
        {
            RefreshAnalysis();
        }

        #endregion
    }
}
