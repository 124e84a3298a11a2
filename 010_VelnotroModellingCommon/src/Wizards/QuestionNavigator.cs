/*
 * Walks a user through a wizard's questions against a project and applies each answer's actions as
 * undoable editor commands. Initialize builds the command loader and editor, gives the project's
 * responsible entities new ids, maps question ids to questions and rewinds to the first question.
 * Next records an AnsweredQuestion, expands $answer tokens in each action of the chosen response,
 * executes the resulting commands and moves on to the next question whose rules allow it. Back
 * undoes those commands and steps back. Each question's MostRecentAnswer is the shared state that
 * token expansion, lookups and rule checks all read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Text.RegularExpressions;
using System.Xml;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Wizards {
	public class QuestionNavigator {

		private readonly string name;
		private readonly IProject project;
		private readonly Wizard config;
		private readonly string about;
		private readonly LinkedList<AnsweredQuestion> answeredQuestions;
		private IProjectEditor editor;
		private CommandLoader commandLoader;
		private Question current;
		private Dictionary<string, Question> idToQuestionMap;

		public QuestionNavigator() {
			answeredQuestions = new LinkedList<AnsweredQuestion>();
		}

		public QuestionNavigator(string name, IProject project, Wizard config, string about)
			: this() {
			this.name = name;
			this.project = project;
			this.config = config;
			this.about = about;
			Initialize();
		}

		/// <summary>
		/// Gets the user's responses to date. 
		/// </summary>
		/// <returns>A tab delimited string of the users responses to the question to date.</returns>
		public string AnswerReport() {
			// Builds one header row, then one CRLF-separated row per answered question with the
			// asked text, a tab and the answer, e.g. "Question\tAnswer\r\nHow many?\t2".
			string report = string.Format("Question\tAnswer");
			foreach (AnsweredQuestion answeredQuestion in answeredQuestions) {
				report = string.Format("{0}\r\n{1}\t{2}",
				             report, answeredQuestion.QuestionAsked, answeredQuestion.Answer);
			}
			return report;
		}

		public string ReplaceAnswerTokens(string source) {
			return ReplaceAnswerTokens(source, false);
		}

		/// <summary>
		/// Replaces $answer[id]$ tokens with that question's or lookup's answer, then replaces bare
		/// $answer$ with the current question's answer. When escapeXml is set, the values are
		/// XML-escaped so they can sit inside action XML.
		/// </summary>
		private string ReplaceAnswerTokens(string source, bool escapeXml) {
			string target = source;
			Regex outerRegex = new Regex(@"\$answer\[(.*?)\]\$", RegexOptions.IgnoreCase);
			Regex innerRegex = new Regex(@"\[(.*?)\]", RegexOptions.IgnoreCase);
			foreach (Match item in outerRegex.Matches(source)) {
				if (item.Success) {
					// Regex.Split keeps captured groups, so "$answer[q1]$" splits into "$answer",
					// "q1" and "$", and index 1 is the id.
					string questionId = innerRegex.Split(item.Value)[1];
					string answer = FindAnswer(questionId);
					if (escapeXml)
						answer = SecurityElement.Escape(answer);
					target = target.Replace(item.Value, answer);
				}
			}
			target = target.Replace(@"$answer$",
				escapeXml ? SecurityElement.Escape(current.MostRecentAnswer) : current.MostRecentAnswer);
			return target;
		}

		public void Initialize() {
			// The loader and editor must exist before First, which undoes editor transactions, and
			// the id map must exist before any Next.
			commandLoader = new CommandLoader(project);
			editor = new ProjectEditor(project) {ThrowErrors = false};
			EnsureUnique(project);
			CreateIdToQuestionMap();
			First();
		}

		/// <summary>
		/// BIM Companion running multiple projects at the same time should not overlap, hence they should have uniquely
		/// identified actions. In general though, we will want to preserve the original Ids of things like User and Role.
		/// </summary>
		/// <param name="project">The project to check.</param>
		private static void EnsureUnique(IProject project) {
			/* ResponsibleEntities. The Wizard will want to reuse the RoleResponsibility and UserResponsibility buttons
			   This will cause some overlap. This is theoretically solvable, but the time is better spent elsewhere. */
			List<IResponsibleEntity> responsibleEntities = new List<IResponsibleEntity>();
			foreach (ResponsibleEntity responsibility in project.Model.ResponsibleEntities)
				responsibleEntities.Add(responsibility);

			foreach (IResponsibleEntity responsibility in responsibleEntities)
				project.Model.ResponsibleEntities.ReIdentify(responsibility.Id, Guid.NewGuid().ToString());
		}

		/// <summary>
		/// Replacing the list() with a dictionary that maps Question Ids -> Question object for efficient look up.
		/// </summary>
		private void CreateIdToQuestionMap() {
			idToQuestionMap = new Dictionary<string, Question>();
			foreach (Question question in config.Questions) {
				// Gives every question at least one Response, which Next(string) relies on when it
				// takes Responses[0].
				if (question.Responses.Count == 0)
					question.Responses.Add(new Response());
				idToQuestionMap.Add(question.Id, question);
			}
		}
		
		public IProject Project {
			get { return project; }
		}

		public Wizard Config {
			get { return config; }
		}

		public string About {
			get { return about; }
		}

		public string Name {
			get { return name; }
		}

		public Question Current {
			get { return current; }
		}

		public ICollection<ICommand> AppliedChanges {
			get {
				List<ICommand> actions = new List<ICommand>();
				foreach (ITransaction transaction in editor.Transactions) {
					actions.AddRange(transaction.Commands);
				}
				return actions;
			}
		}

		public LinkedList<AnsweredQuestion> AnsweredQuestions {
			get { return answeredQuestions; }
		}
		
		public int CurrentIndex {
			get { return config.Questions.IndexOf(current); }
		}

		public int LastIndex {
			get { return config.Questions.Count - 1; }
		}
		
		public IProjectEditor Editor {
			get { return editor; }
		}

		public Question First() {
			for (int i = 0; i < editor.Transactions.Count; i++)
				editor.Undo();
			
			current = config.Questions[0];
			answeredQuestions.Clear();
			return current;
		}

		/// <summary>
		/// Rolls back all changes made by the previous answered question. Also rolls back the changed made to the
		/// FollowUpCollection by the previously answered question.
		/// </summary>
		public void Back() {
			LinkedListNode<AnsweredQuestion> currentNode;
			/* restore most recent answer for the forward command! */
			for (currentNode = answeredQuestions.Last; currentNode != null; currentNode = currentNode.Previous) {
				if (currentNode.Value.Question == current) {
					current.MostRecentAnswer = currentNode.Value.Answer;
					break;
				}
			}
		
			AnsweredQuestion answeredQuestion = answeredQuestions.Last.Value;
			Response response = answeredQuestion.Response;
			// Calls Undo once per action node of the chosen response, matching the one Execute per
			// node done in Next. At least one answered question is needed here.
			for (int i = 0; i < response.ActionNodes.Count; i++) {
				editor.Undo();
			}

			answeredQuestions.RemoveLast();
			current = answeredQuestion.Question;
		}

		public Question Next(Response response) {
			return Next(response, response.Answer);
		}

		public Question Next(int quantity) {
			// The quantity picks a response by enum name: 0 gives "None", 1 gives "One", and
			// anything else (2, 7 or a negative number) gives "Many". The recorded answer is the
			// number itself in invariant culture, e.g. "7".
			string answerType = (GetQuantityAnswerType(quantity)).ToString();
			Response response = current.FindResponse(answerType);
			return Next(response, quantity.ToString(CultureInfo.InvariantCulture));
		}

		public Question Next(string answer) {
			Response theOnlyResponse = current.Responses[0];
			return Next(theOnlyResponse, answer);
		}

		private Question Next(Response response, string answer) {
			// Set before any token expansion, so $answer$ in the question text and in the actions
			// sees this answer.
			current.MostRecentAnswer = answer;
			AnsweredQuestion answeredQuestion =
				new AnsweredQuestion(current, response, ReplaceAnswerTokens(current.Text), answer);
			answeredQuestions.AddLast(answeredQuestion);
			foreach (XmlNode actionNode in response.ActionNodes) {
				// Answers are escaped here so that characters such as < or & still leave
				// well-formed XML for the command loader.
				string functionalElement = ReplaceAnswerTokens(actionNode.OuterXml, true);
				ICommand command = commandLoader.Command(functionalElement);
				editor.Execute(command);
				answeredQuestion.ExecutedActions.Add(new ExecutedAction(actionNode, command));
			}
			current = FindNextValidQuestion(response.NextQuestionId);
			return current;
		}

		private string FindAnswer(string questionId) {
			// Ids prefixed "lookup:" (in any case) name a Lookup on the current question. Any
			// other id is read directly, and an unknown one makes the dictionary indexer throw
			// KeyNotFoundException.
			bool isLookup = questionId.StartsWith(@"lookup:", StringComparison.OrdinalIgnoreCase);
			if (!isLookup) {
				return idToQuestionMap[questionId].MostRecentAnswer;
			}
			string lookupName = questionId.Remove(0, 7);
			Lookup lookup = FindLookup(current, lookupName);
			if (lookup == null) {
				throw new Exception(
					string.Format("Unable to find lookup with name '{0}' referenced in question with id: {1}", lookupName, current.Id));
			}
			List<string> answers = new List<string>();
			foreach (Input input in lookup.Inputs) {
				if (!idToQuestionMap.ContainsKey(input.QuestionId)) {
					throw new Exception(string.Format("Unable to find question with id: {0}", input.QuestionId));
				}
				Question question = idToQuestionMap[input.QuestionId];
				// Trimmed answers are joined in the lookup's input order, e.g. answers " 2" and
				// "Yes" give "2,Yes".
				answers.Add(question.MostRecentAnswer.Trim());
			}
			string commaDelimitedString = string.Join(@",", answers.ToArray());
			return FindOutput(lookup, commaDelimitedString);
		}

		private string FindOutput(Lookup lookup, string inputs) {
			// Each output's Inputs is a comma pattern in which * matches one field, so "2,*"
			// becomes ^2,[^,]*$ and matches "2,Yes" but not "3,Yes". Matching ignores case, the
			// first matching output wins, and DefaultValue is returned when none matches.
			foreach (Output output in lookup.Outputs)
				if (Regex.IsMatch(inputs, "^" + Regex.Escape(output.Inputs).Replace(@"\*", "[^,]*") + "$", RegexOptions.IgnoreCase))
					return output.Value;
			return lookup.DefaultValue;
		}
		
		private Lookup FindLookup(Question question, string lookupName) {
			foreach (Lookup lookup in question.Lookups) {
				if (lookup.Name.Equals(lookupName, StringComparison.OrdinalIgnoreCase)) {
					return lookup;
				}
			}
			return null;
		}
		
		private Question FindNextValidQuestion(string questionId) {
			Question possibleNextQuestion = FindNextQuestion(questionId);
			// Starting from the target, walks down the list in order and stops at the first
			// question with no rules or with a satisfied rule. Reaching the end gives null, which
			// ends the walkthrough.
			for (; possibleNextQuestion != null; possibleNextQuestion = NextQuestionInList(possibleNextQuestion)) {
				if (HasNoRules(possibleNextQuestion) || OneOrMoreRulesAreSatisfied(possibleNextQuestion)) {
					break;
				}
			}
			return possibleNextQuestion;
		}

		private static bool HasNoRules(Question question) {
			return question.Rules.Count == 0;
		}

		private Question FindNextQuestion(string questionId) {
			// An empty id falls through to the next question in list order, and "Last" ends the
			// walk. Any other id must be in the map, or the indexer throws.
			if (questionId == "")
				return NextQuestionInList(current);
		
			// Jump to end of walkthrough.
			if (questionId == "Last") {
				return null;
			}

			return idToQuestionMap[questionId];
		}
		
		private Question NextQuestionInList(Question question) {
			if (config.Questions.IndexOf(question) == LastIndex)
				return null;
			return config.Questions[config.Questions.IndexOf(question)+1];
		}
		
		private bool OneOrMoreRulesAreSatisfied(Question question) {
			bool ruleSatisfies = false;
			foreach (Rule rule in question.Rules) {
				Question ruleQuestion = idToQuestionMap[rule.QuestionId];
				// A rule holds when its target question's latest answer equals the rule's answer
				// exactly and case-sensitively, so rule {q1, "Yes"} holds only if q1 was answered
				// "Yes". One holding rule is enough.
				if (ruleQuestion.MostRecentAnswer == rule.Answer) {
					ruleSatisfies = true;
					break;
				}
			}
			return ruleSatisfies;
		}

		private static QuantityAnswerType GetQuantityAnswerType(int quantity) {
			if (quantity == 0)
				return QuantityAnswerType.None;
			if (quantity == 1)
				return QuantityAnswerType.One;
			return QuantityAnswerType.Many;
		}

	}
}
