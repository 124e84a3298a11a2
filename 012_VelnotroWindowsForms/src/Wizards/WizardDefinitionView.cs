/*
 * Edits the wizard of the shown project. Initialise must run first: it subscribes to the editor's
 * commit, undo and redo events and to the navigator's commit event. Show then sets the project,
 * which the Wizard property reads. Selecting a question in the tree reaches this view as a
 * navigator command and fills the right-hand panel. Every edit is passed to the editor as a
 * command, and the editor's events then redraw the panel, so undo and redo also refresh it.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Windows.Forms.Wizards
{
    /// <summary>
    /// Edits the project's wizard: the question tree on the left, and on the right the selected
    /// question's properties, its responses (edited in <see cref="ResponseDialog"/>, with actions added
    /// through <see cref="ActionDialog"/>) and the rules that decide whether it is asked. Every edit is
    /// a command on the editor, so it can be undone.
    /// </summary>
    public class WizardDefinitionView : UserControl
    {
        private IProjectEditor editor;
        private IProjectNavigator navigator;
        private IProject project;
        /// <summary>
        /// The question the panel currently shows. Display sets it, and the edit handlers act on
        /// it; it is null while the panel is disabled.
        /// </summary>
        private Question question;

        private SplitContainer splitContainer;
        private WizardTreeView wizardTreeView;
        private Panel pnlQuestion;
        private ComboBox cboType;
        private ListView lvwResponses;
        private ListView lvwRules;

        public WizardDefinitionView()
        {
            InitializeComponent();
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            // Unsubscribing first means that calling Initialise again does not leave handlers
            // attached to the previous editor and navigator, which would refresh the panel twice.
            Disconnect();

            this.editor = editor;
            this.navigator = navigator;

            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;
            navigator.AfterCommit += navigator_AfterCommit;

            wizardTreeView.Initialise(editor, navigator);
        }

        public void Show(IProject project)
        {
            this.project = project;
            wizardTreeView.Show(null);
            Display(null);
        }

        public void CollapseToLevel(int level)
        {
            wizardTreeView.CollapseToLevel(level);
        }

        /// <summary>
        /// The question selected in the tree; null when a heading or nothing is selected.
        /// </summary>
        public Question SelectedQuestion
        {
            get { return wizardTreeView.SelectedQuestion; }
            set { wizardTreeView.SelectedQuestion = value; }
        }

        /// <summary>
        /// This reads the project set by Show. Before Show it would throw, and only
        /// editor_AfterChange checks project for null.
        /// </summary>
        private Wizard Wizard
        {
            get { return project.Wizard; }
        }

        private void navigator_AfterCommit(ICommand command)
        {
            // Only selections made in this view's own tree change the panel. Selection commands
            // sent by other senders are ignored.
            if (command is SelectQuestionCommand && ((SelectQuestionCommand)command).Sender == wizardTreeView)
            {
                Display(((SelectQuestionCommand)command).Question);
            }
            else if (command is SelectWizardHeadingCommand && ((SelectWizardHeadingCommand)command).Sender == wizardTreeView)
            {
                Display(null);
            }
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            // The panel is redrawn at most once per transaction, on the first wizard command
            // found. The shown question is kept only while Wizard.Questions still contains it, so
            // undoing the addition of that question empties the panel.
            foreach (ICommand command in transaction.Commands)
            {
                if (command is IWizardCommand && project != null)
                {
                    Display(Wizard.Questions.Contains(question) ? question : null);
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the question's fields, responses and rules; with no question the panel is disabled.
        /// </summary>
        private void Display(Question question)
        {
            this.question = question;
            // Disabling the panel also disables every control inside it. The add, edit and remove
            // handlers therefore run only while a question is shown.
            pnlQuestion.Enabled = question != null;

            foreach (Control control in pnlQuestion.Controls)
            {
                if (control is TextBox)
                {
                    // Each TextBox in the panel comes from AddField, whose Tag holds the name of a
                    // string property of Question. For example, Tag "Heading" shows
                    // question.Heading. A property that is not a string would fail this cast.
                    control.Text = question == null ? string.Empty : (string)typeof(Question).GetProperty((string)control.Tag).GetValue(question, null);
                }
            }
            // The cast gives both branches a common type, because null cannot convert to the
            // QuestionType enum.
            cboType.SelectedItem = question == null ? (object)null : question.Type;

            lvwResponses.Items.Clear();
            lvwRules.Items.Clear();
            // Both lists are cleared before returning, so an empty selection leaves no old rows
            // behind.
            if (question == null)
            {
                return;
            }
            foreach (Response response in question.Responses)
            {
                Question next = Wizard.FindQuestionWithId(response.NextQuestionId);
                ListViewItem item = new ListViewItem(response.Answer);
                // When the id matches no question, the raw NextQuestionId is shown instead.
                item.SubItems.Add(next == null ? response.NextQuestionId : next.ToString());
                item.SubItems.Add(response.ActionNodes.Count.ToString());
                // The Tag keeps the Response itself so that Selected can return it for editing or
                // removal.
                item.Tag = response;
                lvwResponses.Items.Add(item);
            }
            foreach (Rule rule in question.Rules)
            {
                Question ruleQuestion = Wizard.FindQuestionWithId(rule.QuestionId);
                ListViewItem item = new ListViewItem(ruleQuestion == null ? rule.QuestionId : ruleQuestion.ToString());
                item.SubItems.Add(rule.Answer);
                item.Tag = rule;
                lvwRules.Items.Add(item);
            }
        }

        private object Selected(ListView listView)
        {
            // MultiSelect is off, so at most one item is selected. The caller casts the Tag to
            // Response or Rule.
            return listView.SelectedItems.Count == 0 ? null : listView.SelectedItems[0].Tag;
        }

        private void txtProperty_Validated(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string property = (string)textBox.Tag;
            // Comparing with the current value means leaving a field unchanged creates no command
            // and no empty undo step.
            if (question != null && textBox.Text != (string)typeof(Question).GetProperty(property).GetValue(question, null))
            {
                editor.Execute(new ModifyQuestionPropertyCommand(Wizard, question, property, textBox.Text));
            }
        }

        private void cboType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for a choice the user makes. Setting
            // SelectedItem in Display therefore issues no command.
            if (question != null && (QuestionType)cboType.SelectedItem != question.Type)
            {
                editor.Execute(new ModifyQuestionPropertyCommand(Wizard, question, "Type", cboType.SelectedItem));
            }
        }

        private void btnResponseAdd_Click(object sender, EventArgs e)
        {
            new ResponseDialog(editor, question, null).ShowDialog(FindForm());
            // The panel is redrawn after the dialog closes, whatever result it returned.
            Display(question);
        }

        private void btnResponseEdit_Click(object sender, EventArgs e)
        {
            Response response = (Response)Selected(lvwResponses);
            if (response != null)
            {
                new ResponseDialog(editor, question, response).ShowDialog(FindForm());
                Display(question);
            }
        }

        private void btnResponseRemove_Click(object sender, EventArgs e)
        {
            Response response = (Response)Selected(lvwResponses);
            if (response != null)
            {
                editor.Execute(new RemoveResponseFromQuestionCommand(Wizard, question, response));
            }
        }

        private void btnActionAdd_Click(object sender, EventArgs e)
        {
            Response response = (Response)Selected(lvwResponses);
            if (response == null)
            {
                return;
            }
            ActionDialog dialog = new ActionDialog(editor, null);
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                editor.Execute(new AddActionToResponseCommand(Wizard, question, response, dialog.Action, -1));
            }
        }

        /// <summary>
        /// A rule names an earlier question and the answer to it that lets this question be asked.
        /// </summary>
        private void btnRuleAdd_Click(object sender, EventArgs e)
        {
            QuestionSelectDialog selectDialog = new QuestionSelectDialog(editor);
            if (selectDialog.ShowDialog(FindForm()) != DialogResult.OK || selectDialog.Question == null)
            {
                return;
            }
            Question ruleQuestion = selectDialog.Question;
            // The answer box starts with the first response of the chosen question, or empty if it
            // has none. The typed text becomes the rule's answer, paired with that question's Id.
            RenameDialog answerDialog = new RenameDialog(string.Format("Answer to '{0}'", ruleQuestion), ruleQuestion.Responses.Count == 0 ? string.Empty : ruleQuestion.Responses[0].Answer);
            if (answerDialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                editor.Execute(new AddRuleToQuestionCommand(Wizard, question, new Rule(ruleQuestion.Id, answerDialog.Rename)));
            }
        }

        private void btnRuleRemove_Click(object sender, EventArgs e)
        {
            Rule rule = (Rule)Selected(lvwRules);
            if (rule != null)
            {
                editor.Execute(new RemoveRuleFromQuestionCommand(Wizard, question, rule));
            }
        }

        private void Disconnect()
        {
            // Before the first Initialise nothing is subscribed. Editor and navigator are always
            // set together, so checking editor covers both.
            if (editor != null)
            {
                editor.AfterCommit -= editor_AfterChange;
                editor.AfterUndo -= editor_AfterChange;
                editor.AfterRedo -= editor_AfterChange;
                navigator.AfterCommit -= navigator_AfterCommit;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing here stops the editor and navigator from calling into a disposed view.
            Disconnect();
            base.Dispose(disposing);
        }

        #region Layout

        /// <summary>
        /// The question fields sit 28 pixels apart, starting at a top of 10. Each response button
        /// is 80 wide, and the buttons are placed 85 apart.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new SplitContainer();
            this.wizardTreeView = new WizardTreeView();
            this.pnlQuestion = new Panel();
            this.cboType = new ComboBox();
            this.lvwResponses = new ListView();
            this.lvwRules = new ListView();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Panel1.Controls.Add(this.wizardTreeView);
            this.splitContainer.Panel2.Controls.Add(this.pnlQuestion);
            this.splitContainer.SplitterDistance = 300;
            // 
            // wizardTreeView
            // 
            this.wizardTreeView.AllowDrop = true;
            this.wizardTreeView.Dock = DockStyle.Fill;
            this.wizardTreeView.HideSelection = false;
            // 
            // pnlQuestion
            // 
            this.pnlQuestion.AutoScroll = true;
            this.pnlQuestion.Dock = DockStyle.Fill;
            AddField("Question:", "Text", 10);
            AddField("Heading:", "Heading", 38);
            AddField("Sub-heading:", "SubHeading", 66);
            AddField("Default answer:", "Default", 94);
            AddField("Guidance:", "Guidance", 122);
            this.pnlQuestion.Controls.Add(new Label { Text = "Type:", Location = new System.Drawing.Point(10, 153), AutoSize = true });
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.Items.AddRange(new object[] { QuestionType.Choice, QuestionType.Quantity, QuestionType.Text });
            this.cboType.Location = new System.Drawing.Point(110, 150);
            this.cboType.Width = 150;
            this.cboType.SelectionChangeCommitted += new EventHandler(this.cboType_SelectionChangeCommitted);
            this.pnlQuestion.Controls.Add(this.cboType);
            // 
            // lvwResponses
            // 
            AddList(this.lvwResponses, "Responses", 185, new[] { "Answer", "Next Question", "Actions" });
            this.lvwResponses.DoubleClick += new EventHandler(this.btnResponseEdit_Click);
            AddButton("Add", 310, 10, this.btnResponseAdd_Click);
            AddButton("Edit", 310, 95, this.btnResponseEdit_Click);
            AddButton("Remove", 310, 180, this.btnResponseRemove_Click);
            AddButton("Add Action", 310, 265, this.btnActionAdd_Click);
            // 
            // lvwRules
            // 
            AddList(this.lvwRules, "Asked only when", 345, new[] { "Question", "Answer" });
            AddButton("Add", 470, 10, this.btnRuleAdd_Click);
            AddButton("Remove", 470, 95, this.btnRuleRemove_Click);
            // 
            // WizardDefinitionView
            // 
            this.Controls.Add(this.splitContainer);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void AddField(string label, string property, int top)
        {
            // The Tag property name is the link that Display and txtProperty_Validated use to read
            // and write the field through reflection.
            TextBox textBox = new TextBox { Tag = property, Location = new System.Drawing.Point(110, top), Width = 380, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            textBox.Validated += new EventHandler(this.txtProperty_Validated);
            // The label sits 3 pixels lower than its text box so the two line up.
            this.pnlQuestion.Controls.Add(new Label { Text = label, Location = new System.Drawing.Point(10, top + 3), AutoSize = true });
            this.pnlQuestion.Controls.Add(textBox);
        }

        private void AddList(ListView listView, string label, int top, string[] columns)
        {
            this.pnlQuestion.Controls.Add(new Label { Text = label, Location = new System.Drawing.Point(10, top), AutoSize = true });
            foreach (string column in columns)
            {
                listView.Columns.Add(column, 150);
            }
            listView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            listView.FullRowSelect = true;
            listView.HideSelection = false;
            // The list starts 18 pixels below its label and is 100 high. For example, the
            // responses list at 185 spans 203 to 303, just above its buttons at 310.
            listView.Location = new System.Drawing.Point(10, top + 18);
            listView.MultiSelect = false;
            listView.Size = new System.Drawing.Size(480, 100);
            listView.View = View.Details;
            this.pnlQuestion.Controls.Add(listView);
        }

        /// <summary>
        /// The second argument is top and the third is left. For example, ("Edit", 310, 95) places
        /// the button 95 pixels from the left at a height of 310.
        /// </summary>
        private void AddButton(string text, int top, int left, EventHandler click)
        {
            Button button = new Button { Text = text, Location = new System.Drawing.Point(left, top), Size = new System.Drawing.Size(80, 23) };
            button.Click += click;
            this.pnlQuestion.Controls.Add(button);
        }

        #endregion
    }
}
