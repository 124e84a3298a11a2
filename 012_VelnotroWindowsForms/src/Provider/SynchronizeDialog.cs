// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Provider
{
    public class SynchronizeDialog : VelnotroDialog
    {
        public SynchronizeDialog(IProjectEditor editor)
        {
            throw new NotImplementedException();
        }

        public void SetOutToPlan() { throw new NotImplementedException(); }
        public void SetInFromPlan() { throw new NotImplementedException(); }
    }
}
