/*
 * Represents information passed between activities: an Id, a name, attached documents, one
 * producing activity and a list of consuming activities. AddDocument and RemoveDocument update
 * both sides of the document link, this flow's Documents and the document's RelatedInformation.
 * That keeps the two in step for the add and remove commands.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Relationships
{
    public class InformationFlow : IInformationFlow
    {
        private string name;
        private Documents documents;
        private Activity producer;
        private string id;
        private readonly IList<IActivity> consumers;

        /// <summary>
        /// Without an Id the flow gets a new GUID string; the command that creates flows passes its
        /// own Id instead.
        /// </summary>
        public InformationFlow()
            : this(Guid.NewGuid().ToString())
        {
        }

        public InformationFlow(string id)
        {
            this.id = id;
            this.documents = new Documents();
            consumers = new List<IActivity>();
        }

        public string Id { get { return id; } set { id = value; } }
        public string Name { get { return name; } set { name = value; } }
        public IDocuments Documents { get { return documents; } set { documents = (Documents)value; } }

        public void AddDocument(Document document)
        {
            // Because this goes through Documents.Add, a document whose name matches one already
            // attached to this flow is renamed with a " [n]" suffix. The Document object is
            // shared, so the new name shows everywhere it is referenced.
            documents.Add(document);
            if (!document.RelatedInformation.Contains(this)) document.RelatedInformation.Add(this);
        }

        public void RemoveDocument(Document document)
        {
            documents.Remove(document);
            if (document.RelatedInformation.Contains(this)) document.RelatedInformation.Remove(this);
        }

        public override string ToString()
        {
            return name;
        }

        public Activity Producer { get { return producer; } set { producer = value; } }
        public IList<IActivity> Consumers { get { return consumers; } }

        string IInformationFlow.Id { get { return Id; } }
        string IInformationFlow.Name { get { return Name; } }
        IDocuments IInformationFlow.Documents { get { return Documents; } }
        IActivity IInformationFlow.Producer { get { return Producer; } }
        IList<IActivity> IInformationFlow.Consumers { get { return Consumers; } }
    }
}
