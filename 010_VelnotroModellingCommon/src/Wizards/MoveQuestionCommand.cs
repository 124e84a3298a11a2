/*
 * Moves a question to a new position in the wizard's question list, as an undoable command. The
 * constructor serialises the question id and the target position. Execute records where the
 * question was, then removes it and inserts it at the target. Undo and Redo repeat the same
 * remove-then-insert step with the old or the new position.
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
    public class MoveQuestionCommand : Command, IQuestionCommand, IWizardCommand
    {
        public MoveQuestionCommand(Wizard wizard, Question question, int position)
        {
            this.Wizard = wizard;
            this.Question = question;
            this.Position = position;
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("questionId", question.Id);
                writer.WriteAttributeString("position", position.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            xml = sb.ToString();
        }
        public Question Question { get; private set; }
        public Wizard Wizard { get; private set; }
        public int Position { get; private set; }
        public int PreviousPosition { get; private set; }

        public override void Execute()
        {
            // Position counts in the list after removal. Example: in [A,B,C,D], moving B to 3
            // records 1, gives [A,C,D] after removal, then [A,C,D,B]. Undo removes B again and
            // reinserts it at 1, giving [A,B,C,D].
            PreviousPosition = Wizard.Questions.IndexOf(Question);
            Wizard.Questions.Remove(Question);
            Wizard.Questions.Insert(Position, Question);
        }

        public override void Undo()
        {
            Wizard.Questions.Remove(Question);
            Wizard.Questions.Insert(PreviousPosition, Question);
        }

        public override void Redo()
        {
            Wizard.Questions.Remove(Question);
            // Redo reuses the Position from construction and does not refresh PreviousPosition.
            Wizard.Questions.Insert(Position, Question);
        }

        public override string ToString()
        {
            return string.Format("Move Question '{0}' to position {1}", this.Question.Id, Position);
        }
    }
}
