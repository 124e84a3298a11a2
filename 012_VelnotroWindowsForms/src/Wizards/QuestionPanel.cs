using System;
using System.Globalization;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Windows.Forms.Wizards
{
    /// <summary>
    /// Asks the current question of a <see cref="QuestionNavigator"/> and lists the questions answered so
    /// far with the outcome of their actions. A choice is made from the question's responses, a
    /// quantity is typed as a whole number and a text answer is typed freely.
    /// </summary>
    internal class QuestionPanel : UserControl
    {
        private QuestionNavigator navigator;

        private Label lblHeading;
        private Label lblQuestion;
        private Label lblGuidance;
        private ComboBox cboAnswer;
        private ListView lvwAnswers;

        public QuestionPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The walk-through shown; null shows nothing but the message given to <see cref="Display"/>.
        /// </summary>
        public QuestionNavigator Navigator
        {
            get { return navigator; }
            set { navigator = value; }
        }

        /// <summary>
        /// The answer to give to the current question.
        /// </summary>
        public string Answer
        {
            get { return cboAnswer.Text; }
            set { cboAnswer.Text = value; }
        }

        public bool CanGoBack
        {
            get { return navigator != null && navigator.AnsweredQuestions.Count > 0; }
        }

        public bool CanGoNext
        {
            get { return navigator != null && navigator.Current != null; }
        }

        /// <summary>
        /// Answers the current question and moves on to the next one that applies.
        /// </summary>
        public void Next()
        {
            Question current = navigator.Current;
            switch (current.Type)
            {
                case QuestionType.Choice:
                    Response response = current.FindResponse(Answer);
                    if (response == null)
                    {
                        MessageBox.Show(this, "Please choose one of the answers.", current.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    navigator.Next(response);
                    break;
                case QuestionType.Quantity:
                    int quantity;
                    if (!int.TryParse(Answer, NumberStyles.Integer, CultureInfo.CurrentCulture, out quantity))
                    {
                        MessageBox.Show(this, "Please give a whole number.", current.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    navigator.Next(quantity);
                    break;
                default:
                    navigator.Next(Answer);
                    break;
            }
            Display(null);
        }

        /// <summary>
        /// Undoes the last answer and asks its question again.
        /// </summary>
        public void Back()
        {
            navigator.Back();
            Display(null);
        }

        /// <summary>
        /// Shows the current question, offering its most recent answer or else its default; with no
        /// current question the message is shown instead.
        /// </summary>
        public void Display(string message)
        {
            Question current = navigator == null ? null : navigator.Current;

            lblHeading.Text = current == null ? string.Empty : string.Format("{0} - {1}", current.Heading, current.SubHeading);
            lblQuestion.Text = current == null ? message : navigator.ReplaceAnswerTokens(current.Text);
            lblGuidance.Text = current == null ? string.Empty : current.Guidance;

            cboAnswer.Items.Clear();
            cboAnswer.Enabled = current != null;
            if (current != null)
            {
                cboAnswer.DropDownStyle = current.Type == QuestionType.Choice ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                if (current.Type == QuestionType.Choice)
                {
                    foreach (Response response in current.Responses)
                    {
                        cboAnswer.Items.Add(response.Answer);
                    }
                }
                Answer = string.IsNullOrEmpty(current.MostRecentAnswer) ? current.Default : current.MostRecentAnswer;
            }

            lvwAnswers.BeginUpdate();
            lvwAnswers.Items.Clear();
            if (navigator != null)
            {
                foreach (AnsweredQuestion answeredQuestion in navigator.AnsweredQuestions)
                {
                    ListViewItem item = new ListViewItem(answeredQuestion.QuestionAsked);
                    item.SubItems.Add(answeredQuestion.Answer);
                    item.SubItems.Add(answeredQuestion.Status);
                    item.SubItems.Add(answeredQuestion.Outcomes);
                    lvwAnswers.Items.Add(item);
                }
            }
            lvwAnswers.EndUpdate();
        }

        private void InitializeComponent()
        {
            this.lblHeading = new Label();
            this.lblQuestion = new Label();
            this.lblGuidance = new Label();
            this.cboAnswer = new ComboBox();
            this.lvwAnswers = new ListView();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lblHeading.Height = 20;
            // 
            // lblQuestion
            // 
            this.lblQuestion.Dock = DockStyle.Top;
            this.lblQuestion.Height = 40;
            // 
            // lblGuidance
            // 
            this.lblGuidance.Dock = DockStyle.Top;
            this.lblGuidance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblGuidance.Height = 30;
            // 
            // cboAnswer
            // 
            this.cboAnswer.Dock = DockStyle.Top;
            // 
            // lvwAnswers
            // 
            this.lvwAnswers.Columns.Add("Question", 250);
            this.lvwAnswers.Columns.Add("Answer", 120);
            this.lvwAnswers.Columns.Add("Status", 70);
            this.lvwAnswers.Columns.Add("Outcomes", 300);
            this.lvwAnswers.Dock = DockStyle.Fill;
            this.lvwAnswers.FullRowSelect = true;
            this.lvwAnswers.View = View.Details;
            // 
            // QuestionPanel
            // 
            this.Controls.Add(this.lvwAnswers);
            this.Controls.Add(this.cboAnswer);
            this.Controls.Add(this.lblGuidance);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.lblHeading);
            this.Padding = new Padding(6);
            this.ResumeLayout(false);
        }
    }
}
