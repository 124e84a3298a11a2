/*
 * Lays out a fixed form for one group definition, fills each control from it, and writes every
 * value back only when the dialog closes with OK. The three radio buttons encode the definition's
 * Values array: null means all tasks in one group, an empty array means a group for every value,
 * and a non-empty array lists the checked values. Choosing a field refills the value list from the
 * active work plan's tasks, and changing either colour number repaints a sample label from the
 * Excel colour map.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Forms.WorkplanPublishing;
using Velnotro.Workplan.Distribution;

namespace Velnotro.Windows.Forms.WorkplanDistribution
{
    /// <summary>
    /// Edits how the tasks are grouped into workbooks or headings: the group's name and type, the
    /// task field grouped by and which of its values make groups (all tasks in one group, a group
    /// for every value, or only the values checked), and the group's Excel colours. On OK the
    /// definition is changed in place.
    /// </summary>
    public class GroupDefinitionDialog : ObjectDialog
    {
        private readonly IProject project;
        private readonly GroupDefinition definition;
        private readonly WorkplanDistributionConfig config;
        private readonly TextBox txtName;
        private readonly ComboBox cboType;
        private readonly ComboBox cboProperty;
        private readonly RadioButton rdbAll;
        private readonly RadioButton rdbEvery;
        private readonly RadioButton rdbChecked;
        private readonly CheckedListBox clbValues;
        private readonly NumericUpDown nudForeColor;
        private readonly NumericUpDown nudBackColor;
        private readonly Label lblSample;

        public GroupDefinitionDialog(IProject project, GroupDefinition definition, WorkplanDistributionConfig config)
        {
            this.project = project;
            this.definition = definition;
            this.config = config;
            Text = "Group Definition";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 390);

            txtName = (TextBox)AddField("Name:", 12, new TextBox());
            txtName.Text = definition.Name;
            cboType = (ComboBox)AddField("Type:", 42, new ComboBox());
            cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboType.Items.AddRange(Enum.GetNames(typeof(GroupType)));
            cboType.SelectedItem = definition.Type.ToString();
            cboProperty = (ComboBox)AddField("Field:", 72, new ComboBox());
            cboProperty.DropDownStyle = ComboBoxStyle.DropDownList;
            cboProperty.Items.AddRange(new PropertyReader(project).GetGroupNames().ToArray());
            // A stored field that the reader no longer lists is added, so it can still be shown
            // and saved back unchanged.
            if (definition.Property != null && !cboProperty.Items.Contains(definition.Property))
            {
                cboProperty.Items.Add(definition.Property);
            }

            rdbAll = (RadioButton)AddField(string.Empty, 102, new RadioButton());
            rdbAll.Text = "All tasks in one group";
            rdbEvery = (RadioButton)AddField(string.Empty, 126, new RadioButton());
            rdbEvery.Text = "A group for every value";
            rdbChecked = (RadioButton)AddField(string.Empty, 150, new RadioButton());
            rdbChecked.Text = "A group for each value checked";
            clbValues = (CheckedListBox)AddField(string.Empty, 176, new CheckedListBox());
            clbValues.Height = 110;
            clbValues.CheckOnClick = true;
            rdbChecked.CheckedChanged += delegate { clbValues.Enabled = rdbChecked.Checked; };
            // This handler is attached before the stored field is selected on the next line, so
            // that selection fills the value list with the stored values already checked.
            cboProperty.SelectedIndexChanged += delegate { ShowValues(); };
            cboProperty.SelectedItem = definition.Property;
            // Exactly one button ends up checked, because the three conditions split null, empty
            // and non-empty without overlap.
            rdbAll.Checked = definition.Values == null;
            rdbEvery.Checked = definition.Values != null && definition.Values.Length == 0;
            rdbChecked.Checked = definition.Values != null && definition.Values.Length > 0;
            // This is set explicitly because CheckedChanged does not fire when rdbChecked stays
            // unchecked, so the handler above would not disable the list.
            clbValues.Enabled = rdbChecked.Checked;

            nudForeColor = (NumericUpDown)AddField("Text colour:", 296, new NumericUpDown());
            nudBackColor = (NumericUpDown)AddField("Fill colour:", 324, new NumericUpDown());
            // The sample is placed through AddField and then moved beside the spin boxes and
            // resized, overriding AddField's position and width.
            lblSample = (Label)AddField(string.Empty, 296, new Label());
            lblSample.Location = new Point(230, 296);
            lblSample.Size = new Size(138, 50);
            lblSample.Text = "Sample";
            lblSample.TextAlign = ContentAlignment.MiddleCenter;
            foreach (NumericUpDown nudColor in new NumericUpDown[] { nudForeColor, nudBackColor })
            {
                nudColor.Width = 60;
                // Limits each index to 1 to 56, the numbers used to look up the sample colours.
                nudColor.Minimum = 1;
                nudColor.Maximum = 56;
                nudColor.ValueChanged += delegate { ShowColors(); };
            }
            // The stored indexes must lie between 1 and 56, since NumericUpDown throws for a value
            // outside its range. A changed value fires ShowColors through the handlers above.
            nudForeColor.Value = definition.ForeColorIndex;
            nudBackColor.Value = definition.BackColorIndex;

            btnOk.Location = new Point(212, 356);
            btnCancel.Location = new Point(293, 356);
            FormClosing += GroupDefinitionDialog_FormClosing;
        }

        /// <summary>
        /// Lists the values the field takes in the active work plan's tasks, checking the ones the
        /// definition names.
        /// </summary>
        private void ShowValues()
        {
            clbValues.Items.Clear();
            IWorkPlan workPlan = project.ModelManager.ActiveWorkPlan;
            // With no active work plan or no field selected, the list stays empty.
            if (workPlan == null || cboProperty.SelectedItem == null)
            {
                return;
            }
            IList<string> values = new ExcelPublisher(config, project).GetDistinctValues(workPlan.ActiveTasks, (string)cboProperty.SelectedItem);
            foreach (string value in values)
            {
                // For example, with Values {"A"} and distinct values A and B, A is listed checked
                // and B unchecked. A null Values leaves every item unchecked.
                clbValues.Items.Add(value, definition.Values != null && Array.IndexOf(definition.Values, value) >= 0);
            }
        }

        private void ShowColors()
        {
            lblSample.ForeColor = ExcelColors.ColorIndexToColorMap[(int)nudForeColor.Value];
            lblSample.BackColor = ExcelColors.ColorIndexToColorMap[(int)nudBackColor.Value];
        }

        private void GroupDefinitionDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, or any other result, leaves the definition untouched.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            definition.Name = txtName.Text;
            definition.Type = (GroupType)Enum.Parse(typeof(GroupType), (string)cboType.SelectedItem);
            definition.Property = (string)cboProperty.SelectedItem;
            if (rdbAll.Checked)
            {
                definition.Values = null;
            }
            else
            {
                // "A group for every value" leaves this list empty, so it stores an empty array.
                // Choosing checked values with nothing checked also stores an empty array, which
                // the dialog later reads as a group for every value.
                List<string> values = new List<string>();
                if (rdbChecked.Checked)
                {
                    // The items were added as strings in ShowValues, so the cast holds.
                    foreach (string value in clbValues.CheckedItems)
                    {
                        values.Add(value);
                    }
                }
                definition.Values = values.ToArray();
            }
            definition.ForeColorIndex = (int)nudForeColor.Value;
            definition.BackColorIndex = (int)nudBackColor.Value;
        }

        /// <summary>
        /// An empty caption adds no label; the radio buttons, value list and sample use that. Each
        /// control is placed at x 100 with width 268.
        /// </summary>
        private Control AddField(string caption, int top, Control control)
        {
            if (caption.Length > 0)
            {
                Label label = new Label();
                label.Text = caption;
                label.Location = new Point(12, top + 3);
                label.AutoSize = true;
                Controls.Add(label);
            }
            control.Location = new Point(100, top);
            control.Width = 268;
            Controls.Add(control);
            return control;
        }
    }
}
