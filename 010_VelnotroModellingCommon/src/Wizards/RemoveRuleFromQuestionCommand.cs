/*
 * Removes one Rule from a Question as an undoable wizard edit, with the question id and the rule's
 * target id and answer serialised into xml at construction. Execute records the position of the
 * first rule aimed at the same question id and removes the rule. Undo inserts it back at that
 * position, and Redo removes it again.
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wizards {
	public class RemoveRuleFromQuestionCommand : Command, IWizardCommand, IQuestionCommand, IRuleCommand {
		private int ruleIndex;
		
		public RemoveRuleFromQuestionCommand(Wizard wizard, Question question, Rule rule) {
			Wizard = wizard;
			Question = question;
			Rule = rule;
			xml = BuildXml();
		}
	
		public Question Question { get; private set; }
		public Rule Rule { get; private set; }

		private string BuildXml() {
			StringBuilder data = new StringBuilder();
			using (XmlWriter xmlWriter = CreateWriter(data)) {

				xmlWriter.WriteStartElement(GetType().Name);
				xmlWriter.WriteAttributeString("questionId", Question.Id);

				xmlWriter.WriteAttributeString("ruleQuestionId", Rule.QuestionId);
				xmlWriter.WriteAttributeString("ruleAnswer", Rule.Answer);
				xmlWriter.WriteEndElement();
			}
			return data.ToString();
		}

		public override void Execute() {
			ruleIndex = Question.FindIndexOfRuleWithId(Rule.QuestionId);
			Question.Rules.Remove(Rule);
		}

		public override void Undo() {
			Question.Rules.Insert(ruleIndex, Rule);
		}

		public override void Redo() {
			Question.Rules.Remove(Rule);
		}

		public override string ToString() {
			return string.Format("Remove Rule [{0}] from Question [{1}]", Rule, Question);
		}

		public Wizard Wizard { get; private set; }
	}
}
