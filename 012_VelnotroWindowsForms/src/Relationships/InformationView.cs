// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Relationships
{
    public class InformationView : UserControl
    {
        public void Initialise(IProjectEditor editor, IProjectNavigator navigator) { throw new NotImplementedException(); }
    }
}
