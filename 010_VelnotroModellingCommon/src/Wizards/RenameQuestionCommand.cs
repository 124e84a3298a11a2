/*
 * Changes a question's id and rewrites every place in the wizard that refers to it, as an undoable
 * edit. The old id is captured at construction. FindRelatedObjects collects the rules, test
 * answers and responses that point at the old id, and ApplyRenameToWizard moves all of them, plus
 * the $answer[id]$ tokens in question texts and actions, from one id to the other. Execute and
 * Redo collect first and then rename forward, while Undo reuses the last collection to rename
 * back.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wizards {
	public class RenameQuestionCommand : Command, IQuestionCommand, IWizardCommand {
		private readonly string id;
		private readonly string previousId;
		private Dictionary<Rule, Question> rulesRenamedForQuestions;
		private List<TestAnswer> renamedTestAnswers;
		private List<Response> renamedResponses;

		public RenameQuestionCommand(Wizard wizard, Question question, string id) {
			Wizard = wizard;
			Question = question;
			this.id = id;
			previousId = question.Id;
			// Built while Question.Id still holds the old id, so questionId is the old id and name
			// is the new one.
			xml = BuildXml();
		}

		public Question Question { get; private set; }

		private string BuildXml() {
			StringBuilder data = new StringBuilder();
			using (XmlWriter xmlWriter = CreateWriter(data)) {

				xmlWriter.WriteStartElement(GetType().Name);
				xmlWriter.WriteAttributeString("questionId", Question.Id);
				xmlWriter.WriteAttributeString("name", id);
				xmlWriter.WriteEndElement();
			}
			return data.ToString();
		}
	
		public string Id {
			get { return id; }
		}

		public string PreviousId {
			get { return previousId; }
		}

		public override string ToString() {
			return string.Format("Rename Question '{0}' to '{1}'", previousId, id);
		}

		public override void Execute() {
			FindRelatedObjects();
			ApplyRenameToWizard(previousId, id);
		}

		public override void Undo() {
			// No rescan here: the collected objects now hold the new id, so a fresh search for the
			// old id would find nothing to revert.
			ApplyRenameToWizard(id, previousId);
		}

		public override void Redo() {
			// Rescans because Undo restored the old id, and the objects that refer to it may
			// differ from the earlier collection.
			FindRelatedObjects();
			ApplyRenameToWizard(previousId, id);
		}

		private void FindRelatedObjects() {
			rulesRenamedForQuestions = new Dictionary<Rule, Question>();
			foreach (Question possiblyRelatedQuestion in Wizard.Questions) {
				foreach (Rule rule in possiblyRelatedQuestion.Rules) {
					if (rule.QuestionId == previousId)
						rulesRenamedForQuestions.Add(rule, possiblyRelatedQuestion);
				}
			}
			renamedTestAnswers = new List<TestAnswer>();
			foreach (TestRun testRun in Wizard.TestRuns) {
				foreach (TestAnswer testAnswer in testRun.TestAnswers) {
					if (testAnswer.QuestionId == previousId)
						renamedTestAnswers.Add(testAnswer);
				}
			}
			renamedResponses = new List<Response>();
			foreach (Question possiblyRelatedQuestion in Wizard.Questions) {
				foreach (Response response in possiblyRelatedQuestion.Responses) {
					if(response.NextQuestionId == previousId)
						renamedResponses.Add(response);
				}
			}
		}

		private void ApplyRenameToWizard(string fromId, string toId) {
			Question.Id = toId;
			foreach (KeyValuePair<Rule, Question> pair in rulesRenamedForQuestions) {
				Rule rule = pair.Key;
				rule.QuestionId = toId;
			}
			foreach (TestAnswer answer in renamedTestAnswers) {
				answer.QuestionId = toId;
			}
			foreach (Response response in renamedResponses) {
				response.NextQuestionId = toId;
			}
			// Token text is rewritten in every question, not just the collected ones. For example,
			// renaming q1 to size turns "$answer[q1]$" into "$answer[size]$" in headings, text,
			// guidance, defaults and each action node.
			foreach (Question question in Wizard.Questions) {
				string fromString = @"$answer[" + fromId + @"]$";
				string toString = @"$answer[" + toId + @"]$";
				question.Heading = question.Heading.Replace(fromString, toString);
				question.SubHeading = question.SubHeading.Replace(fromString, toString);
				question.Text = question.Text.Replace(fromString, toString);
				question.Guidance = question.Guidance.Replace(fromString, toString);
				question.Default = question.Default.Replace(fromString, toString);
				foreach (Response response in question.Responses) {
					for (int i = 0; i < response.ActionNodes.Count; i++) {
						// ReplaceTextInAction returns the node to keep, so the result is stored
						// back into the list.
						response.ActionNodes[i] = Response.ReplaceTextInAction(response.ActionNodes[i], fromString, toString);
					}
				}
			}
		}

		public Wizard Wizard { get; private set; }
	}
}
