// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    public class TaskExporter : IDisposable
    {
        public TaskExporter(string fileName)
        {
            throw new NotImplementedException();
        }

        public void ExportTask(IProjectEditor editor, IWorkPlan workPlan, ITask task) { throw new NotImplementedException(); }
        public void ExportWorkPlan(IProject project, IWorkPlan workPlan) { throw new NotImplementedException(); }
        public void Dispose() { throw new NotImplementedException(); }
    }
}
