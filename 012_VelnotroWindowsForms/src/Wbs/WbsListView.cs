// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Wbs
{
    public class WbsListView : ListView, IWbsControl
    {
        public IWbsNode SelectedWbsNode
        {
            get { throw new NotImplementedException(); }
        }

        public bool ReadOnly { get; set; }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator) { throw new NotImplementedException(); }
        public void Show(IWbsNode root) { throw new NotImplementedException(); }
    }
}
