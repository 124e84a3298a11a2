/*
 * Removes the action node at a given index from a Response's action list as an undoable wizard
 * edit. The constructor serialises the question id, response answer and index into xml. Execute
 * stores the removed node in Action before removing it, and Undo puts that same node back at the
 * same index. Execute must therefore run before Undo or ToString, both of which read Action.
 */
using System.Globalization;
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wizards {
	public class RemoveActionFromResponseCommand : Command, IWizardCommand, IQuestionCommand, IResponseCommand {
		
		public RemoveActionFromResponseCommand(Wizard wizard, Question question, Response response, int actionIndex) {
			Wizard = wizard;
			Question = question;
			Response = response;
			ActionIndex = actionIndex;
			xml = BuildXml();
		}

		public Question Question { get; private set; }

		public Response Response { get; private set; }

		public int ActionIndex { get; private set; }

		public XmlNode Action { get; private set; }

		private string BuildXml() {
			StringBuilder data = new StringBuilder();
			using (XmlWriter xmlWriter = CreateWriter(data)) {

				xmlWriter.WriteStartElement(GetType().Name);
				xmlWriter.WriteAttributeString("questionId", Question.Id);
				xmlWriter.WriteAttributeString("responseAnswer", Response.Answer);
				xmlWriter.WriteAttributeString("actionIndex", ActionIndex.ToString(CultureInfo.InvariantCulture));

				xmlWriter.WriteEndElement();
			}
			return data.ToString();
		}

		public override void Execute() {
			// ActionIndex must lie within the current list, e.g. 0 to 2 for three actions, or
			// indexing throws.
			Action = Response.ActionNodes[ActionIndex];
			Response.ActionNodes.RemoveAt(ActionIndex);
		}

		public override void Undo() {
			Response.ActionNodes.Insert(ActionIndex, Action);
		}

		public override void Redo() {
			Response.ActionNodes.RemoveAt(ActionIndex);
		}

		public override string ToString() {
			return string.Format("Remove Action [{0}] from Response [{1}]", Action.Name, Response);
		}

		public Wizard Wizard { get; private set; }
	}
}
