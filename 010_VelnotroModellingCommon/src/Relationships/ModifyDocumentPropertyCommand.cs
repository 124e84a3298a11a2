/*
 * Changes a document's Name, Reference or Type as an undoable command, with all values passed as
 * strings. The previous value is read in the constructor, so Undo restores the value as it was
 * when the command was built, not when it ran. Execute and Redo write the new value through the
 * same setter. Any other property name makes the constructor throw ArgumentException, so the
 * setter's switch only sees known names.
 */
using System;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Relationships
{
    public class ModifyDocumentPropertyCommand : Command
    {
        private const string propertyName = "Name";
        private const string propertyReference = "Reference";
        private const string propertyType = "Type";
        private readonly Model model;
        private readonly Document document;
        private readonly string property;
        private readonly string value;
        private readonly string previousValue;

        public ModifyDocumentPropertyCommand(IModel model, IDocument document, string property, string value)
        {
            this.model = (Model)model;
            this.document = (Document)document;
            this.property = property;
            this.value = value;
            previousValue = GetDocumentProperty(property);
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                // The document is named by its Name at the moment the XML is built.
                writer.WriteAttributeString("document", document.ToString());
                writer.WriteAttributeString("property", property);
                writer.WriteAttributeString("value", value);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IModel Model
        {
            get { return model; }
        }

        public string Property
        {
            get { return property; }
        }

        public string Value
        {
            get { return value; }
        }

        public IDocument Document
        {
            get { return document; }
        }

        public override string ToString()
        {
            return string.Format("Modified property '{0}' to value '{1}' in document '{2}'", property, value, document);
        }

        public override void Execute()
        {
            SetDocumentProperty(property, value);
        }

        public override void Undo()
        {
            SetDocumentProperty(property, previousValue);
        }

        public override void Redo()
        {
            SetDocumentProperty(property, value);
        }

        private void SetDocumentProperty(string property, string value)
        {
            switch (property)
            {
                case propertyName:
                    // Names go through the model's Rename rather than the setter, so the name
                    // lookup is re-keyed. In the Documents collection a name already taken gets a
                    // suffix, so "Spec" can become "Spec [1]". Undo renames back to the captured
                    // old name by the same path.
                    model.Documents.Rename(document, value);
                    break;
                case propertyReference:
                    document.Reference = value;
                    break;
                case propertyType:
                    // The captured previous value comes from Type.ToString, which Enum.Parse reads
                    // back. An unknown string throws ArgumentException at Execute, not at
                    // construction.
                    document.Type = (DocumentType)Enum.Parse(typeof(DocumentType), value);
                    break;
            }
        }

        private string GetDocumentProperty(string property)
        {
            switch (property)
            {
                case propertyName:
                    return document.Name;
                case propertyReference:
                    return document.Reference;
                case propertyType:
                    return document.Type.ToString();
            }
            throw new ArgumentException(string.Format("Unknown property '{0}'", property));
        }
    }
}
