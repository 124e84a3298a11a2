// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    public class WorkPlanView : UserControl
    {
        public delegate void TaskClickedEventHandler(Task task);
        public delegate void TaskDoubleClickedEventHandler(Task task);
        public delegate void TaskSelectionChangedEventHandler(Task task);

        public event TaskClickedEventHandler TaskClicked;
        public event TaskDoubleClickedEventHandler TaskDoubleClicked;
        public event TaskSelectionChangedEventHandler TaskSelectionChanged;

        public IWorkPlan WorkPlan { get; set; }

        public Task SelectedTask
        {
            get { throw new NotImplementedException(); }
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator, IWorkPlan workPlan, bool organiser) { throw new NotImplementedException(); }
        public void RemoveSelectedTasks() { throw new NotImplementedException(); }
    }
}
