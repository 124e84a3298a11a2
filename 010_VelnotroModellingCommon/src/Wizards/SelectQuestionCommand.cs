/*
 * Command that records a question selection and its sender without changing any state, since
 * Execute, Undo and Redo do nothing. Its xml holds the question id, and ToString shows the
 * question's text through Question.ToString.
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wizards {
	public class SelectQuestionCommand : Command {
		private readonly object sender;
		private readonly Question question;

		public SelectQuestionCommand(object sender, Question question) {
			this.sender = sender;
			this.question = question;
			xml = BuildXml();
		}

		private string BuildXml() {
			StringBuilder data = new StringBuilder();
			using (XmlWriter xmlWriter = CreateWriter(data)) {

				xmlWriter.WriteStartElement(GetType().Name);
				xmlWriter.WriteAttributeString("question", question.Id);
				xmlWriter.WriteEndElement();
			}
			return data.ToString();
		}

		public Question Question {
			get {
				return question;
			}
		}

		public object Sender {
			get {
				return sender;
			}
		}

		public override string ToString() {
			return string.Format("Selected '{0}'", question);
		}

		/// <summary>
		/// There is nothing to apply or revert, so undoing or redoing this leaves the wizard as it
		/// was.
		/// </summary>
		public override void Execute() {
		}

		public override void Undo() {
		}

		public override void Redo() {
		}
	}
}
