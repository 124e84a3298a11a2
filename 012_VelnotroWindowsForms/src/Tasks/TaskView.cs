// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    public class TaskView : UserControl
    {
        public delegate void SelectedItemEventHandler(object selectedItem);

        public event SelectedItemEventHandler SelectedRequirementChanged;
        public event SelectedItemEventHandler SelectedDeliverableChanged;
        public event SelectedItemEventHandler SelectedConstraintChanged;
        public event SelectedItemEventHandler SelectedReasonChanged;
        public event SelectedItemEventHandler SelectedNoteChanged;

        public bool Editable { get; set; }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator, Task task, bool isDraft) { throw new NotImplementedException(); }
    }
}
