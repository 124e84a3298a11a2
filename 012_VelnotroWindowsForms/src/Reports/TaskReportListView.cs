// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Math;

namespace Velnotro.Windows.Forms.Reports
{
    public class TaskReportListView : ListView
    {
        public void Show(Project project, StatisticsHelper statisticsHelper, TaskReportType taskReportType) { throw new NotImplementedException(); }
        public void Show(Project project, StatisticsHelper statisticsHelper, ResponsibleEntity responsibleEntity, TaskReportType taskReportType) { throw new NotImplementedException(); }
        public string ColumnHeadingString() { throw new NotImplementedException(); }
    }
}
