// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Relationships
{
    public class DocumentListView : ListView
    {
        public DocumentListViewMode Mode { get; set; }
        public bool ReadOnly { get; set; }

        public void Initialise(IProjectEditor editor) { throw new NotImplementedException(); }
        public void Show(IDocuments documents) { throw new NotImplementedException(); }
        public void SelectDocument(IDocument document) { throw new NotImplementedException(); }
    }
}
