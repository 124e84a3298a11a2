// SCAFFOLD
using System.Drawing.Imaging;
using C1.Win.C1Chart;

namespace Velnotro.Windows.Forms.Reports
{
    /// <summary>
    /// An analysis report view whose chart can be saved, previewed, printed and rendered.
    /// </summary>
    public interface IReportView
    {
        void SaveChart(string fileName, int filterIndex);
        void PrintSetup();
        void PreviewChart();
        void PrintChart();
        Metafile RenderImage();
        C1Chart RenderChart();
    }
}
