// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Windows.Forms.Wizards
{
    public class WizardTreeView : TreeView
    {
        public bool ReadOnly { get; set; }
        public Question SelectedQuestion { get; set; }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator) { throw new NotImplementedException(); }
        public void Show(Question question) { throw new NotImplementedException(); }
    }
}
