/*
 * Builds two identical panes, one per activity, and when the dialog closes with OK writes back
 * only the values the user changed. The constructor fills each pane from its activity through
 * AddActivityBox. The closing handler then opens an editor transaction, runs Modify for the left
 * activity and then the right, and commits, so a single undo reverts both edits. Closing any other
 * way leaves the model untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// Edits the names and durations of two activities side by side, such as the two halves of a
    /// split task; on OK the changes are made in one transaction.
    /// </summary>
    public class DualActivityEditorDialog : ObjectDialog
    {
        private readonly IProjectEditor editor;
        private readonly IActivity leftActivity;
        private readonly IActivity rightActivity;
        private readonly GroupBox grpLeft;
        private readonly GroupBox grpRight;
        private readonly TextBox txtLeftName;
        private readonly TextBox txtRightName;
        private readonly NumericUpDown nudLeftDuration;
        private readonly NumericUpDown nudRightDuration;

        public DualActivityEditorDialog(IProjectEditor editor, IActivity leftActivity, IActivity rightActivity)
        {
            this.editor = editor;
            this.leftActivity = leftActivity;
            this.rightActivity = rightActivity;
            Text = "Activity Editor";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 150);
            // Panes are 242 wide: the left spans 12 to 254 and the right starts at 266 and ends at
            // 508, leaving a 12-pixel margin each side of the 520 client width.
            grpLeft = AddActivityBox(12, leftActivity, out txtLeftName, out nudLeftDuration);
            grpRight = AddActivityBox(266, rightActivity, out txtRightName, out nudRightDuration);
            btnOk.Location = new Point(352, 116);
            btnCancel.Location = new Point(433, 116);
            FormClosing += DualActivityEditorDialog_FormClosing;
        }

        /// <summary>
        /// The constructor gives the boxes no caption, so the caller supplies one for each half.
        /// </summary>
        public string LeftActivityText
        {
            get { return grpLeft.Text; }
            set { grpLeft.Text = value; }
        }

        public string RightActivityText
        {
            get { return grpRight.Text; }
            set { grpRight.Text = value; }
        }

        private GroupBox AddActivityBox(int left, IActivity activity, out TextBox txtName, out NumericUpDown nudDuration)
        {
            GroupBox groupBox = new GroupBox();
            groupBox.Location = new Point(left, 8);
            groupBox.Size = new Size(242, 100);
            Label lblName = new Label();
            lblName.Text = "Name:";
            lblName.Location = new Point(8, 24);
            lblName.AutoSize = true;
            txtName = new TextBox();
            txtName.Location = new Point(70, 21);
            txtName.Width = 162;
            txtName.Text = activity.Name;
            Label lblDuration = new Label();
            lblDuration.Text = "Duration:";
            lblDuration.Location = new Point(8, 58);
            lblDuration.AutoSize = true;
            nudDuration = new NumericUpDown();
            nudDuration.Location = new Point(70, 55);
            // Minimum stays at the control's default of 0, so a duration outside 0 to 10000 makes
            // the next line throw.
            nudDuration.Maximum = 10000;
            nudDuration.Value = activity.Duration;
            groupBox.Controls.AddRange(new Control[] { lblName, txtName, lblDuration, nudDuration });
            Controls.Add(groupBox);
            return groupBox;
        }

        private void DualActivityEditorDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Because this runs on every close, only an OK result leads to edits.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            editor.Begin();
            // The names are read before Modify renames anything, so the description records the
            // old names.
            editor.Transaction.Description = string.Format("Edited '{0}' and '{1}'", leftActivity.Name, rightActivity.Name);
            Modify(leftActivity, txtLeftName.Text, (int)nudLeftDuration.Value);
            // DecimalPlaces is left at 0, so the cast loses nothing.
            Modify(rightActivity, txtRightName.Text, (int)nudRightDuration.Value);
            editor.Commit();
        }

        private void Modify(IActivity activity, string name, int duration)
        {
            // An unchanged value adds no command; a rename goes through the activity's WBS node,
            // not the activity itself.
            if (activity.Name != name)
            {
                editor.Execute(new RenameWbsNodeCommand(editor.Project, activity.WbsNode, name));
            }
            if (activity.Duration != duration)
            {
                editor.Execute(new ModifyActivityPropertyCommand(activity, "Duration", duration));
            }
        }
    }
}
