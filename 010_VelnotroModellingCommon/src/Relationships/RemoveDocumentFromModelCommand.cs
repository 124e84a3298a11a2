/*
 * Removes a document from a model as an undoable command and puts it back at its old position on
 * Undo. The position comes from model.Documents.IndexOf when the command is built, so it reflects
 * the list at that moment. Execute and Redo remove the same object.
 */
using System;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Relationships
{
    public class RemoveDocumentFromModelCommand : Command
    {
        private readonly Model model;
        private readonly Document document;
        private readonly int position;

        public RemoveDocumentFromModelCommand(IModel model, IDocument document)
        {
            this.model = (Model)model;
            this.document = (Document)document;
            // Captured before Execute runs, while the document is still in the list.
            this.position = model.Documents.IndexOf(document);
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("document", document.Name);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IModel Model
        {
            get { return model; }
        }

        public IDocument Document
        {
            get { return document; }
        }

        public override string ToString()
        {
            return string.Format("Remove Document '{0}'", document);
        }

        public override void Execute()
        {
            model.Documents.Remove(document);
        }

        public override void Undo()
        {
            // Inserting at the saved index restores the order. In the Documents collection an
            // index past the current end is clamped to an append.
            model.Documents.Insert(position, document);
        }

        public override void Redo()
        {
            model.Documents.Remove(document);
        }
    }
}
