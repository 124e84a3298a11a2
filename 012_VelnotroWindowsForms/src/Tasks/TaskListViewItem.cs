// SCAFFOLD
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Tasks
{
    public class TaskListViewItem : ListViewItem
    {
        public TaskListViewItem(ITask task, IWorkPlan workPlan, IProject project, IList<TaskListColumn> taskListColumns, ListView.ColumnHeaderCollection columns)
        {
            throw new NotImplementedException();
        }

        public ITask Task
        {
            get { throw new NotImplementedException(); }
        }

        public void Refresh() { throw new NotImplementedException(); }
    }
}
