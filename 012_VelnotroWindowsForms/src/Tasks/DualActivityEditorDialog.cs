// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    public class DualActivityEditorDialog : ManagerDialog
    {
        public DualActivityEditorDialog(IProjectEditor editor, IActivity leftActivity, IActivity rightActivity)
        {
            throw new NotImplementedException();
        }

        public string LeftActivityText { get; set; }
        public string RightActivityText { get; set; }
    }
}
