// SCAFFOLD
using System;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Tasks
{
    public class ManagerAdviceDialog : ManagerDialog
    {
        public ManagerAdviceDialog(ManagerWorkflowEngine workflowEngine)
        {
            throw new NotImplementedException();
        }
    }
}
