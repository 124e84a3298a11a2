/*
 * Removes a question from the wizard together with every rule, in any question, that points at it,
 * and can put them all back. Execute records the question's position and, for each rule that
 * refers to it, the owning question and the rule's index in that question's rule list. Undo
 * reinserts the question, then those rules at their recorded places. Redo removes the same
 * recorded set again without rescanning.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wizards {
	public class RemoveQuestionFromWizardCommand : Command, IQuestionCommand, IWizardCommand {
		private int questionIndex;
		private Dictionary<Rule, Question> rulesRemovedFromQuestions;
		private Dictionary<Rule, int> ruleIndexes;

		public RemoveQuestionFromWizardCommand(Wizard wizard, Question question) {
			Wizard = wizard;
			Question = question;
			xml = BuildXml();
		}

		public Question Question { get; private set; }

		private string BuildXml() {
			StringBuilder data = new StringBuilder();
			using (XmlWriter xmlWriter = CreateWriter(data)) {
	
				xmlWriter.WriteStartElement(GetType().Name);
				xmlWriter.WriteAttributeString("questionId", Question.Id);
				xmlWriter.WriteEndElement();
			}			
			return data.ToString();
		}

		public override void Execute() {
			questionIndex = Wizard.FindIndexOfQuestionWithId(Question.Id);

			rulesRemovedFromQuestions = new Dictionary<Rule, Question>();
			ruleIndexes = new Dictionary<Rule, int>();
			// Rules are gathered first and removed in a second loop, because removing from a List
			// while foreach walks it would throw.
			foreach (Question possiblyRelatedQuestion in Wizard.Questions) {
				int ruleIndex = 0;
				foreach (Rule rule in possiblyRelatedQuestion.Rules) {
					if (rule.QuestionId == Question.Id) {
						rulesRemovedFromQuestions.Add(rule, possiblyRelatedQuestion);
						ruleIndexes.Add(rule, ruleIndex);
					}
					ruleIndex++;
				}
			}
	
			foreach (KeyValuePair<Rule, Question> item in rulesRemovedFromQuestions) {
				Question q = item.Value;
				Rule r = item.Key;
				q.Rules.Remove(r);
			}
			Wizard.Questions.Remove(Question);
		}

		public override void Undo() {
			Wizard.Questions.Insert(questionIndex, Question);
			foreach (KeyValuePair<Rule, Question> item in rulesRemovedFromQuestions) {
				Question q = item.Value;
				Rule r = item.Key;
				q.Rules.Insert(ruleIndexes[r], r);
			}
		}

		public override void Redo() {
			foreach (KeyValuePair<Rule, Question> item in rulesRemovedFromQuestions) {
				Question q = item.Value;
				Rule r = item.Key;
				q.Rules.Remove(r);
			}
			Wizard.Questions.Remove(Question);
		}

		public override string ToString() {
			// Only the first ten characters of the text are shown, e.g. "How many partners"
			// becomes "How many p".
			return string.Format("Remove Question id:{0}, '{1}' with Heading '{2}' and Sub-Heading '{3}'", 
				Question.Id, Question.Text.Substring(0,Math.Min(Question.Text.Length,10)), Question.Heading, Question.SubHeading);
		}

		public Wizard Wizard { get; private set; }
	}
}
