/*
 * Exception that carries the question and the rule whose target question id could not be found.
 * ToString adds the question's id, the expected answer and the unknown id to the message.
 */
using System;

namespace Velnotro.Modelling.Common.Wizards {
	public class RuleQuestionNotFoundException : Exception {
		private readonly Question question;
		private readonly Rule rule;

		public RuleQuestionNotFoundException(string message, Question question, Rule rule)
			: base(message) {
			this.question = question;
			this.rule = rule;
		}

		public Question Question {
			get { return question; }
		}

		public Rule Rule {
			get { return rule; }
		}

		public override string ToString() {
			return string.Format("{0} - Question: [{1}] has a Rule expecting an Answer: [{2}] for an Unknown Question Id [{3}]", Message, question.Id, rule.Answer, rule.QuestionId);
		}
	}
}
