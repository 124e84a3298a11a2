/*
 * Records a question as it was asked, the answer given, the response it matched and the actions
 * that ran because of it. Status and Outcomes summarise those actions into text for display.
 */
namespace Velnotro.Modelling.Common.Wizards
{
    using System.Collections.Generic;
    
    /// <summary>
    /// The answered question.
    /// </summary>
    public class AnsweredQuestion
    {
        /// <summary>
        /// The question.
        /// </summary>
        private readonly Question question;

        /// <summary>
        /// The response.
        /// </summary>
        private readonly Response response;

        /// <summary>
        /// The answer.
        /// </summary>
        private readonly string answer;

        /// <summary>
        /// The question asked.
        /// </summary>
        private readonly string questionAsked;

        /// <summary>
        /// Initialises a new instance of the <see cref="AnsweredQuestion"/> class.
        /// </summary>
        /// <param name="question">The question.</param>
        /// <param name="response">The response.</param>
        /// <param name="questionAsked">The question asked.</param>
        /// <param name="answer">The answer.</param>
        public AnsweredQuestion(Question question, Response response, string questionAsked, string answer)
        {
            this.question = question;
            this.response = response;
            this.answer = answer;
            this.questionAsked = questionAsked;
            // The list is created empty here and its setter is private, so callers add actions to
            // this same list.
            this.ExecutedActions = new List<ExecutedAction>();
        }

        /// <summary>
        /// The question.
        /// </summary>
        public Question Question
        {
            get { return this.question; }
        }

        /// <summary>
        /// Gets Answer.
        /// </summary>
        public string Answer
        {
            get { return this.answer; }
        }

        /// <summary>
        /// The response.
        /// </summary>
        public Response Response
        {
            get { return this.response; }
        }

        /// <summary>
        /// The question as asked.
        /// </summary>
        public string QuestionAsked
        {
            get { return this.questionAsked; }
        }

        /// <summary>
        /// Gets Status.
        /// </summary>
        public string Status
        {
            get 
            {
                // One action whose command raised an exception marks the whole answer as failed.
                // Actions without a command are skipped, and an empty list counts as succeeded.
                foreach (ExecutedAction executedAction in this.ExecutedActions)
                {
                    if (executedAction.Command != null && executedAction.Command.Exception != null)
                    {
                        return "Failed";
                    }
                }

                return "Succeeded";
            }
        }

        /// <summary>
        /// Gets the executed actions as text.
        /// </summary>
        public string Outcomes
        {
            get
            {
                // Outcomes are joined with ", " in the order the actions were recorded; no actions
                // gives an empty string.
                string[] outcomes = new string[this.ExecutedActions.Count];
                for (int i = 0; i < this.ExecutedActions.Count; i++)
                {
                    outcomes[i] = this.ExecutedActions[i].ToString();
                }

                return string.Join(", ", outcomes);
            }
        }

        /// <summary>
        /// Gets ExecutedActions.
        /// </summary>
        public IList<ExecutedAction> ExecutedActions { get; private set; }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Shows the text as it was asked, which may differ from the Question object's own
            // text.
            return string.Format("Question: {0} was Answered: {1}", this.questionAsked, answer);
        }
    }
}
