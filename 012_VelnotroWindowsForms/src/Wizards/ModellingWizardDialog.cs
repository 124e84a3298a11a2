/*
 * Runs a project wizard in a modal dialog. It hands the question navigator to a QuestionPanel, and
 * after construction and every Back or Next it reads the panel's state to decide which buttons are
 * enabled. Finish and Cancel close the dialog through their DialogResult values.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Windows.Forms.Wizards
{
    /// <summary>
    /// Walks the user through the questions of a project wizard. Each answer runs its response's
    /// actions on the navigator's project, and Back undoes them again; Finish is offered once no
    /// question is left, and the caller then takes the project the answers built.
    /// </summary>
    public class ModellingWizardDialog : BuilderDialog
    {
        private readonly QuestionNavigator questionNavigator;

        private TextBox txtAbout;
        private QuestionPanel questionPanel;
        private Button btnBack;
        private Button btnNext;
        private Button btnFinish;
        private Button btnCancel;

        public ModellingWizardDialog(QuestionNavigator questionNavigator)
        {
            this.questionNavigator = questionNavigator;

            InitializeComponent();

            Text = questionNavigator.Name;
            txtAbout.Text = questionNavigator.About;
            // The navigator has to be set before Display runs. With no navigator, CanGoNext is
            // false, so Finish would start out enabled.
            questionPanel.Navigator = questionNavigator;
            Display();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            questionPanel.Back();
            Display();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // If the answer is rejected, the panel shows a message and stays on the same question.
            // Display then runs anyway and simply redraws the same state.
            questionPanel.Next();
            Display();
        }

        private void Display()
        {
            questionPanel.Display("All the questions have been answered. Press Finish to create the project.");
            btnBack.Enabled = questionPanel.CanGoBack;
            btnNext.Enabled = questionPanel.CanGoNext;
            // Finish is enabled exactly when Next is not. Enter therefore presses Next while
            // questions remain, and presses Finish once none are left.
            btnFinish.Enabled = !questionPanel.CanGoNext;
            AcceptButton = btnNext.Enabled ? btnNext : btnFinish;
        }

        private void InitializeComponent()
        {
            this.txtAbout = new TextBox();
            this.questionPanel = new QuestionPanel();
            this.btnBack = new Button();
            this.btnNext = new Button();
            this.btnFinish = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(2, 420);
            // 
            // txtAbout
            // 
            this.txtAbout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAbout.Location = new System.Drawing.Point(12, 12);
            this.txtAbout.Multiline = true;
            this.txtAbout.ReadOnly = true;
            this.txtAbout.ScrollBars = ScrollBars.Vertical;
            this.txtAbout.Size = new System.Drawing.Size(600, 80);
            // 
            // questionPanel
            // 
            this.questionPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.questionPanel.Location = new System.Drawing.Point(12, 98);
            this.questionPanel.Size = new System.Drawing.Size(600, 310);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnBack.Location = new System.Drawing.Point(280, 425);
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.Text = "< Back";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNext.Location = new System.Drawing.Point(361, 425);
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Text = "Next >";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnFinish.DialogResult = DialogResult.OK;
            this.btnFinish.Location = new System.Drawing.Point(456, 425);
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.Text = "Finish";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(537, 425);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // ModellingWizardDialog
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(624, 460);
            this.Controls.Add(this.txtAbout);
            this.Controls.Add(this.questionPanel);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnCancel);
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
