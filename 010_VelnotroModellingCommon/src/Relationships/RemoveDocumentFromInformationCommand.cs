/*
 * Detaches a document from an information flow as an undoable command, the inverse of the add
 * command. Execute and Redo call RemoveDocument and Undo calls AddDocument, both of which also
 * keep the document's RelatedInformation list in step.
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Relationships
{
    public class RemoveDocumentFromInformationCommand : Command
    {
        private readonly InformationFlow information;
        private readonly Document document;

        public RemoveDocumentFromInformationCommand(IInformationFlow information, IDocument document)
        {
            this.information = (InformationFlow)information;
            this.document = (Document)document;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("informationId", information.Id);
                // The document is written by its name as at construction, and the flow by its Id.
                writer.WriteAttributeString("document", document.ToString());
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IInformationFlow Information
        {
            get { return information; }
        }

        public IDocument Document
        {
            get { return document; }
        }

        public override string ToString()
        {
            return string.Format("Remove Document '{0}' from Information '{1}'", document, information);
        }

        public override void Execute()
        {
            information.RemoveDocument(document);
        }

        public override void Undo()
        {
            // Re-adding goes through Documents.Add, so the document is appended at the end of the
            // flow's list rather than at its old place. It also gets a suffixed name if a document
            // with the same name was attached in the meantime.
            information.AddDocument(document);
        }

        public override void Redo()
        {
            information.RemoveDocument(document);
        }
    }
}
