// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Activities
{
    public class ActivityHeader : UserControl
    {
        public bool Fix { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowToolBar { get; set; }

        public void Initialise(IProjectEditor editor) { throw new NotImplementedException(); }
        public void Show(IActivity activity) { throw new NotImplementedException(); }
    }
}
