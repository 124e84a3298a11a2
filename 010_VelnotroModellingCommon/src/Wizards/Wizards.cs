using Velnotro.Common;

namespace Velnotro.Modelling.Common.Wizards
{
	/// <summary>
	/// Represents the types of properties you can ask a question on
	/// </summary>
	public enum ActionPropertyType { Text, Number, Choice, WbsPath, ActivityPath, WizardAnswer }
	/// <summary>
	/// Interface that allows a command to ask a question
	/// </summary>
	public interface IQuestionCommand
	{
		/// <summary>
		/// The question to ask
		/// </summary>
		Question Question { get; }
	}
	/// <summary>
	/// Interface for handling a users request for more information
	/// </summary>
	public interface IResponseCommand
	{
		/// <summary>
		/// The response to a question
		/// </summary>
		Response Response { get; }
	}
}
