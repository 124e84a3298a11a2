/*
 * Replaces a test run's answer list with a new one, as an undoable command. The constructor keeps
 * the list the run holds at that moment as the old answers and records the run's position. It
 * serialises the position and each new answer's question id and text. Execute and Redo assign the
 * new list, and Undo assigns the kept one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using Velnotro.Modelling.Common.Wbs;
using System.Globalization;

namespace Velnotro.Modelling.Common.Wizards
{
    public class ModifyAnswersInTestRunCommand : Command, ITestRunCommand, IWizardCommand
    {
        private readonly List<TestAnswer> oldAnswers;
        private readonly List<TestAnswer> newAnswers;
        private readonly int index;

        public ModifyAnswersInTestRunCommand(Wizard wizard, TestRun testRun, List<TestAnswer> newAnswers)
        {
            this.newAnswers = newAnswers;
            Wizard = wizard;
            TestRun = testRun;


            // The old list is captured at construction, not in Execute. Undo therefore restores
            // what the run held when the command was built.
            this.oldAnswers = testRun.TestAnswers;
            // IndexOf returns -1 when the run is not in the wizard. The index is used only in the
            // XML and in ToString, never to locate the run.
            this.index = wizard.TestRuns.IndexOf(testRun);
            this.xml = BuildXml();
        }

        public TestRun TestRun { get; private set; }

        private String BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("index", index.ToString(CultureInfo.InvariantCulture));
                writer.WriteStartElement("Answers");
                foreach (TestAnswer answer in newAnswers)
                {
                    writer.WriteStartElement("Answer");
                    writer.WriteAttributeString("questionId", answer.QuestionId.ToString(CultureInfo.InvariantCulture));
                    writer.WriteAttributeString("answer", answer.Answer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        public override void Execute()
        {
            // The run is reached through the reference held in TestRun, so its position in the
            // wizard does not matter here.
            TestRun.TestAnswers = newAnswers;
        }

        public override void Undo()
        {
            TestRun.TestAnswers = oldAnswers;
        }

        public override void Redo()
        {
            TestRun.TestAnswers = newAnswers;
        }


        public override string ToString()
        {
            return string.Format("Modified Answers for TestRun name:{0},  at position {1}", TestRun.Name, index);
        }

        public Wizard Wizard { get; private set; }
    }
}
