/*
 * Holds named test runs, each a list of pairs of a question id and an answer. The parameterless
 * constructors give empty strings and an empty list. RenameQuestionCommand rewrites
 * TestAnswer.QuestionId when a question is renamed.
 */
using System;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Wizards {

	[Serializable]
	public class TestAnswer {

		public TestAnswer() : this(string.Empty, string.Empty){}

		public TestAnswer(string questionId, string answer) {
			QuestionId = questionId;
			Answer = answer;
		}

		public string QuestionId { get; set; }

		public string Answer { get; set; }

		public override string ToString() {
			// Produces text such as "q1: Yes".
			return string.Format("{0}: {1}",QuestionId,Answer);
		}
	}

	[Serializable]
	public class TestRun {

		public TestRun() : this(string.Empty){}

		public TestRun(string name) {
			Name = name;
			TestAnswers = new List<TestAnswer>();
		}

		public string Name { get; set; }

		public List<TestAnswer> TestAnswers { get; set; }

		public override string ToString() {
			return Name;
		}
	}
}
