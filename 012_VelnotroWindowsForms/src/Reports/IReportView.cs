using System.Drawing.Imaging;
using System.Windows.Forms;
using C1.Win.C1Chart;

namespace Velnotro.Windows.Forms.Reports
{
    /// <summary>
    /// An analysis report view: a table and a chart of the same figures, whose table can be written
    /// out and whose chart can be saved, previewed, printed and rendered.
    /// </summary>
    public interface IReportView
    {
        string Heading { get; }
        bool DisplayChart { get; set; }
        bool DisplayTable { get; set; }
        string ListView { get; }
        ListView ReportListView { get; }
        ListView.ListViewItemCollection ListViewItems { get; }
        string ColumnHeadingString { get; }
        void SaveChart(string fileName, int filterIndex);
        void PrintSetup();
        void PreviewChart();
        void PrintChart();
        Metafile RenderImage();
        C1Chart RenderChart();
    }
}
