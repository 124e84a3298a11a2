// SCAFFOLD
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using C1.Win.C1Chart;
using Velnotro.Modelling.Math;

namespace Velnotro.Windows.Forms.Reports
{
    public class ReasonReportView : UserControl, IReportView
    {
        public bool DisplayChart { get; set; }
        public bool DisplayTable { get; set; }
        public ReasonReportType ReasonReportType { get; set; }

        public string ListView
        {
            get { throw new NotImplementedException(); }
        }

        public ListView.ListViewItemCollection ListViewItems
        {
            get { throw new NotImplementedException(); }
        }

        public string ColumnHeadingString
        {
            get { throw new NotImplementedException(); }
        }

        public void SaveChart(string fileName, int filterIndex) { throw new NotImplementedException(); }
        public void PrintSetup() { throw new NotImplementedException(); }
        public void PreviewChart() { throw new NotImplementedException(); }
        public void PrintChart() { throw new NotImplementedException(); }
        public Metafile RenderImage() { throw new NotImplementedException(); }
        public C1Chart RenderChart() { throw new NotImplementedException(); }
    }
}
