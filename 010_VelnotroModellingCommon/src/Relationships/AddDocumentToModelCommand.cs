/*
 * Creates a new named document inside a model as an undoable command. The constructor only stores
 * the model and the name and writes the XML; the Document object itself is made on Execute.
 * Execute therefore has to run before Undo, Redo or the Document property have anything to work
 * with.
 */
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Relationships
{
    public class AddDocumentToModelCommand : Command
    {
        private readonly string name;
        private readonly Model model;
        private Document document;

        public AddDocumentToModelCommand(IModel model, string name)
        {
            this.model = (Model)model;
            this.name = name;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("name", name);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IModel Model
        {
            get { return model; }
        }

        public string Name
        {
            get { return name; }
        }

        public IDocument Document
        {
            get { return document; }
        }

        public override string ToString()
        {
            return string.Format("Add Document '{0}'", name);
        }

        public override void Execute()
        {
            // A fresh object is made on each Execute, while Redo re-adds the same instance, so
            // anything that took the document after the first run still points at the one in the
            // model.
            document = new Document();
            document.Name = name;
            model.Documents.Add(document);
        }

        public override void Undo()
        {
            model.Documents.Remove(document);
        }

        public override void Redo()
        {
            model.Documents.Add(document);
        }
    }
}
