/*
 * Command that records a document selection: Execute, Undo and Redo do nothing, so it changes no
 * model state and only carries the sender, the document and a one-element XML record.
 */
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Relationships
{
    public class SelectDocumentCommand : Command
    {
        private readonly object sender;
        private readonly IDocument document;

        public SelectDocumentCommand(object sender, IDocument document)
        {
            this.sender = sender;
            this.document = document;
            // Escape replaces XML special characters in the name so the attribute stays
            // well-formed; document must be non-null here.
            this.xml = string.Format("<{0} document=\"{1}\" />", GetType().Name, System.Security.SecurityElement.Escape(document.Name));
        }

        public IDocument Document
        {
            get { return document; }
        }

        public object Sender
        {
            get { return sender; }
        }

        public override string ToString()
        {
            return string.Format("Selected '{0}'", document);
        }

        public override void Execute()
        {
        }

        public override void Undo()
        {
        }

        public override void Redo()
        {
        }

        public string ToXml()
        {
            return xml;
        }
    }
}
