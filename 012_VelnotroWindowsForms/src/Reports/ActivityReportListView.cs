// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Math;

namespace Velnotro.Windows.Forms.Reports
{
    public class ActivityReportListView : ListView
    {
        public void Show(StatisticsHelper statisticsHelper, ResponsibleEntity responsibleEntity, ActivityReportType activityReportType) { throw new NotImplementedException(); }
        public string ColumnHeadingString() { throw new NotImplementedException(); }
    }
}
