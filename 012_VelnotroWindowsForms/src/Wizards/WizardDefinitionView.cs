// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Wizards
{
    public class WizardDefinitionView : UserControl
    {
        public void Initialise(IProjectEditor editor, IProjectNavigator navigator) { throw new NotImplementedException(); }
        public void Show(IProject project) { throw new NotImplementedException(); }
        public void CollapseToLevel(int level) { throw new NotImplementedException(); }
    }
}
