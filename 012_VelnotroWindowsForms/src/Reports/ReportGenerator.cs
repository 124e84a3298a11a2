// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Forms.Activities;
using Velnotro.Windows.Forms.Blocks;
using Velnotro.Windows.Forms.Matrix;
using Velnotro.Windows.Forms.Tasks;
using Velnotro.Windows.Forms.UserDefinedCodes;
using Velnotro.Windows.Forms.Wbs;

namespace Velnotro.Windows.Forms.Reports
{
    public class ReportGenerator : IDisposable
    {
        public ReportGenerator(IProjectEditor editor)
        {
            throw new NotImplementedException();
        }

        public string ReportFooter { get; set; }
        public bool LandscapeReport { get; set; }

        public void PreviewWbsTree(WbsTreeView wbsTreeView) { throw new NotImplementedException(); }
        public void PreviewActivityView(ActivityView activityView) { throw new NotImplementedException(); }
        public void PreviewListView(ListView listView, string title, string subtitle, string columnAlignments, bool landscape) { throw new NotImplementedException(); }
        public void PreviewMatrix(MatrixView matrixView) { throw new NotImplementedException(); }
        public void PreviewBlockView(BlockListView blockListView) { throw new NotImplementedException(); }
        public void PreviewCodeTreeView(CodeTreeView codeTreeView, string title) { throw new NotImplementedException(); }
        public void PreviewWorkPlanView(WorkPlanView workPlanView) { throw new NotImplementedException(); }
        public void PreviewTaskView(TaskView taskView, IWorkPlan workPlan) { throw new NotImplementedException(); }
        public void PreviewCurrentWorkPlanTasks(WorkPlanView workPlanView) { throw new NotImplementedException(); }
        public void PreviewAnalysisTable(IReportView reportView, string reportType, string responsibility, bool landscape) { throw new NotImplementedException(); }
        public void PreviewAnalysisChart(IReportView reportView) { throw new NotImplementedException(); }
        public void PreviewAllAnalysisTables() { throw new NotImplementedException(); }
        public void PreviewDashboard() { throw new NotImplementedException(); }
        public void PreviewConstrainedTasks(WorkPlanView workPlanView) { throw new NotImplementedException(); }
        public void PreviewFailedTasks(WorkPlanView workPlanView) { throw new NotImplementedException(); }
        public void Dispose() { throw new NotImplementedException(); }
    }
}
