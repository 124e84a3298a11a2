// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Windows.Forms.Relationships
{
    public class DocumentListViewItem : ListViewItem
    {
        public IDocument Document
        {
            get { throw new NotImplementedException(); }
        }
    }
}
