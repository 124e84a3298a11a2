/*
 * Keeps documents in an ordered list plus a name lookup, and keeps names unique within the
 * collection by adding a suffix to duplicates on insert and on rename. Names are the dictionary
 * keys, so a member's name has to change through Rename, which re-keys the map. Setting
 * Document.Name directly leaves the map under the old name, and Remove then misses it.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Relationships
{
    public class Documents : IDocuments, IEnumerable
    {
        // Ordered documents
        private readonly List<IDocument> documents;
        // Name to document map
        private readonly Dictionary<string, IDocument> nameToDocumentMap;

        public Documents()
        {
            documents = new List<IDocument>();
            nameToDocumentMap = new Dictionary<string, IDocument>();
        }

        public void Add(IDocument document)
        {
            Insert(documents.Count, document);
        }

        public void Insert(int index, IDocument document)
        {
            // Deduplication runs before the key is added, so Dictionary.Add cannot meet an
            // existing name; the document object itself may come out renamed.
            EnsureNameIsUnique(document);            
            nameToDocumentMap.Add(document.Name, document);
            index = index > Count ? Count : index;
            documents.Insert(index, document);
        }

        internal void EnsureNameIsUnique(IDocument document)
        {
            // Candidates are built from the original name with a rising counter. With "Plan" and
            // "Plan [1]" already present, a new "Plan" tries "Plan [1]" and ends as "Plan [2]".
            // The cast to Document happens only when a rename is needed, so another IDocument
            // implementation that needs a suffix throws InvalidCastException.
            int index = 0;
            string name = document.Name;
            while (nameToDocumentMap.ContainsKey(name))
            {
                name = string.Format("{0} [{1}]", document.Name, ++index);
            }
            if (document.Name != name)
            {
                Document doc = (Document)document;
                doc.Name = name;
            }
        }

        public void Remove(Document document)
        {
            // The entry is found by the document's current name, which must still be the key it
            // was stored under.
            nameToDocumentMap.Remove(document.Name);
            documents.Remove(document);
        }

        public void Rename(Document document, string name)
        {
            // The old key is dropped first, so renaming a document to its own name keeps that name
            // without a suffix.
            nameToDocumentMap.Remove(document.Name);
            document.Name = name;
            EnsureNameIsUnique(document);
            nameToDocumentMap.Add(document.Name, document);
        }

        public int IndexOf(Document document)
        {
            return documents.IndexOf(document);
        }

        public IDocument this[int index]
        {
            get { return documents[index]; }
        }

        public IDocument this[string name]
        {
            get { return nameToDocumentMap[name]; }
        }

        public int Count
        {
            get { return documents.Count; }
        }

        public bool Contains(string name)
        {
            return nameToDocumentMap.ContainsKey(name);
        }

        public override string ToString()
        {
            return string.Format("Count = {0}", documents.Count);
        }

        public IEnumerator<IDocument> GetEnumerator()
        {
            return documents.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #region IDocuments Members

        int IDocuments.IndexOf(IDocument document)
        {
            return IndexOf((Document)document);
        }

        IDocument IDocuments.this[int index]
        {
            get { return this[index]; }
        }

        int IDocuments.Count
        {
            get { return Count; }
        }

        bool IDocuments.Contains(string name)
        {
            return Contains(name);
        }

        IDocument IDocuments.this[string name]
        {
            get { return this[name]; }
        }

        #endregion
        
        public IDocument[] ToArray()
        {
            IDocument[] array = new IDocument[documents.Count];
            documents.CopyTo(array, 0);
            return array;
        }
    }
}
