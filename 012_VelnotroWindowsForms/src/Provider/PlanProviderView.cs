// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Provider
{
    public class PlanProviderView : UserControl
    {
        public void Initialise(IProjectEditor editor, IPlanProvider provider) { throw new NotImplementedException(); }
    }
}
