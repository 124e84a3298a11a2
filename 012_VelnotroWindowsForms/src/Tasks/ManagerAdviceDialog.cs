/*
 * Builds a fixed-size modal advice box from a workflow engine. Its label names the stage the work
 * plan has reached and the next one, then adds the advice text looked up for that next stage, and
 * a single OK button closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Manager;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// Tells the user which stage the active work plan has reached and what the next step is.
    /// </summary>
    public class ManagerAdviceDialog : ManagerDialog
    {
        /// <summary>
        /// What each step does, by the stage it reaches.
        /// </summary>
        private static readonly Dictionary<WorkplanStage, string> stageToAdviceMap = new Dictionary<WorkplanStage, string>()
        {
            { WorkplanStage.Create, "Add a new workplan: its tasks are taken from the unfinished activities of the programme, which should have been rescheduled to the progress reported." },
            { WorkplanStage.Export, "Export the workplan to the Excel workbooks that go to the people responsible for its tasks." },
            { WorkplanStage.Import, "Import the progress filled in to the workbooks that have been returned." },
            { WorkplanStage.Synchronize, "Synchronize the programme with the plan, so that the progress reported reaches it." },
            { WorkplanStage.Report, "Publish the dashboard of the workplan's figures." }
        };

        public ManagerAdviceDialog(ManagerWorkflowEngine workflowEngine)
        {
            Text = "Workplan Advice";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // The dialog is centred over the owner form that is passed to ShowDialog.
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 170);

            Label lblAdvice = new Label();
            lblAdvice.Location = new Point(12, 12);
            lblAdvice.Size = new Size(396, 110);
            // The lookup key is NextStage, which only returns Create or another entry of the
            // engine's five-stage cycle, and each of those has advice in the map; a stage outside
            // the map, such as Delete, would throw KeyNotFoundException.
            lblAdvice.Text = string.Format("The workplan has reached the '{0}' stage. The next step is '{1}'.\n\n{2}",
                workflowEngine.Stage, workflowEngine.NextStage, stageToAdviceMap[workflowEngine.NextStage]);

            Button btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(328, 132);
            AcceptButton = btnOk;
            // The same button is both the accept and the cancel button, so Enter, Escape and OK
            // all close the dialog with DialogResult.OK.
            CancelButton = btnOk;

            Controls.Add(lblAdvice);
            Controls.Add(btnOk);
        }
    }
}
