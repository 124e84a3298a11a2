/*
 * Copies a set of wizard questions to a paste position, as an undoable command. All list changes
 * go through a QuestionCopier created in the constructor. The XML records the paste position and
 * the ids of the source questions, not of the copies. Question and Wizard are read through the
 * copier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using Velnotro.Modelling.Common.Wbs;
using System.Globalization;

namespace Velnotro.Modelling.Common.Wizards
{
    public class CopyQuestionsCommand : Command, IQuestionCommand, IWizardCommand
    {
        public CopyQuestionsCommand(Wizard wizard, List<Question> questionsToCopy, int positionToPaste)
        {
            QuestionCopier = new QuestionCopier(wizard, questionsToCopy, positionToPaste);
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("position", positionToPaste.ToString(CultureInfo.InvariantCulture));
                writer.WriteStartElement("Questions");
                // Only the ids are written, so the serialised form refers to the source questions
                // that exist when the command is built.
                foreach (Question question in questionsToCopy)
                {
                    writer.WriteStartElement("Question");
                    writer.WriteAttributeString("questionId", question.Id);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            xml = sb.ToString();
        }

        public QuestionCopier QuestionCopier { get; private set; }

        public override void Execute()
        {
            QuestionCopier.Execute();
        }

        public override void Undo()
        {
            QuestionCopier.Undo();
        }

        public override void Redo()
        {
            QuestionCopier.Redo();
        }


        public override string ToString()
        {
            // Reports how many questions were requested for copying, which is available before
            // Execute runs.
            return string.Format("Copy {0} Questions to position {1}", QuestionCopier.QuestionsToCopy.Count, QuestionCopier.PositionToPaste);
        }

        public Question Question
        {
            get
            {
                // CopiedQuestions stays null until Execute runs, so reading this first throws
                // NullReferenceException. An empty copy list throws ArgumentOutOfRangeException.
                return QuestionCopier.CopiedQuestions[0];
            }
        }


        public Wizard Wizard
        {
            get
            {
                return QuestionCopier.Wizard;
            }
        }
    }
}
