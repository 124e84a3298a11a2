/*
 * Edits one response of a wizard question: its answer text, the ordered action XML nodes it
 * carries, and which question is asked next. Each model change is executed on the editor as a
 * command, and when no response is passed the constructor creates one and adds it to the question.
 * The dialog listens to the editor's commit, undo and redo events and redraws the action list
 * whenever a transaction holds a response command. The answer text is written back only when the
 * dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Windows.Forms.Wizards
{
    public partial class ResponseDialog : BuilderDialog
    {

        private readonly IProjectEditor editor;
        private readonly Velnotro.Modelling.Common.Wizards.Wizard wizard;


        /// <summary>
        /// Cleared by DisplayResponse while it sets the radio buttons, so
        /// optNextQuestionDefault_CheckedChanged ignores those changes instead of executing a
        /// command.
        /// </summary>
        private bool isUserAction = true;

        public ResponseDialog(IProjectEditor editor, Question question, Response response)
        {
            wizard = editor.Project.Wizard;

            Question = question;
            // The new response is added before the event handlers are attached, so this dialog
            // receives no AfterCommit for that add; Load draws it anyway.
            if (response == null)
            {
                Response = new Response();
                editor.Execute(new AddResponseToQuestionCommand(wizard, question, Response));
            }
            else
            {
                Response = response;
            }

            if (this.editor != null)
            {
                editor.AfterCommit -= editor_AfterCommitOrRedo;
                editor.AfterUndo -= editor_AfterUndo;
                editor.AfterRedo -= editor_AfterCommitOrRedo;
            }

            this.editor = editor;

            editor.AfterCommit += editor_AfterCommitOrRedo;
            editor.AfterUndo += editor_AfterUndo;
            editor.AfterRedo += editor_AfterCommitOrRedo;

            InitializeComponent();
        }


        public Response Response { get; private set; }
        public Question Question { get; private set; }


        private void RuleDialog_Load(object sender, EventArgs e)
        {
            InitializeControls();
        }

        private void InitializeControls()
        {
            DisplayResponse();
        }


        private void ResponseDialog_Shown(object sender, EventArgs e)
        {
            SetOkButtonState();
        }

        private void SetOkButtonState()
        {
            // OK is blocked only when Jump is chosen but no target is shown: a NextQuestionId
            // matching no question leaves the box empty, keeps Jump checked, and disables OK.
            bool invalid = optNextQuestionSelect.Checked && txtNextQuestionId.Text.Length == 0;

            btnOk.Enabled = !invalid;
        }

        private void ResponseDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel discards only answer edits; action and next-question changes were executed
            // when made. With OK, one ModifyResponsePropertyCommand is run, and only if the text
            // differs from the stored answer.
            if (DialogResult == DialogResult.OK && txtAnswer.Text != Response.Answer)
            {
                editor.Execute(new ModifyResponsePropertyCommand(wizard, Question, Response, "Answer", txtAnswer.Text));
            }
        }

        private void btnSelectQuestion_Click(object sender, EventArgs e)
        {
            // The chosen target is stored at once, then DisplayResponse reloads the controls from
            // the model. The typed answer is saved and restored because that reload overwrites
            // txtAnswer with the stored Response.Answer, which changes only on OK.
            var dialog = new QuestionSelectDialog(editor);
            DialogResult result = dialog.ShowDialog(this);
            if (result != DialogResult.OK)
            {
                return;
            }
            var selectedQuestion = dialog.Question;
            string answer = txtAnswer.Text;
            editor.Execute(new ModifyResponsePropertyCommand(wizard, Question, Response, "NextQuestionId", selectedQuestion.Id));
            DisplayResponse();
            txtAnswer.Text = answer;
            txtAnswer.Focus();
        }

        private void DisplayResponse()
        {
            isUserAction = false;
            Question nextQuestion = wizard.FindQuestionWithId(Response.NextQuestionId);
            txtNextQuestionId.Text = nextQuestion == null ? string.Empty : string.Format("{0}: {1}", nextQuestion.Id, nextQuestion.Text);
            txtAnswer.Text = Response.Answer;
            // The radio choice follows the stored id, not the lookup: an empty id selects the
            // default, any other id selects Jump even if no question matched.
            if (String.IsNullOrEmpty(Response.NextQuestionId))
            {
                optNextQuestionDefault.Checked = true;
            }
            else
            {
                optNextQuestionSelect.Checked = true;
            }
            btnSelectQuestion.Enabled = optNextQuestionSelect.Checked;

            DisplayActions();
            SetOkButtonState();
            isUserAction = true;
        }


        #region Actions

        private void DisplayActions()
        {
            // Nodes that load as NoCommand or throw while loading are shown in CornflowerBlue with
            // DescribeAsAction's summary of the raw XML; loaded commands show their ToString text.
            var loader = new CommandLoader(editor.Project);
            lvwActions.Items.Clear();

            foreach (XmlNode item in Response.ActionNodes)
            {
                ListViewItem li;
                try
                {
                    ICommand command = loader.Command(item);
                    string text = (command is NoCommand)
                                    ? DescribeAsAction(item)
                                    : command.ToString();
                    Color color = (command is NoCommand)
                                    ? Color.CornflowerBlue
                                    : SystemColors.WindowText;
                    li = new ListViewItem(text) { ForeColor = color };

                }
                catch
                {
                    li = new ListViewItem(DescribeAsAction(item)) { ForeColor = Color.CornflowerBlue };
                }
                // Tag keeps the source node so SelectedAction can map a row back to the response
                // for edit and remove.
                li.Tag = item;
                lvwActions.Items.Add(li);
            }
        }


        private string DescribeAsAction(XmlNode xmlNode)
        {
            // Builds the name without "Command", then attributes, then direct text children. For
            // example, a SetValueCommand element with Name="x" and text abc gives "SetValue Name =
            // 'x' #text = 'abc'"; element children are left out.
            string action = xmlNode.LocalName.Replace("Command", string.Empty);
            var propertyDescriptions = new List<string>();
            if (xmlNode.Attributes != null)
            {
                foreach (XmlAttribute xmlAttribute in xmlNode.Attributes)
                {
                    propertyDescriptions.Add(string.Format("{0} = '{1}'", xmlAttribute.Name, xmlAttribute.Value));
                }
            }
            var personalisationDescriptions = new List<string>();
            foreach (XmlNode xmlChildNode in xmlNode.ChildNodes)
            {
                if (xmlChildNode.NodeType == XmlNodeType.Text)
                {
                    personalisationDescriptions.Add(string.Format("{0} = '{1}'", xmlChildNode.LocalName, xmlChildNode.InnerText));
                }
            }
            if (propertyDescriptions.Count > 0)
            {
                action = string.Format("{0}{1}", action, " " + string.Join(", ", propertyDescriptions.ToArray()));
            }
            if (personalisationDescriptions.Count > 0)
            {
                action = string.Format("{0}{1}", action, " " + string.Join(", ", personalisationDescriptions.ToArray()));
            }

            return action;
        }



        private void txtAnswer_TextChanged(object sender, EventArgs e)
        {
            SetOkButtonState();
        }



        /// <summary>
        /// Only the first selected row counts; null when nothing is selected.
        /// </summary>
        private XmlNode SelectedAction
        {
            get
            {
                if (lvwActions.SelectedItems.Count == 0)
                {
                    return null;
                }
                return lvwActions.SelectedItems[0].Tag as XmlNode;
            }
        }

        private void lvwActions_DoubleClick(object sender, EventArgs e)
        {
            btnActionEdit_Click(sender, e);
        }

        private void btnActionAdd_Click(object sender, EventArgs e)
        {
            var dialog = new ActionDialog(editor, null);
            if (dialog.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                editor.Execute(new AddActionToResponseCommand(wizard, Question, Response, dialog.Action, -1));
            }
            DisplayActions();
        }


        private void btnActionEdit_Click(object sender, EventArgs e)
        {
            if (SelectedAction == null)
            {
                return;
            }

            var dialog = new ActionDialog(editor, SelectedAction);
            if (dialog.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                // Edit is a remove and an add at the same index inside one transaction, so editor
                // listeners receive both commands together; the index is found before the remove
                // changes the list.
                int position = Response.ActionNodes.IndexOf(SelectedAction);
                editor.Begin();
                editor.Transaction.Description = string.Format("Edit Action at Position {0} for Response '{1}' to Question '{2}'", position, Response, Question);
                editor.Execute(new RemoveActionFromResponseCommand(wizard, Question, Response, position));
                editor.Execute(new AddActionToResponseCommand(wizard, Question, Response, dialog.Action, position));
                editor.Commit();
            }

            DisplayActions();
        }


        private void btnActionRemove_Click(object sender, EventArgs e)
        {
            if (SelectedAction == null)
            {
                return;
            }

            int position = Response.ActionNodes.IndexOf(SelectedAction);
            editor.Execute(new RemoveActionFromResponseCommand(wizard, Question, Response, position));

            DisplayActions();
        }

        #endregion Actions


        private void optNextQuestionDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (!isUserAction)
            {
                return;
            }

            // Unchecking fires this handler too, and the two radios share a group box, so it runs
            // for both directions. Choosing the default clears NextQuestionId at once; choosing
            // Jump leaves the model unchanged until a question is picked.
            txtNextQuestionId.Enabled = optNextQuestionSelect.Checked;
            btnSelectQuestion.Enabled = optNextQuestionSelect.Checked;

            if (optNextQuestionDefault.Checked)
            {
                editor.Execute(new ModifyResponsePropertyCommand(wizard, Question, Response, "NextQuestionId", string.Empty));
            }

            SetOkButtonState();
        }



        /// <summary>
        /// Commit and redo pass the commands in order, undo in reverse; each goes to ApplyChange.
        /// </summary>
        private void editor_AfterCommitOrRedo(ITransaction transaction)
        {
            foreach (ICommand command in transaction.Commands)
            {
                ApplyChange(command);
            }
        }

        private void editor_AfterUndo(ITransaction transaction)
        {
            foreach (ICommand command in transaction.CommandsInReverse)
            {
                ApplyChange(command);
            }
        }


        private void ApplyChange(ICommand command)
        {
            // Any response command, from this dialog or elsewhere, rebuilds the whole action list;
            // the answer and next-question controls are not refreshed here.
            if (command is IResponseCommand)
            {
                DisplayActions();
            }
        }
    }
}
