/*
 * Command that records a selected wizard heading and its sender without changing any state, since
 * Execute, Undo and Redo are empty. The heading string goes into the xml's heading attribute and
 * into ToString, e.g. "Selected 'Partners'".
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wizards {
	public class SelectWizardHeadingCommand : Command {
		private readonly object sender;
		private readonly string heading;

		public SelectWizardHeadingCommand(object sender, string heading) {
			this.sender = sender;
			this.heading = heading;
			xml = BuildXml();
		}

		private string BuildXml() {
			StringBuilder data = new StringBuilder();
			using (XmlWriter xmlWriter = CreateWriter(data)) {

				xmlWriter.WriteStartElement(GetType().Name);
				xmlWriter.WriteAttributeString("heading", heading);
				xmlWriter.WriteEndElement();
			}
			return data.ToString();
		}

		public string Heading {
			get {
				return heading;
			}
		}

		public object Sender {
			get {
				return sender;
			}
		}

		public override string ToString() {
			return string.Format("Selected '{0}'", heading);
		}

		/// <summary>
		/// With no effect here, undoing or redoing this leaves the model unchanged.
		/// </summary>
		public override void Execute() {
		}

		public override void Undo() {
		}

		public override void Redo() {
		}
	}
}
