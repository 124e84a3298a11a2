/*
 * Shows one document as a list row: its name, reference and type, the information it relates to
 * and the activities producing that information. The document is also stored in Tag, and Refresh
 * reads it all again.
 */
using System.Linq;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Windows.Forms.Relationships
{
    public class DocumentListViewItem : ListViewItem
    {
        private readonly IDocument document;

        public DocumentListViewItem(IDocument document)
        {
            this.document = document;
            SubItems.Add(string.Empty);
            SubItems.Add(string.Empty);
            SubItems.Add(string.Empty);
            SubItems.Add(string.Empty);
            Tag = document;
            ImageKey = "Document";
            UpdateView();
        }

        public IDocument Document
        {
            get { return document; }
        }

        public void Refresh()
        {
            UpdateView();
        }

        private void UpdateView()
        {
            Text = document.Name;
            ToolTipText = document.Reference;
            SubItems[1].Text = document.Reference;
            SubItems[2].Text = document.Type.ToString();
            SubItems[3].Text = string.Join(", ", document.RelatedInformation.Select(information => information.Name));
            SubItems[4].Text = string.Join(", ", document.RelatedInformation
                .Where(information => information.Producer != null).Select(information => information.Producer.Name).Distinct());
        }
    }
}
