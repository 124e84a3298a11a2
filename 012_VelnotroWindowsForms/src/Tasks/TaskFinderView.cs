/*
 * Shows the active work plan's candidate tasks in a details list, one row per task, with the ITask
 * kept in the row's Tag. The selected rows become active tasks through ProcessManager. The list
 * stays empty until Initialise supplies an editor, and it is rebuilt from the project whenever
 * Initialise, Refresh or AddSelectedTasks runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velnotro.Managing.Workflow;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// Lists the activities that can become tasks of the active work plan (its candidate tasks);
    /// the selected ones can be added to the work plan.
    /// </summary>
    public class TaskFinderView : UserControl
    {
        private IProjectEditor editor;
        private readonly ListView lvwCandidates;

        public TaskFinderView()
        {
            lvwCandidates = new ListView();
            lvwCandidates.Dock = DockStyle.Fill;
            lvwCandidates.View = View.Details;
            lvwCandidates.FullRowSelect = true;
            // Selected rows stay highlighted when the list loses focus.
            lvwCandidates.HideSelection = false;
            lvwCandidates.Columns.Add("WBS", 60);
            lvwCandidates.Columns.Add("Name", 200);
            lvwCandidates.Columns.Add("Planned Start", 90);
            lvwCandidates.Columns.Add("Planned Finish", 90);
            Controls.Add(lvwCandidates);
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            this.editor = editor;
            UpdateView();
        }

        public override void Refresh()
        {
            // The rows are rebuilt from the project before the base class repaints, so a refresh
            // also picks up changes to the work plan.
            UpdateView();
            base.Refresh();
        }

        /// <summary>
        /// Makes the selected candidates active tasks of the active work plan.
        /// </summary>
        public void AddSelectedTasks()
        {
            List<ITask> tasks = new List<ITask>();
            foreach (ListViewItem item in lvwCandidates.SelectedItems)
            {
                // Each row's Tag holds the ITask that UpdateView stored there, which is why the
                // cast back is safe.
                tasks.Add((ITask)item.Tag);
            }
            // With no selection, nothing is sent to ProcessManager and the list is left as it is.
            if (tasks.Count > 0)
            {
                new ProcessManager(editor).ActivateTasksInActiveWorkplan(tasks);
                UpdateView();
            }
        }

        private void UpdateView()
        {
            // BeginUpdate and EndUpdate suspend redrawing while every row is cleared and added
            // again.
            lvwCandidates.BeginUpdate();
            lvwCandidates.Items.Clear();
            IWorkPlan workPlan = editor == null ? null : editor.Project.ModelManager.ActiveWorkPlan;
            // WorkPlan.None counts as no active work plan, just like null, and either one leaves
            // the list empty.
            if (workPlan != null && workPlan != WorkPlan.None)
            {
                foreach (ITask task in workPlan.CandidateTasks)
                {
                    ListViewItem item = new ListViewItem(new string[] { task.Activity.WbsNode.Label, task.Name, task.PlannedStart, task.PlannedFinish });
                    item.Tag = task;
                    lvwCandidates.Items.Add(item);
                }
            }
            lvwCandidates.EndUpdate();
        }
    }
}
