/*
 * Removes one Response from a Question as an undoable wizard edit, recording the question id and
 * the response answer in xml at construction. Execute notes the index of the first response whose
 * Answer equals this one's and then removes the instance. Undo reinserts the response at that
 * index, and Redo removes it again.
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wizards {
	public class RemoveResponseFromQuestionCommand : Command, IWizardCommand, IQuestionCommand, IResponseCommand {

		private int responseIndex;

		public RemoveResponseFromQuestionCommand(Wizard wizard, Question question, Response response) {
			Wizard = wizard;
			Question = question;
			Response = response;
			xml = BuildXml();
		}

		public Question Question { get; private set; }
		public Response Response { get; private set; }
		
		private string BuildXml() {
			StringBuilder data = new StringBuilder();
			using (XmlWriter xmlWriter = CreateWriter(data)) {

				xmlWriter.WriteStartElement(GetType().Name);
				xmlWriter.WriteAttributeString("questionId", Question.Id);
				xmlWriter.WriteAttributeString("responseAnswer", Response.Answer);

				xmlWriter.WriteEndElement();
			}
			return data.ToString();
		}

		public override void Execute() {
			// The index is read before removal; read afterwards, it would no longer find the
			// response.
			responseIndex = Question.FindIndexOfResponseForAnswer(Response.Answer);
			Question.Responses.Remove(Response);
		}

		public override void Undo() {
			Question.Responses.Insert(responseIndex, Response);
		}

		public override void Redo() {
			Question.Responses.Remove(Response);
		}

		public override string ToString() {
			return string.Format("Remove Response [{0}] from Question [{1}]", Response.Answer, Question);
		}

		public Wizard Wizard { get; private set; }
	}
}
