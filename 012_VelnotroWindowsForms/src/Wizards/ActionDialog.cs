/*
 * Edits one XML action node in a dialog with two views. The Form View builds labelled fields from
 * the selected ActionDefinition's properties. The Script View shows the raw XML. On load, the
 * definition is inferred from the node's element name, and choosing the definition in the combo
 * builds the form from the script text. Switching tabs or definitions copies values between the
 * two views through the shared definition field, the Action property and the control Tags that
 * link each field to its ActionProperty. Closing with OK syncs the form into the script, parses
 * the text and replaces Action with the parsed root; a parse error keeps the dialog open.
 */
#region Directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;
using Velnotro.Modelling.Math;
using Velnotro.Windows.Forms.Wbs;

#endregion

namespace Velnotro.Windows.Forms.Wizards
{
    /// <summary>
    /// pctLogo, used in InitializeComponent, is not declared here, so it comes from BuilderDialog.
    /// </summary>
    public class ActionDialog : BuilderDialog
    {
        /// <summary>
        /// Passed to every question and WBS picker dialog this form opens.
        /// </summary>
        private readonly IProjectEditor editor;
        private readonly Wizard wizard;

        /// <summary>
        /// The definition currently in force. It is set at load by InferActionDefinition and on
        /// each combo change, and it decides which fields the form view builds and what the script
        /// is regenerated from.
        /// </summary>
        private ActionDefinition definition;

        private IContainer components;
        private Button btnCancel;
        private Button btnOk;
        private ComboBox cboActionDefinition;
        private RichTextBox rtbAction;
        private Button btnInsertAnswer;
        private TabControl tabAction;
        private TabPage tpgViewForm;
        private TabPage tpgViewScript;
        private Button btnInsertWbsPath;
        private Label lblAction;
        private Panel pnlFormView;

        #region Constructors and Destructor

        /// <summary>
        /// Reads editor.Project.Wizard, so editor and its project must be non-null. Action may be
        /// null; controls are only filled later, in Load.
        /// </summary>
        public ActionDialog(IProjectEditor editor, XmlNode action)
        {
            this.editor = editor;
            this.wizard = editor.Project.Wizard;

            this.Action = action;

            InitializeComponent();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Standard designer disposal of the component container before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        /// <summary>
        /// On entry, the node handed in. It is replaced by the root of a new XmlDocument whenever
        /// the form view is built and when the dialog closes with OK, so callers should read it
        /// back rather than hold the original node.
        /// </summary>
        public XmlNode Action { get; private set; }
        #endregion

        #region Private Event Handling Methods

        private void ActionDialog_Load(object sender, EventArgs e)
        {
            InitializeControls();
        }

        /// <summary>
        /// Order matters. The script text must be set before SelectedItem, because selecting from
        /// the initial index -1 fires cboActionDefinition_SelectedIndexChanged. That handler
        /// switches tabs and builds the form view from rtbAction. Its first call finds an empty
        /// panel, so the sync back to script does nothing.
        /// </summary>
        private void InitializeControls()
        {
            definition = InferActionDefinition();
            DisplayActionDefinitions();

            rtbAction.Text = Action == null ? String.Empty : Action.OuterXml;

            cboActionDefinition.SelectedItem = definition;
        }

        /// <summary>
        /// Clearing first keeps a repeated load from listing each definition twice.
        /// </summary>
        private void DisplayActionDefinitions()
        {
            cboActionDefinition.Items.Clear();
            cboActionDefinition.Items.AddRange(ActionDefinitions.All.ToArray());
        }

        #endregion

        /// <summary>
        /// btnOk starts disabled in the designer and is enabled only if the load left text in the
        /// script box.
        /// </summary>
        private void ActionDialog_Shown(object sender, EventArgs e)
        {
            btnOk.Enabled = rtbAction.Text.Length > 0;
        }

        /// <summary>
        /// Only an OK close is validated. If the form tab is showing, its values are copied into
        /// the script first so they are not lost. With XmlResolver null, external resources are not
        /// fetched while parsing.
        /// </summary>
        private void ActionDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                if (tabAction.SelectedTab == tpgViewForm)
                {
                    UpdateScriptViewFromFormView();
                }

                var checkDocument = new XmlDocument { XmlResolver = null };
                try
                {
                    checkDocument.LoadXml(EscapedActionText);
                    this.Action = checkDocument.DocumentElement;
                }
                catch (XmlException error)
                {
                    MessageBox.Show(error.Message, "The Action is not in a Valid Format", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cancelling the close leaves the dialog open so the user can correct the XML.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Turns each &amp; that does not begin one of the five predefined XML entities or a
        /// numeric character reference into &amp;amp;. For example, "a &amp; b &amp;lt; c
        /// &amp;#65;" becomes "a &amp;amp; b &amp;lt; c &amp;#65;", while "&amp;nbsp;" becomes
        /// "&amp;amp;nbsp;". The text box itself is left unchanged.
        /// </summary>
        private string EscapedActionText
        {
            get 
            { 
                return Regex.Replace(rtbAction.Text, "&(?!(amp|lt|gt|quot|apos|#[0-9]+|#x[0-9a-fA-F]+);)", "&amp;"); 
            }
        }

        #region Display Actions in the Form View Controls

        /// <summary>
        /// An empty panel means no form was built, as with Custom or a failed parse, so the script
        /// is left as typed.
        /// </summary>
        private void UpdateScriptViewFromFormView()
        {
            if (pnlFormView.Controls.Count == 0)
            {
                return;
            }

            // Labels have no Tag and buttons are tagged with their TextBox, so only the input
            // boxes and combos write values. A combo's Text is its selected choice.
            foreach (Control control in pnlFormView.Controls)
            {
                var property = control.Tag as ActionProperty;

                if (property != null)
                {
                    property.Value = control.Text;
                }
            }

            // For a defined action, the script is regenerated entirely from the definition,
            // replacing whatever text was there. Custom has no fields, so its typed XML is kept.
            if (definition.Name != "Custom")
            {
                rtbAction.Text = definition.ToXml();
            }
        }

        /// <summary>
        /// Clears the panel before rebuilding so repeated calls never stack controls. If parsing
        /// fails, the panel stays empty and Action is unchanged.
        /// </summary>
        private void UpdateFormViewFromScriptView()
        {
            pnlFormView.Controls.Clear();

            var element = new XmlDocument { XmlResolver = null };
            
            // Setting rtbAction.Text here fires rtbAction_TextChanged, which enables OK.
            if (rtbAction.Text == "")
            {
                try                     // Create a Default Action from
                {                       // the Definition.
                    element.LoadXml(definition.ToXml());
                    rtbAction.Text = element.DocumentElement.OuterXml;
                }
                catch (XmlException error)
                {
                    MessageBox.Show(error.Message, "The Action is not in a Valid Format", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                try
                {
                    element.LoadXml(EscapedActionText);
                }
                catch (XmlException error)
                {
                    MessageBox.Show(error.Message, "The Action is not in a Valid Format", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            
            // The Display helpers read current values through XPath against this node, so it must
            // be set before the loop.
            this.Action = element.DocumentElement;

            // Each row sits at y = row*(20+rowGap)+rowGap: rows 0, 1 and 2 land at 10, 40 and 70.
            // With the label at x 5 and 150 wide, inputs start at x 160 and the "..." button at
            // 445.
            int row = 0;
            const int rowGap = 10;
            
            foreach (var property in definition.PropertyList)
            {                               // Create a Label for each Property.
                var label = new Label
                {
                    Name = "lbl" + property.Name, 
                    Text = property.Label, Visible = true, 
                    Location = new System.Drawing.Point(5, (row * (20 + rowGap)) + rowGap), 
                    Size = new Size(150, 20),
                };
                                            // Add the Label to the Controls
                pnlFormView.Controls.Add(label);
                                            // Add Other Controls inline with 
                                            // the label, depending on the Type.
                switch (property.Type)
                {
                    // Number, WbsPath, ActivityPath and Text each get a text box plus a "..."
                    // picker; Choice gets a drop-down with no button.
                    case ActionPropertyType.Number:
                        var textBox = DisplayTextBox(property, label, row, rowGap);
                        DisplayButton(property, textBox, row, rowGap);
                        break;
                        
                    case ActionPropertyType.Choice: 
                        DisplayDropDownListBox(property, label, row, rowGap);
                        break;

                    case ActionPropertyType.WbsPath: 
                        var scheduleBox = DisplayTextBox(property, label, row, rowGap);
                        DisplayButton(property, scheduleBox, row, rowGap);
                        break;

                    case ActionPropertyType.ActivityPath: 
                        var wbsActivityTextBox = DisplayTextBox(property, label, row, rowGap);
                        DisplayButton(property, wbsActivityTextBox, row, rowGap);
                        break;

                    case ActionPropertyType.Text: 
                        var stringTextBox = DisplayTextBox(property, label, row, rowGap);
                        DisplayButton(property, stringTextBox, row, rowGap);
                        break;

                    // Only a label appears. No control is tagged with this property, so its Value
                    // is never written from the form.
                    default: 
                        break;
                }
                
                row++;
            }
            
            pnlFormView.Refresh();
        }

        #endregion

        /// <summary>
        /// Whitespace-only text disables OK, whereas the Shown check counts raw length.
        /// </summary>
        private void rtbAction_TextChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = rtbAction.Text.Trim().Length > 0;
        }

        /// <summary>
        /// Inserts an $answer[id]$ token at the caret by pasting through the clipboard, which
        /// replaces whatever the clipboard held.
        /// </summary>
        private void btnInsertAnswer_Click(object sender, EventArgs e)
        {
            var dialog = new QuestionSelectDialog(editor);
            
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            
            Clipboard.SetText(String.Format("$answer[{0}]$", dialog.Question.Id));
            rtbAction.Paste();
        }

        /// <summary>
        /// Single selection, so only the first selected item's Path is pasted, again through the
        /// clipboard.
        /// </summary>
        private void btnInsertWbsPath_Click(object sender, EventArgs e)
        {
            var dialog = new MultiSelectDialog(editor)
            {
                MultiSelect = false
            };
            
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            Clipboard.SetText(dialog.SelectedItems[0].Path);
            rtbAction.Paste();
        }

        /// <summary>
        /// Values are saved under the old definition before it is replaced; otherwise edits in the
        /// form would be dropped. The new definition then reads its fields from that script text
        /// through its own Locations.
        /// </summary>
        private void cboActionDefinition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabAction.SelectedTab == tpgViewForm)
            {
                UpdateScriptViewFromFormView();
            }

            definition = (ActionDefinition)cboActionDefinition.SelectedItem;
            
            if (definition.Name == "Custom")
            {
                tpgViewForm.Enabled = false;    // Disable Form View and
                tabAction.SelectedTab = tpgViewScript;
                                                // show the Script View.
                return;                         // Quit Here
            }
                                                // Its a Defined Action,
                                                // so force Form View and
            tpgViewForm.Enabled = true;         // create the controls.
            // Switching tabs runs tabAction_SelectedIndexChanged, which may build the form once;
            // the next line builds it again, which is harmless because the panel is cleared first.
            tabAction.SelectedTab = tpgViewForm;
            UpdateFormViewFromScriptView();
        } 
        
        /// <summary>
        /// Leaving for Script syncs form values into the text. Entering Form rebuilds the fields
        /// from the text, unless the page is disabled for Custom.
        /// </summary>
        private void tabAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabAction.SelectedTab == tpgViewScript)
            {
                UpdateScriptViewFromFormView();
            }
            else
            {
                if (tpgViewForm.Enabled == false)
                {
                    // This bounce re-enters this handler with Script selected, so the
                    // form-to-script sync runs.
                    tabAction.SelectedTab = tpgViewScript;
                    return;
                }
                UpdateFormViewFromScriptView();
            }
        }

        /// <summary>
        /// A null Action infers "Custom". Otherwise the root's local name is matched against
        /// CommandType, and when several definitions share it, the first in ActionDefinitions.All
        /// wins. With no match, it falls back to the definition named Custom.
        /// </summary>
        private ActionDefinition InferActionDefinition()
        {
            var commandType = (Action == null ? "Custom" : Action.LocalName);
            
            var list = ActionDefinitions.All.FindAll(d => d.CommandType == commandType);
            
            if (list.Count != 0)
            {
                return list[0];
            }

            return ActionDefinitions.All.Find(d => d.Name == "Custom");
        }

        #region Support Methods

        /// <summary>
        /// Action must already be set. XmlNode.Value is null for element nodes, so a current value
        /// shows only when Location selects an attribute, text or similar node. The leading empty
        /// item lets the user pick a blank value.
        /// </summary>
        private void DisplayDropDownListBox(ActionProperty property, Label label, int row, int rowGap)
        {
                                            // Get the Current Value. Default
                                            // to blank if there is no current
                                            // Value.

            var sourceNode = Action.SelectSingleNode(property.Location);

            var comboBox = new ComboBox
            {
                Name = "cbo" + property.Name, 
                DropDownStyle = ComboBoxStyle.DropDownList, 
                Visible = true,
                Location = new Point(5 + label.Location.X + label.Size.Width, (row * (20 + rowGap)) + rowGap), 
                Size = new Size(280, 20), 
                Tag = property,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
            };
            
            comboBox.Items.Add(String.Empty);
            comboBox.Items.AddRange(property.Choices.ToArray());

            if (sourceNode != null)
            {
                comboBox.SelectedItem = sourceNode.Value;
            }
            
            pnlFormView.Controls.Add(comboBox);
        }
        
        /// <summary>
        /// The button is tagged with its TextBox, not the property; Finder_Click follows button to
        /// text box to ActionProperty. A right-only anchor keeps it beside the stretching text box.
        /// </summary>
        private void DisplayButton(ActionProperty property, TextBox textBox, int row, int rowGap)
        {
            var button = new Button
            {
                Name = "btn" + property.Name, 
                Text = "...", 
                Visible = true, 
                Location = new Point(5 + textBox.Location.X + textBox.Size.Width, (row * (20 + rowGap)) + rowGap), 
                Size = new Size(30, 20), 
                Tag = textBox,
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
            };
            
            button.Click += Finder_Click;
            
            pnlFormView.Controls.Add(button);
        }
        
        /// <summary>
        /// Returns the box so DisplayButton can place the "..." button just past its right edge.
        /// </summary>
        private TextBox DisplayTextBox(ActionProperty property, Label label, int row, int rowGap)
        {
                                            // Get the Current Value. Default
                                            // to blank if there is no current
                                            // Value.
            var sourceNode = Action.SelectSingleNode(property.Location);
            var propertyValue = (sourceNode == null ? String.Empty : sourceNode.Value);

            var textBox = new TextBox
            {
                Name = "txt" + property.Name, 
                Text = propertyValue,       // Show the Current Value
                Visible = true, 
                Location = new Point(5 + label.Location.X + label.Size.Width, (row * (20 + rowGap)) + rowGap), 
                Size = new Size(280, 20), 
                Tag = property,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
            };
            
            pnlFormView.Controls.Add(textBox);
            
            return textBox;
        }
        
        /// <summary>
        /// Each cast guards against a sender without the expected Tag chain. Unlike the script
        /// view, these pickers replace the whole field text instead of inserting at the caret.
        /// Choice fields never get a button.
        /// </summary>
        private void Finder_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            
            if (button == null)
            {
                return;
            }
            
            var textBox = button.Tag as TextBox;
            
            if (textBox == null)
            {
                return;
            }
            
            var property = textBox.Tag as ActionProperty;
            
            if (property == null)
            {
                return;
            }
            
            switch (property.Type)
            {
                case ActionPropertyType.WbsPath:
                    var scheduleDialog = new MultiSelectDialog(editor)
                    {
                        MultiSelect = false
                    };
                    
                    if (scheduleDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        textBox.Text = scheduleDialog.SelectedItems[0].Path;
                    }
                    break;

                case ActionPropertyType.ActivityPath:
                    var activityDialog = new MultiSelectDialog(editor)
                    {
                        MultiSelect = false
                    };
                    
                    if (activityDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        textBox.Text = activityDialog.SelectedItems[0].Path;
                    }
                    break;

                case ActionPropertyType.Number:
                case ActionPropertyType.Text:
                    var answerDialog = new QuestionSelectDialog(editor);
                    
                    if (answerDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        textBox.Text = String.Format("$answer[{0}]$", answerDialog.Question.Id);
                    }
                    
                    break;
                
                case ActionPropertyType.Choice:
                default:
                    break;
            }
                       
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. OK and Cancel carry DialogResults so either closes the form, and OK
        /// goes through the ActionDialog_FormClosing check. Load, Shown and FormClosing are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.cboActionDefinition = new System.Windows.Forms.ComboBox();
            this.btnInsertAnswer = new System.Windows.Forms.Button();
            this.rtbAction = new System.Windows.Forms.RichTextBox();
            this.tabAction = new System.Windows.Forms.TabControl();
            this.tpgViewForm = new System.Windows.Forms.TabPage();
            this.pnlFormView = new System.Windows.Forms.Panel();
            this.tpgViewScript = new System.Windows.Forms.TabPage();
            this.btnInsertWbsPath = new System.Windows.Forms.Button();
            this.lblAction = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.tabAction.SuspendLayout();
            this.tpgViewForm.SuspendLayout();
            this.tpgViewScript.SuspendLayout();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(1, 288);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(408, 299);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(311, 299);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // cboActionDefinition
            // 
            this.cboActionDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActionDefinition.BackColor = System.Drawing.SystemColors.Window;
            this.cboActionDefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActionDefinition.FormattingEnabled = true;
            this.cboActionDefinition.Location = new System.Drawing.Point(50, 12);
            this.cboActionDefinition.Name = "cboActionDefinition";
            this.cboActionDefinition.Size = new System.Drawing.Size(448, 21);
            this.cboActionDefinition.TabIndex = 13;
            this.cboActionDefinition.SelectedIndexChanged += new System.EventHandler(this.cboActionDefinition_SelectedIndexChanged);
            // 
            // btnInsertAnswer
            // 
            this.btnInsertAnswer.Location = new System.Drawing.Point(0, 0);
            this.btnInsertAnswer.Name = "btnInsertAnswer";
            this.btnInsertAnswer.Size = new System.Drawing.Size(125, 22);
            this.btnInsertAnswer.TabIndex = 14;
            this.btnInsertAnswer.Text = "Insert Answer ...";
            this.btnInsertAnswer.UseVisualStyleBackColor = true;
            this.btnInsertAnswer.Click += new System.EventHandler(this.btnInsertAnswer_Click);
            // 
            // rtbAction
            // 
            this.rtbAction.AcceptsTab = true;
            this.rtbAction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbAction.DetectUrls = false;
            this.rtbAction.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbAction.Location = new System.Drawing.Point(0, 22);
            this.rtbAction.Name = "rtbAction";
            this.rtbAction.Size = new System.Drawing.Size(489, 194);
            this.rtbAction.TabIndex = 0;
            this.rtbAction.Text = "";
            this.rtbAction.TextChanged += new System.EventHandler(this.rtbAction_TextChanged);
            // 
            // tabAction
            // 
            this.tabAction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabAction.Controls.Add(this.tpgViewForm);
            this.tabAction.Controls.Add(this.tpgViewScript);
            this.tabAction.Location = new System.Drawing.Point(1, 39);
            this.tabAction.Name = "tabAction";
            this.tabAction.SelectedIndex = 0;
            this.tabAction.Size = new System.Drawing.Size(497, 242);
            this.tabAction.TabIndex = 15;
            this.tabAction.SelectedIndexChanged += new System.EventHandler(this.tabAction_SelectedIndexChanged);
            // 
            // tpgViewForm
            // 
            this.tpgViewForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tpgViewForm.Controls.Add(this.pnlFormView);
            this.tpgViewForm.Location = new System.Drawing.Point(4, 22);
            this.tpgViewForm.Name = "tpgViewForm";
            this.tpgViewForm.Padding = new System.Windows.Forms.Padding(3);
            this.tpgViewForm.Size = new System.Drawing.Size(489, 216);
            this.tpgViewForm.TabIndex = 0;
            this.tpgViewForm.Text = "Form View";
            // 
            // pnlFormView
            // 
            this.pnlFormView.AutoScroll = true;
            this.pnlFormView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlFormView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFormView.Location = new System.Drawing.Point(3, 3);
            this.pnlFormView.Name = "pnlFormView";
            this.pnlFormView.Size = new System.Drawing.Size(483, 210);
            this.pnlFormView.TabIndex = 0;
            // 
            // tpgViewScript
            // 
            this.tpgViewScript.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tpgViewScript.Controls.Add(this.btnInsertWbsPath);
            this.tpgViewScript.Controls.Add(this.rtbAction);
            this.tpgViewScript.Controls.Add(this.btnInsertAnswer);
            this.tpgViewScript.Location = new System.Drawing.Point(4, 22);
            this.tpgViewScript.Name = "tpgViewScript";
            this.tpgViewScript.Padding = new System.Windows.Forms.Padding(3);
            this.tpgViewScript.Size = new System.Drawing.Size(489, 216);
            this.tpgViewScript.TabIndex = 1;
            this.tpgViewScript.Text = "Script View";
            // 
            // btnInsertWbsPath
            // 
            this.btnInsertWbsPath.Location = new System.Drawing.Point(131, 0);
            this.btnInsertWbsPath.Name = "btnInsertWbsPath";
            this.btnInsertWbsPath.Size = new System.Drawing.Size(125, 22);
            this.btnInsertWbsPath.TabIndex = 15;
            this.btnInsertWbsPath.Text = "Insert Wbs Path ...";
            this.btnInsertWbsPath.UseVisualStyleBackColor = true;
            this.btnInsertWbsPath.Click += new System.EventHandler(this.btnInsertWbsPath_Click);
            // 
            // lblAction
            // 
            this.lblAction.AutoSize = true;
            this.lblAction.Location = new System.Drawing.Point(2, 15);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(42, 13);
            this.lblAction.TabIndex = 16;
            this.lblAction.Text = "Action";
            // 
            // ActionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 336);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.tabAction);
            this.Controls.Add(this.cboActionDefinition);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ActionDialog";
            this.Text = "Action Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ActionDialog_FormClosing);
            this.Load += new System.EventHandler(this.ActionDialog_Load);
            this.Shown += new System.EventHandler(this.ActionDialog_Shown);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.cboActionDefinition, 0);
            this.Controls.SetChildIndex(this.tabAction, 0);
            this.Controls.SetChildIndex(this.lblAction, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.tabAction.ResumeLayout(false);
            this.tpgViewForm.ResumeLayout(false);
            this.tpgViewScript.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
