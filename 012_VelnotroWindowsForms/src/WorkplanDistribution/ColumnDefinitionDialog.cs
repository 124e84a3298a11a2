/*
 * Shows a small fixed-size dialog with two drop-down lists: the task field a template column maps
 * to and the direction its data flows. Both lists start from the definition passed in. Nothing is
 * written while the dialog is open; the FormClosing handler copies both choices back into the
 * definition only when the result is OK, so Cancel leaves it unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Workplan.Distribution;

namespace Velnotro.Windows.Forms.WorkplanDistribution
{
    /// <summary>
    /// Maps a column of the workplan template to a task field and the direction its data flows;
    /// on OK the definition is changed in place.
    /// </summary>
    public class ColumnDefinitionDialog : ObjectDialog
    {
        private readonly ColumnDefinition definition;
        private readonly ComboBox cboDirection;
        private readonly ComboBox cboProperty;

        public ColumnDefinitionDialog(IProject project, ColumnDefinition definition)
        {
            this.definition = definition;
            Text = "Column: " + definition.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 120);

            cboProperty = AddComboBox("Field:", 12);
            // The empty first entry lets a column map to no field. A null Property selects it, but
            // saving with it selected stores an empty string rather than null.
            cboProperty.Items.Add(string.Empty);
            cboProperty.Items.AddRange(new PropertyReader(project).GetColumnNames().ToArray());
            cboProperty.SelectedItem = definition.Property ?? string.Empty;
            cboDirection = AddComboBox("Direction:", 44);
            // The direction list holds the enum's names, which the closing handler parses back
            // into DataFlow.
            cboDirection.Items.AddRange(Enum.GetNames(typeof(DataFlow)));
            cboDirection.SelectedItem = definition.Direction.ToString();

            btnOk.Location = new Point(172, 86);
            btnCancel.Location = new Point(253, 86);
            FormClosing += delegate
            {
                if (DialogResult == DialogResult.OK)
                {
                    definition.Property = (string)cboProperty.SelectedItem;
                    definition.Direction = (DataFlow)Enum.Parse(typeof(DataFlow), (string)cboDirection.SelectedItem);
                }
            };
        }

        /// <summary>
        /// The label sits three pixels lower than the list to line up with its text. DropDownList
        /// limits the choice to the listed items.
        /// </summary>
        private ComboBox AddComboBox(string caption, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.Location = new Point(12, top + 3);
            label.AutoSize = true;
            ComboBox comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Location = new Point(90, top);
            comboBox.Width = 238;
            Controls.Add(label);
            Controls.Add(comboBox);
            return comboBox;
        }
    }
}
