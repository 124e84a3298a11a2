/*
 * Models a named document with a free-text reference, a type and the list of information flows it
 * relates to. Name and reference start as empty strings, so ToString does not return null for a
 * fresh document. RelatedInformation is filled by InformationFlow.AddDocument and emptied by
 * RemoveDocument, and the IDocument members expose everything read-only.
 */
namespace Velnotro.Modelling.Common.Relationships
{
    public class Document : IDocument
    {
        private DocumentType type;
        private string name = string.Empty;
        private string reference = string.Empty;
        readonly InformationFlows relatedInformation;

        public Document()
        {
            relatedInformation = new InformationFlows();
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Reference
        {
            get { return reference; }
            set { reference = value; }
        }

        public DocumentType Type
        {
            get { return type; }
            set { type = value; }
        }

        public InformationFlows RelatedInformation
        {
            get { return relatedInformation; }
        }

        public override string ToString()
        {
            return name;
        }

        string IDocument.Name { get { return Name; } }
        string IDocument.Reference { get { return Reference; } }
        DocumentType IDocument.Type { get { return Type; } }
        IInformationFlows IDocument.RelatedInformation { get { return RelatedInformation; } }
    }

}
