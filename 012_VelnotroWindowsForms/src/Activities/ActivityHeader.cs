/*
 * Shows one activity's name and duration in one collapsable group and its description, type and
 * category in a second, stacked by a CollapsableGroupBoxManager that sizes the header to fit. A
 * field is written back through an editor command when it is left or Return is pressed in it, and
 * every change to the model refreshes the fields. Fix keeps both groups open. ShowToolBar shows a
 * tool bar above the groups that opens the activity field editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Windows.Forms.Activities
{
    /// <summary>
    /// A user control that edits one activity: the host sets Fix and ShowToolBar, calls Initialise
    /// with a project editor, then calls Show with an activity. Initialise subscribes to the
    /// editor's commit, undo and redo events and builds the group manager on its first call. Show
    /// stores the activity and copies its values into the controls. Edits leave the control as
    /// commands executed on that editor, and editor_AfterChange copies the model back into the
    /// fields after each commit, undo or redo.
    /// </summary>
    public class ActivityHeader : UserControl
    {
        private IProjectEditor editor;
        /// <summary>
        /// Null until Show; WriteName, WriteProperty and editor_AfterChange check it before
        /// touching the model.
        /// </summary>
        private IActivity activity;
        private CollapsableGroupBoxManager manager;
        private bool fix;
        private bool readOnly;

        private IContainer components;
        private ImageList imlHeader;
        private ToolStrip tbrHeader;
        private CollapsableGroupBox grpActivity;
        private CollapsableGroupBox grpProperties;
        private Button btnActivity;
        private Button btnProperties;
        private TextBox txtName;
        private NumericUpDown nudDuration;
        private TextBox txtDescription;
        private ComboBox cboType;
        private ComboBox cboCategory;

        public ActivityHeader()
        {
            InitializeComponent();

            ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Collapsed.png", "Collapsed", imlHeader);
            ImageListHelper.AddEmbeddedResource("Velnotro.Windows.Forms.Resources._16x16.Expanded.png", "Expanded", imlHeader);
        }

        /// <summary>
        /// Read by Initialise, so it must be set before.
        /// </summary>
        public bool Fix
        {
            get { return fix; }
            set { fix = value; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                // Text boxes and the NumericUpDown use ReadOnly, but the combo boxes have no
                // ReadOnly property, so they are disabled instead; the readOnly field also stops
                // WriteName and WriteProperty from issuing commands.
                readOnly = value;
                txtName.ReadOnly = value;
                nudDuration.ReadOnly = value;
                txtDescription.ReadOnly = value;
                cboType.Enabled = !value;
                cboCategory.Enabled = !value;
            }
        }

        /// <summary>
        /// Read by Initialise, so it must be set before.
        /// </summary>
        public bool ShowToolBar
        {
            get { return tbrHeader.Visible; }
            set { tbrHeader.Visible = value; }
        }

        /// <summary>
        /// The groups are stacked below the tool bar when it shows, the first time this is called.
        /// </summary>
        public void Initialise(IProjectEditor editor)
        {
            // Handlers on the previous editor are dropped first, so a second Initialise, with the
            // same editor or another, leaves one subscription per event.
            Disconnect();
            this.editor = editor;
            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;

            if (manager == null)
            {
                manager = new CollapsableGroupBoxManager(this, tbrHeader.Visible ? tbrHeader.Height : 0);
                manager.Add(grpActivity, btnActivity, false);
                manager.Add(grpProperties, btnProperties, !fix);
            }
            // With Fix both groups are expanded and their toggle buttons hidden, so the user can't
            // collapse them; without Fix the buttons show and the groups keep whatever collapsed
            // state they have.
            if (fix)
            {
                grpActivity.Collapsed = false;
                grpProperties.Collapsed = false;
            }
            btnActivity.Visible = !fix;
            btnProperties.Visible = !fix;
            manager.Layout();
        }

        public void Show(IActivity activity)
        {
            this.activity = activity;
            UpdateView();
        }

        private void Disconnect()
        {
            if (editor != null)
            {
                editor.AfterCommit -= editor_AfterChange;
                editor.AfterUndo -= editor_AfterChange;
                editor.AfterRedo -= editor_AfterChange;
            }
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            // Changes that arrive before any Show are ignored, since UpdateView reads the activity
            // without a check.
            if (activity != null)
            {
                UpdateView();
            }
        }

        private void UpdateView()
        {
            // Setting Text and SelectedItem from code raises no SelectionChangeCommitted or Leave,
            // so a refresh doesn't loop back into a write.
            grpActivity.Caption = activity.WbsNode.Label;
            txtName.Text = activity.Name;
            // A Value above Maximum would throw ArgumentOutOfRangeException, so the duration is
            // clamped to Maximum (10000): a duration of 12000 shows as 10000.
            nudDuration.Value = Math.Min(nudDuration.Maximum, activity.Duration);
            txtDescription.Text = activity.Description;
            cboType.SelectedItem = activity.Type;
            cboCategory.SelectedItem = activity.Category;
        }

        #region Writing the fields

        private void WriteName()
        {
            // Blank or whitespace-only names are skipped, and so is an unchanged name, so leaving
            // the box untouched runs no command.
            if (activity != null && !readOnly && txtName.Text.Trim().Length > 0 && txtName.Text != activity.Name)
            {
                editor.Execute(new RenameWbsNodeCommand(editor.Project, activity.WbsNode, txtName.Text));
            }
        }

        private void WriteProperty(string property, object value, object previousValue)
        {
            // Equals compares boxed numbers, enums and strings by value, where == on object would
            // compare references; an equal value runs no command.
            if (activity != null && !readOnly && !value.Equals(previousValue))
            {
                editor.Execute(new ModifyActivityPropertyCommand(activity, property, value));
            }
        }

        private void WriteDuration()
        {
            if (activity != null)
            {
                WriteProperty("Duration", (int)nudDuration.Value, activity.Duration);
            }
        }

        private void WriteDescription()
        {
            if (activity != null)
            {
                // A null description counts as empty, so an empty box over a null description is
                // no change.
                WriteProperty("Description", txtDescription.Text, activity.Description ?? string.Empty);
            }
        }

        private void cboType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WriteProperty("Type", cboType.SelectedItem, activity.Type);
        }

        private void cboCategory_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WriteProperty("Category", cboCategory.SelectedItem, activity.Category);
        }

        /// <summary>
        /// Return writes the field it is pressed in.
        /// </summary>
        private void field_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            if (sender == txtName)
            {
                WriteName();
            }
            else if (sender == nudDuration)
            {
                WriteDuration();
            }
            else
            {
                // field_KeyDown is attached only to txtName, nudDuration and txtDescription, so
                // any other sender is the description box.
                WriteDescription();
            }
        }

        private void btnEditFields_Click(object sender, EventArgs e)
        {
            if (activity != null)
            {
                // The dialog takes a list, here holding only the shown activity, and is owned by
                // the containing form.
                new PropertyEditDialog(editor, new List<IActivity> { activity }).ShowDialog(FindForm());
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void AddLabel(Control parent, string text, int top)
        {
            var label = new Label();
            // The label sits 3 pixels lower than a field with the same top, so its text lines up
            // with the field's.
            label.Location = new Point(6, top + 3);
            label.Size = new Size(70, 13);
            label.Text = text;
            parent.Controls.Add(label);
        }

        private static void AddValues(ComboBox comboBox, Type enumType)
        {
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (object value in Enum.GetValues(enumType))
            {
                comboBox.Items.Add(value);
            }
        }

        private static void AddField(Control parent, Control field, int top)
        {
            // x = 80 clears a label that starts at 6 and is 70 wide, and a width of parent.Width -
            // 86 leaves a 6-pixel right margin: a 300-wide group gives a 214-wide field, and the
            // Right anchor keeps that margin on resize.
            field.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            field.Location = new Point(80, top);
            field.Size = new Size(parent.Width - 86, 20);
            parent.Controls.Add(field);
        }

        /// <summary>
        /// Rows sit 26 pixels apart, at tops 20, 46 and 72, with 20-pixel fields, so FullHeight 74
        /// fits the two rows of the activity group and 100 fits the three rows of the properties
        /// group. Text fields write on Leave and on Return, and combo boxes write on
        /// SelectionChangeCommitted.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            imlHeader = new ImageList(components);
            tbrHeader = new ToolStrip();
            grpActivity = new CollapsableGroupBox();
            grpProperties = new CollapsableGroupBox();
            btnActivity = new Button();
            btnProperties = new Button();
            txtName = new TextBox();
            nudDuration = new NumericUpDown();
            txtDescription = new TextBox();
            cboType = new ComboBox();
            cboCategory = new ComboBox();
            SuspendLayout();

            imlHeader.ColorDepth = ColorDepth.Depth32Bit;
            imlHeader.ImageSize = new Size(16, 16);

            tbrHeader.Items.Add("Edit Fields...", null, btnEditFields_Click);
            tbrHeader.Visible = false;

            btnActivity.ImageList = imlHeader;
            btnActivity.Size = new Size(18, 18);
            btnProperties.ImageList = imlHeader;
            btnProperties.Size = new Size(18, 18);

            grpActivity.Caption = "Activity";
            grpActivity.FullHeight = 74;
            grpActivity.Controls.Add(btnActivity);
            AddLabel(grpActivity, "Name:", 20);
            AddField(grpActivity, txtName, 20);
            AddLabel(grpActivity, "Duration:", 46);
            AddField(grpActivity, nudDuration, 46);
            nudDuration.Maximum = 10000;
            txtName.Leave += (s, e) => WriteName();
            txtName.KeyDown += field_KeyDown;
            nudDuration.Leave += (s, e) => WriteDuration();
            nudDuration.KeyDown += field_KeyDown;

            grpProperties.Caption = "Properties";
            grpProperties.FullHeight = 100;
            grpProperties.Controls.Add(btnProperties);
            AddLabel(grpProperties, "Description:", 20);
            AddField(grpProperties, txtDescription, 20);
            AddLabel(grpProperties, "Type:", 46);
            AddField(grpProperties, cboType, 46);
            AddLabel(grpProperties, "Category:", 72);
            AddField(grpProperties, cboCategory, 72);
            txtDescription.Leave += (s, e) => WriteDescription();
            txtDescription.KeyDown += field_KeyDown;
            AddValues(cboType, typeof(ActivityType));
            cboType.SelectionChangeCommitted += cboType_SelectionChangeCommitted;
            AddValues(cboCategory, typeof(ActivityCategory));
            cboCategory.SelectionChangeCommitted += cboCategory_SelectionChangeCommitted;

            Controls.Add(tbrHeader);
            Controls.Add(grpActivity);
            Controls.Add(grpProperties);
            Name = "ActivityHeader";
            Size = new Size(385, 120);

            ResumeLayout(false);
        }
    }
}
