/*
 * Appends one Rule to a Question's rule list as an undoable wizard edit. The constructor stores
 * the wizard, question and rule, then serialises them into the inherited xml field, so that text
 * holds the ids as they were at construction. Execute and Redo append the rule to the end of the
 * list, and Undo removes that same Rule.
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wizards {
	public class AddRuleToQuestionCommand : Command, IWizardCommand, IQuestionCommand, IRuleCommand {

		public AddRuleToQuestionCommand(Wizard wizard, Question question, Rule rule) {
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
			Question.Rules.Add(Rule);
		}

		public override void Undo() {
			Question.Rules.Remove(Rule);
		}

		public override void Redo() {
			Question.Rules.Add(Rule);
		}

		public override string ToString() {
			return string.Format("Add Rule [{0}] to Question [{1}]", Rule, Question);
		}

		public Wizard Wizard { get; private set; }
	}
}
