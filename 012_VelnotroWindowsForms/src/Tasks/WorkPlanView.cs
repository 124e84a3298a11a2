using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// Lists the active tasks of a work plan in one of the task list's views, chosen from its tool
    /// strip, and tells when a task is clicked, double-clicked or selected. In the organiser the
    /// percent complete and finish of a task can be edited; elsewhere tasks can be removed.
    /// </summary>
    public class WorkPlanView : UserControl
    {
        public delegate void TaskClickedEventHandler(Task task);
        public delegate void TaskDoubleClickedEventHandler(Task task);
        public delegate void TaskSelectionChangedEventHandler(Task task);

        public event TaskClickedEventHandler TaskClicked;
        public event TaskDoubleClickedEventHandler TaskDoubleClicked;
        public event TaskSelectionChangedEventHandler TaskSelectionChanged;

        private IProjectEditor editor;
        private IProjectNavigator navigator;
        private bool organiser;
        private readonly TaskListView taskListView;
        private readonly ToolStripComboBox cboViewType;

        public WorkPlanView()
        {
            taskListView = new TaskListView();
            taskListView.Dock = DockStyle.Fill;
            taskListView.Click += delegate
            {
                if (TaskClicked != null) TaskClicked(SelectedTask);
            };
            taskListView.DoubleClick += delegate
            {
                if (TaskDoubleClicked != null) TaskDoubleClicked(SelectedTask);
            };
            taskListView.ItemSelectionChanged += delegate(object sender, ListViewItemSelectionChangedEventArgs e)
            {
                if (e.IsSelected && TaskSelectionChanged != null) TaskSelectionChanged(SelectedTask);
            };

            cboViewType = new ToolStripComboBox();
            cboViewType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboViewType.Items.AddRange(Enum.GetNames(typeof(WorkplanViewType)));
            cboViewType.SelectedIndex = 0;
            cboViewType.SelectedIndexChanged += delegate
            {
                taskListView.WorkplanViewType = (WorkplanViewType)cboViewType.SelectedIndex;
                Refresh();
            };
            ToolStrip tbrView = new ToolStrip(new ToolStripLabel("View:"), cboViewType);

            Controls.Add(taskListView);
            Controls.Add(tbrView);
        }

        /// <summary>
        /// The work plan whose tasks are shown from the next Refresh.
        /// </summary>
        public IWorkPlan WorkPlan { get; set; }

        public Task SelectedTask
        {
            get { return taskListView.SelectedTask; }
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator, IWorkPlan workPlan, bool organiser)
        {
            this.editor = editor;
            this.navigator = navigator;
            this.organiser = organiser;
            WorkPlan = workPlan;
            taskListView.TaskRemovable = !organiser;
            UpdateView();
        }

        public override void Refresh()
        {
            UpdateView();
            base.Refresh();
        }

        /// <summary>
        /// Removes the selected tasks from the active work plan (they become candidates again).
        /// </summary>
        public void RemoveSelectedTasks()
        {
            taskListView.RemoveSelectedTasks();
        }

        /// <summary>
        /// Shows the work plan's active tasks afresh, since the set of active tasks is read anew.
        /// </summary>
        private void UpdateView()
        {
            if (editor == null)
            {
                return;
            }
            taskListView.Show(editor, navigator, WorkPlan, WorkPlan == null ? null : WorkPlan.ActiveTasks, organiser);
        }
    }
}
