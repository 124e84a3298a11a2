using System;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// Resets the baseline of the programme: on OK every scheduled activity's baseline start,
    /// finish and duration are set to its current dates and duration, in one transaction.
    /// </summary>
    public class BaselineDialog : ObjectDialog
    {
        private readonly IProjectEditor editor;

        public BaselineDialog(IProjectEditor editor)
        {
            this.editor = editor;
            Text = "Reset Baseline";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 130);
            Label lblMessage = new Label();
            lblMessage.Location = new Point(12, 12);
            lblMessage.Size = new Size(376, 70);
            lblMessage.Text = "The baseline of every activity will be reset to the activity's current start, finish and duration. " +
                              "Progress will then be measured against the programme as it now stands.\n\nDo you wish to reset the baseline?";
            Controls.Add(lblMessage);
            btnOk.Location = new Point(232, 96);
            btnCancel.Location = new Point(313, 96);
            FormClosing += BaselineDialog_FormClosing;
        }

        private void BaselineDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            editor.Begin();
            editor.Transaction.Description = "Reset the baseline";
            foreach (IActivity activity in editor.Project.ModelSequence.Activities)
            {
                if (activity.Reported == null)
                {
                    continue;
                }
                editor.Execute(new ModifyActivityPropertyCommand(activity, "BaselineStart", activity.Reported.Start));
                editor.Execute(new ModifyActivityPropertyCommand(activity, "BaselineFinish", activity.Reported.Finish));
                editor.Execute(new ModifyActivityPropertyCommand(activity, "BaselineDuration", activity.Duration));
            }
            editor.Commit();
        }
    }
}
