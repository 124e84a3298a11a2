using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using C1.Win.C1Ribbon;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Windows.Forms.Wizards
{
    /// <summary>
    /// Test runs of the project's wizard. The saved runs are listed in the ribbon combo box; Play walks
    /// the wizard through a <see cref="QuestionNavigator"/> on a copy of the project, so the answers'
    /// actions build the copy and leave the edited model alone. A saved run offers its answers as the
    /// questions come up, and Edit saves the answers given so far into the selected run.
    /// </summary>
    public class WizardTestView : UserControl
    {
        private IProjectEditor editor;
        private IProject project;
        private RibbonComboBox testRunComboBox;
        private RibbonToolBar testRunToolBar;
        private QuestionNavigator navigator;

        private QuestionPanel questionPanel;

        public WizardTestView()
        {
            questionPanel = new QuestionPanel();
            questionPanel.Dock = DockStyle.Fill;
            Controls.Add(questionPanel);
        }

        /// <summary>
        /// The test run being played; null while stopped.
        /// </summary>
        public QuestionNavigator Navigator
        {
            get { return navigator; }
        }

        public void Initialise(IProjectEditor editor, RibbonComboBox testRunComboBox, RibbonToolBar testRunToolBar)
        {
            if (this.editor != null)
            {
                this.editor.AfterCommit -= editor_AfterChange;
                this.editor.AfterUndo -= editor_AfterChange;
                this.editor.AfterRedo -= editor_AfterChange;
                this.testRunComboBox.SelectedIndexChanged -= testRunComboBox_SelectedIndexChanged;
            }

            this.editor = editor;
            this.testRunComboBox = testRunComboBox;
            this.testRunToolBar = testRunToolBar;

            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;
            testRunComboBox.SelectedIndexChanged += testRunComboBox_SelectedIndexChanged;
        }

        public void Show(IProject project)
        {
            this.project = project;
            navigator = null;
            questionPanel.Navigator = null;
            DisplayTestRuns(null);
            Display();
        }

        private Wizard Wizard
        {
            get { return project.Wizard; }
        }

        private TestRun SelectedTestRun
        {
            get { return testRunComboBox.SelectedItem == null ? null : (TestRun)testRunComboBox.SelectedItem.Tag; }
        }

        /// <summary>
        /// Records a new, empty test run and selects it.
        /// </summary>
        public void Add()
        {
            AddTestRunToWizardCommand command = new AddTestRunToWizardCommand(Wizard, string.Format("Test Run {0}", Wizard.TestRuns.Count + 1), -1);
            editor.Execute(command);
            DisplayTestRuns(command.TestRun);
        }

        /// <summary>
        /// Starts the wizard from its first question on a fresh copy of the project.
        /// </summary>
        public void Play()
        {
            IProject copy = Copy(project);
            navigator = new QuestionNavigator(project.Name, copy, copy.Wizard, copy.Wizard.About);
            questionPanel.Navigator = navigator;
            Display();
        }

        public void Stop()
        {
            navigator = null;
            questionPanel.Navigator = null;
            Display();
        }

        public void Back()
        {
            questionPanel.Back();
            Display();
        }

        public void Next()
        {
            questionPanel.Next();
            Display();
        }

        /// <summary>
        /// Saves the answers given so far as the answers of the selected test run.
        /// </summary>
        public void Edit()
        {
            List<TestAnswer> answers = new List<TestAnswer>();
            foreach (AnsweredQuestion answeredQuestion in navigator.AnsweredQuestions)
            {
                answers.Add(new TestAnswer(answeredQuestion.Question.Id, answeredQuestion.Answer));
            }
            editor.Execute(new ModifyAnswersInTestRunCommand(Wizard, SelectedTestRun, answers));
        }

        public void Remove()
        {
            editor.Execute(new RemoveTestRunFromWizardCommand(Wizard, SelectedTestRun));
        }

        /// <summary>
        /// Shows the current question, offering the selected run's saved answer to it, and sets the
        /// test-run buttons: Add 0, Play 2, Stop 3, Back 5, Next 6, Edit 8, Remove 9.
        /// </summary>
        private void Display()
        {
            questionPanel.Display(navigator == null ? "Press Play to start a test run." : "The wizard has finished.");
            TestRun testRun = SelectedTestRun;
            if (navigator != null && navigator.Current != null && testRun != null)
            {
                foreach (TestAnswer testAnswer in testRun.TestAnswers)
                {
                    if (testAnswer.QuestionId == navigator.Current.Id)
                    {
                        questionPanel.Answer = testAnswer.Answer;
                    }
                }
            }

            bool playing = navigator != null;
            testRunToolBar.Items[0].Enabled = !playing;
            testRunToolBar.Items[2].Enabled = !playing && project != null && Wizard.Questions.Count > 0;
            testRunToolBar.Items[3].Enabled = playing;
            testRunToolBar.Items[5].Enabled = questionPanel.CanGoBack;
            testRunToolBar.Items[6].Enabled = questionPanel.CanGoNext;
            testRunToolBar.Items[8].Enabled = playing && testRun != null;
            testRunToolBar.Items[9].Enabled = !playing && testRun != null;
        }

        private void DisplayTestRuns(TestRun selected)
        {
            testRunComboBox.Items.Clear();
            foreach (TestRun testRun in Wizard.TestRuns)
            {
                testRunComboBox.Items.Add(testRun.Name).Tag = testRun;
            }
            testRunComboBox.SelectedIndex = Wizard.TestRuns.IndexOf(selected);
        }

        private void testRunComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Display();
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            foreach (ICommand command in transaction.Commands)
            {
                if (command is ITestRunCommand)
                {
                    TestRun selected = SelectedTestRun;
                    DisplayTestRuns(Wizard.TestRuns.Contains(selected) ? selected : null);
                    Display();
                    return;
                }
            }
        }

        /// <summary>
        /// A copy of the project made by writing and reading it back.
        /// </summary>
        private static IProject Copy(IProject project)
        {
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                new ProjectWriter(writer).Write(project);
            }
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(text.ToString());
            return new ProjectReader().Read(document.DocumentElement);
        }

        protected override void Dispose(bool disposing)
        {
            if (editor != null)
            {
                editor.AfterCommit -= editor_AfterChange;
                editor.AfterUndo -= editor_AfterChange;
                editor.AfterRedo -= editor_AfterChange;
            }
            base.Dispose(disposing);
        }
    }
}
