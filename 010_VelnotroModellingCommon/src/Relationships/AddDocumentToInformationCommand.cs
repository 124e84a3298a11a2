/*
 * Wraps the linking of one document to one information flow as an undoable command. The
 * constructor stores both objects and writes them into the inherited xml field. Execute and Redo
 * link them through InformationFlow.AddDocument, and Undo unlinks them through RemoveDocument,
 * which also clears the flow from the document's RelatedInformation.
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Relationships
{
    public class AddDocumentToInformationCommand : Command
    {
        private readonly InformationFlow information;
        private readonly Document document;

        public AddDocumentToInformationCommand(IInformationFlow information, IDocument document)
        {
            // Both arguments must be the concrete InformationFlow and Document classes, because
            // any other implementation of the interfaces makes these casts throw
            // InvalidCastException.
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
                // The document is recorded by its ToString, which is its name at construction
                // time, so a later rename does not show in this XML.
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
            return string.Format("Add Document '{0}' to Information '{1}'", document, information);
        }

        public override void Execute()
        {
            information.AddDocument(document);
        }

        public override void Undo()
        {
            information.RemoveDocument(document);
        }

        public override void Redo()
        {
            information.AddDocument(document);
        }
    }
}
