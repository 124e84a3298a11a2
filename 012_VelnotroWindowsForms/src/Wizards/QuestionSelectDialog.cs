/*
 * Lets the user pick a question from the project's wizard tree and exposes it as Question once the
 * form closes. The editor and a private navigator go to the tree view on Load, and the navigator's
 * commits switch OK on or off.
 */
using System;
using System.Windows.Forms;

using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Windows.Forms.Wizards
{
    public partial class QuestionSelectDialog : BuilderDialog
    {
        private readonly IProjectEditor editor;
        private readonly IProjectNavigator navigator;


        public QuestionSelectDialog(IProjectEditor editor)
        {
            this.editor = editor;
            navigator = new ProjectNavigator();

            navigator.AfterCommit += navigator_AfterCommit;

            InitializeComponent();
        }


        void navigator_AfterCommit(ICommand command)
        {
            var selectQuestionCommand = command as SelectQuestionCommand;
            // Any other committed command disables OK again, so OK follows only the latest
            // navigator commit.
            btnOk.Enabled = selectQuestionCommand != null;
        }



        public Question Question { get; private set; }




        private void QuestionSelectDialog_Load(object sender, EventArgs e)
        {
            InitializeControls();
        }

        private void InitializeControls()
        {
            wizardTreeView.Initialise(editor, navigator);
        }

        private void RuleDialog_Shown(object sender, EventArgs e)
        {
            wizardTreeView.Show(null);
            if (wizardTreeView.SelectedQuestion != null)
            {
                btnOk.Enabled = true;
            }
        }

        private void DependencyDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Cancel, so callers check the dialog result before
            // reading Question.
            Question = wizardTreeView.SelectedQuestion;
        }
    }
}
