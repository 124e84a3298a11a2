// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    public class BaselineDialog : ManagerDialog
    {
        public BaselineDialog(IProjectEditor editor)
        {
            throw new NotImplementedException();
        }
    }
}
