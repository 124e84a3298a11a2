/*
 * Shows the reasons for failure of a project's work plans either as a table or as a chart: a pie of
 * the counts per category in the active work plan, bars of all reasons per planning period, or
 * bars stacked by category per period. Initialise stores the statistics helper and its project;
 * Refresh then refills the table and the chart for the report type and shows one of the two.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using C1.Win.C1Chart;
using Velnotro.Common.Helpers;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Math;

namespace Velnotro.Windows.Forms.Reports
{
    public partial class ReasonReportView : UserControl, IReportView
    {
        private Project project;
        private StatisticsHelper statisticsHelper;
        private ReasonReportType reasonReportType = ReasonReportType.AllReasonsForFailureByPeriod;

        /// <summary>
        /// Setting either flag to true clears the other, as in the other report views.
        /// </summary>
        private bool displayTable = true;
        private bool displayChart;

        public ReasonReportView()
        {
            InitializeComponent();
        }

        public ReasonReportType ReasonReportType
        {
            get { return reasonReportType; }
            set { reasonReportType = value; }
        }

        public string Heading
        {
            get { return EnumHelper<ReasonReportType>.GetDisplayText(reasonReportType); }
        }

        public bool DisplayChart
        {
            get { return displayChart; }
            set
            {
                displayChart = value;
                if (displayChart) displayTable = false;
            }
        }

        public bool DisplayTable
        {
            get { return displayTable; }
            set
            {
                displayTable = value;
                if (displayTable) displayChart = false;
            }
        }

        public string ListView
        {
            get { return reasonReportListView.ToString(); }
        }

        public ListView ReportListView
        {
            get { return reasonReportListView; }
        }

        public ListView.ListViewItemCollection ListViewItems
        {
            get { return reasonReportListView.Items; }
        }

        public string ColumnHeadingString
        {
            get { return reasonReportListView.ColumnHeadingString(); }
        }

        /// <summary>
        /// Must be called before Refresh.
        /// </summary>
        public void Initialise(StatisticsHelper statisticsHelper)
        {
            this.statisticsHelper = statisticsHelper;
            this.project = (Project)statisticsHelper.Project;
            c1ChartReasons.BackColor = VelnotroDialog.Light;
        }

        public override void Refresh()
        {
            reasonReportListView.Show(project, statisticsHelper, reasonReportType);
            UpdateChartData();
            reasonReportListView.Visible = DisplayTable;
            pnlChart.Visible = DisplayChart;
            base.Refresh();
        }

        #region Save, print and preview the chart

        public void SaveChart(string fileName, int filterIndex)
        {
            ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Emf, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Png };
            ImageFormat format = filterIndex >= 1 && filterIndex <= formats.Length ? formats[filterIndex - 1] : ImageFormat.Bmp;
            c1ChartReasons.SaveImage(fileName, format, c1ChartReasons.Size);
        }

        public void PrintSetup()
        {
            c1ChartReasons.PrintSetup();
        }

        public void PreviewChart()
        {
            using (ChartPreviewDialog chartPreviewDialog = new ChartPreviewDialog())
            using (Image chartImage = c1ChartReasons.GetImage())
            {
                chartPreviewDialog.Image = chartImage;
                chartPreviewDialog.ShowDialog(this);
            }
        }

        public void PrintChart()
        {
            c1ChartReasons.PrintChart(PrintScaleEnum.Fit);
        }

        public Metafile RenderImage()
        {
            return (Metafile)c1ChartReasons.GetImage(ImageFormat.Emf);
        }

        public C1Chart RenderChart()
        {
            return c1ChartReasons;
        }

        #endregion

        #region Chart

        /// <summary>
        /// Rebuilds the chart's series for the report type: one slice per category, one bar series
        /// of all reasons, or one stacked bar series per category.
        /// </summary>
        private void UpdateChartData()
        {
            ChartGroup chartGroup = c1ChartReasons.ChartGroups[0];
            chartGroup.ChartData.SeriesList.RemoveAll();
            c1ChartReasons.Header.Text = Heading;
            c1ChartReasons.ChartArea.AxisY.Text = "Reasons";
            c1ChartReasons.ChartArea.AxisY.Min = 0;
            c1ChartReasons.ChartArea.AxisX.AnnoFormat = FormatEnum.DateGeneral;
            c1ChartReasons.ChartArea.AxisX.AnnoFormatString = "d";
            chartGroup.Stacked = reasonReportType == ReasonReportType.ReasonsForFailureByCategoryAndPeriod;
            switch (reasonReportType)
            {
                case ReasonReportType.ReasonsForFailureByCategoryInCurrentPeriod:
                    chartGroup.ChartType = Chart2DTypeEnum.Pie;
                    foreach (KeyValuePair<string, int> pair in statisticsHelper.GetActiveReasonStatisticsList())
                    {
                        ChartDataSeries series = chartGroup.ChartData.SeriesList.AddNewSeries();
                        series.Label = string.Format("{0} ({1})", pair.Key, pair.Value);
                        series.X.CopyDataIn(new int[] { 1 });
                        series.Y.CopyDataIn(new int[] { pair.Value });
                    }
                    break;
                case ReasonReportType.AllReasonsForFailureByPeriod:
                    chartGroup.ChartType = Chart2DTypeEnum.Bar;
                    AddPeriodSeries(chartGroup, "Reasons for failure", statisticsHelper.GetReasonStatisticsList());
                    break;
                case ReasonReportType.ReasonsForFailureByCategoryAndPeriod:
                    chartGroup.ChartType = Chart2DTypeEnum.Bar;
                    foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
                    {
                        AddPeriodSeries(chartGroup, constraintType.Name, statisticsHelper.GetReasonStatisticsList(constraintType));
                    }
                    break;
            }
        }

        private static void AddPeriodSeries(ChartGroup chartGroup, string label, SortedList<DateTime, int> periodToStatistic)
        {
            ChartDataSeries series = chartGroup.ChartData.SeriesList.AddNewSeries();
            series.Label = label;
            series.FillStyle.FillType = FillTypeEnum.Solid;
            DateTime[] dates = new DateTime[periodToStatistic.Count];
            int[] values = new int[periodToStatistic.Count];
            periodToStatistic.Keys.CopyTo(dates, 0);
            periodToStatistic.Values.CopyTo(values, 0);
            series.X.CopyDataIn(dates);
            series.Y.CopyDataIn(values);
        }

        #endregion
    }
}
