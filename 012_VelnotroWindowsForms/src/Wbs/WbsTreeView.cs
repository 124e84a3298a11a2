// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Windows.Helpers.Wbs;

namespace Velnotro.Windows.Forms.Wbs
{
    public class WbsTreeView : TreeView, IWbsControl
    {
        public bool ReadOnly { get; set; }
        public IWbsNode SelectedWbsNode { get; set; }

        public WbsTreeNode RootWbsTreeNode
        {
            get { throw new NotImplementedException(); }
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator) { throw new NotImplementedException(); }
        public void Show(IWbsNode root) { throw new NotImplementedException(); }
        public void CollapseToLevel(int level) { throw new NotImplementedException(); }
    }
}
