using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Velnotro.Modelling.Common.Wizards {

	/// <summary>
	/// A Question is the atom of the wizard design model. Every question does one or more of the following:
	/// 	1) Allows some input from the user e.g. a textbox
	/// 	2) Results in an action e.g. creating a Location in the current Project
	/// 	3) Present a choice of Reponses to the user
	/// </summary>
	/// <seealso cref="Wizard"/>
	/// <seealso cref="Response"/>
	[Serializable]
	public class Question {

		private string id;
		private string text;
		private QuestionType type;
		private readonly List<Response> responses;
		private readonly List<Rule> rules;
		private readonly List<Lookup> lookups;
		private string mostRecentAnswer;
		private string heading;
		private string subHeading;

		/// <summary>
		/// Create an empty Question
		/// </summary>
		public Question() {
			id = string.Empty;
			text = string.Empty;
			type = QuestionType.Text;
			responses = new List<Response>();
			rules = new List<Rule>();
			lookups = new List<Lookup>();
			Guidance = string.Empty;
			mostRecentAnswer = string.Empty;
			heading = string.Empty;
			subHeading = string.Empty;
			Default = string.Empty;
		}

		/// <summary>
		/// Create a new Question
		/// </summary>
		/// <param name="id">A String that uniquely identifies this Question</param>
		/// <param name="type">The type of interaction expected for this question e.g. Text - free form text response required</param>
		/// <param name="text">The Question Text that will be presented to the user.</param>
		public Question(string id, QuestionType type, string text) : this() {
			this.id = id;
			this.text = text;
			this.type = type;
		}

		/// <summary>
		/// The unique identifier for this question.
		/// </summary>
		[XmlAttribute("id")]
		public string Id {
			get => id;
			set => id = value;
		}

		/// <summary>
		/// The type of input expected from the user when presenting this question e.g. QuestionType.Text requires a Free Form Input.
		/// </summary>
		[XmlAttribute("type")]
		public QuestionType Type {
			get => type;
			set => type = value;
		}

		/// <summary>
		/// Specifies the Default answer for this question
		/// </summary>
		[XmlAttribute("default")]
		public string Default { get; set; }

		/// <summary>
		/// Specifies the most recent answer given in response to this question.
		/// </summary>
		[XmlIgnore]
		public string MostRecentAnswer {
			get => mostRecentAnswer;
			set => mostRecentAnswer = value;
		}

		/// <summary>
		/// The text that the user sees when expected to provide a response to this question.
		/// </summary>
		public string Text {
			get => text;
			set => text = value;
		}

		/// <summary>
		/// Text that appears above the question when displayed
		/// </summary>
		public string Heading {
			get => heading;
			set => heading = value;
		}

		/// <summary>
		/// More detailed text that appears when the question is shown.
		/// </summary>
		public string SubHeading {
			get => subHeading;
			set => subHeading = value;
		}

		/// <summary>
		/// Contains a list of possible responses for a given question.
		/// </summary>
		public List<Response> Responses => responses;

		/// <summary>
		/// Collection of Rules that determine whether this question will be shown. If one or more rules are present then at least one rule must be satisfied.
		/// </summary>
		public List<Rule> Rules => rules;

		/// <summary>
		/// Collection of Lookups that can be used when needing to perform more complex calculations on the users responses
		/// e.g. Do you have [x] partners and do any of those partners have [y] Yes, then show question C, else A
		/// </summary>
		public List<Lookup> Lookups => lookups;

		/// <summary>
		/// Help text for the question
		/// </summary>
		public string Guidance { get; set; }

		/// <summary>
		/// Given an answer string searches the child responses for a match and returns the Response.
		/// </summary>
		/// <param name="answer">The answer to search for.</param>
		public Response FindResponse(QuantityAnswerType answer) {
			return FindResponse(answer.ToString());
		}

		public Response FindResponse(string answer) {
			foreach (Response response in responses)
				if (response.Answer == answer)
					return response;
			return null;
		}

		public int FindIndexOfRuleWithId(string questionId) {
			foreach (Rule rule in Rules)
				if (rule.QuestionId == questionId)
					return Rules.IndexOf(rule);
			return -1;
		}

		public override string ToString() {
			return text;
		}

		public int FindIndexOfResponseForAnswer(string answer) {
			foreach (Response response in Responses) {
				if (response.Answer == answer)
					return Responses.IndexOf(response);
			}
			return -1;
		}

	}

	public enum QuestionType
	{
		Choice,
		Quantity,
		Text
	}

	public enum QuantityAnswerType
	{
		None,
		One,
		Many
	}
}
