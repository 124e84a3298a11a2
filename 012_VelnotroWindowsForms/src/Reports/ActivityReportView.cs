/*
 * Shows one activity report (tasks, outputs or documents) for all parties or one responsible
 * party, either as a list table or as a dated line chart with a "Baseline" series and an "Actual"
 * series. Initialise must be called first: it stores the statistics source and sets up the chart
 * axes, the week labels and two empty series. Refresh then refills the table, loads both series
 * for the current report type and party, and sets which of the table and the chart panel is
 * visible. The save, preview, print and render members all act on that same chart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Math;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Common.Helpers;
using C1.Win.C1Chart;

namespace Velnotro.Windows.Forms.Reports
{
    public partial class ActivityReportView : UserControl, IReportView
    {
        /// <summary>
        /// Set only by Initialise; the table, the chart set-up and every series update read their
        /// statistics from it, so it must be set before Refresh.
        /// </summary>
        private StatisticsHelper statisticsHelper;
        /// <summary>
        /// Holds the two series made by InitialiseChart in a fixed order: index 0 is Baseline and
        /// index 1 is Actual. DisplayActivityLine picks a series by that position.
        /// </summary>
        private List<ChartDataSeries> chartDataSeriesList;
        private ActivityReportType activityReportType;

        /// <summary>
        /// Setting either flag to true clears the other, but setting one to false leaves the other
        /// unchanged. Starting from the table default, setting DisplayChart true and then false
        /// leaves both false, and then neither view is shown.
        /// </summary>
        private bool displayChart;
        /// <summary>
        /// None stands for all parties and gives the chart header "For All".
        /// </summary>
        private ResponsibleEntity responsibleEntity = (ResponsibleEntity)ResponsibleEntity.None;
        private bool displayTable = true;

        /// <summary>
        /// Creates a new instance of <c>ActivityReportView</c>.
        /// </summary>
        public ActivityReportView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the <c>ResponsibleEntity</c>.
        /// </summary>
        /// <value>The responsible entity.</value>
        public ResponsibleEntity ResponsibleEntity
        {
            get { return responsibleEntity; }
            set { responsibleEntity = value; }
        }

        public ActivityReportType ActivityReportType
        {
            get { return activityReportType; }
            set { activityReportType = value; }
        }


        public string Heading
        {
            // The report type's display text forms the first part of the chart header.
            get { return EnumHelper<ActivityReportType>.GetDisplayText(activityReportType); }
        }

        /// <summary>
        /// Returns true if the chart is to be displayed; otherwise false.
        /// </summary>
        /// <value><c>true</c> if [display chart]; else, <c>false</c>.</value>
        public bool DisplayChart
        {
            get { return displayChart; }
            set
            {
                displayChart = value;
                if (displayChart)
                {
                    displayTable = false;
                }
            }
        }

        /// <summary>
        /// Returns true if the table is to be displayed; otherwise false.
        /// </summary>
        /// <value><c>true</c> if [display table]; else, <c>false</c>.</value>
        public bool DisplayTable
        {
            get { return displayTable; }
            set
            {
                displayTable = value;
                if (displayTable)
                {
                    displayChart = false;
                }
            }
        }

        public string ListView
        {
            get { return activityReportListView.ToString(); }
        }

        public ListView ReportListView
        {
            get { return activityReportListView; }
        }

        public ListView.ListViewItemCollection ListViewItems
        {
            get { return activityReportListView.Items; }
        }

        public string ColumnHeadingString
        {
            get { return activityReportListView.ColumnHeadingString(); }
        }

        public void Initialise(StatisticsHelper statisticsHelper)
        {
            // Stored before InitialiseChart because the chart set-up reads the week dates from it.
            this.statisticsHelper = statisticsHelper;

            // The axes, labels and series are built only here. Later Refresh calls refill only the
            // series data, so the X labels keep the dates read at this point.
            InitialiseChart();
        }

        /// <summary>
        /// Refreshes the table and chart with current data.
        /// </summary>
        public override void Refresh()
        {
            // Data is loaded before visibility is set, so the control that becomes visible already
            // holds current values.
            UpdateTableView();
            UpdateChartData();

            SetReportVisibility();

            base.Refresh();
        }

        #region IReportView Members 

        public void SaveChart(string fileName, int filterIndex)
        {
            // filterIndex is mapped to a format by GetImageFormatFromDlg, and the image takes the
            // control's current width and height.
            c1ChartProgress.SaveImage(fileName, GetImageFormatFromDlg(filterIndex), GetChartSize(c1ChartProgress));
        }

        public void PrintSetup()
        {
            c1ChartProgress.PrintSetup();
        }

        public void PreviewChart()
        {
            using (ChartPreviewDialog chartPreviewDialog = new ChartPreviewDialog())
            using (Image chartImage = c1ChartProgress.GetImage())
            {
                // The dialog gets a snapshot of the chart as it is at the time of the call.
                chartPreviewDialog.Image = chartImage;
                chartPreviewDialog.ShowDialog(this);
            }
        }
        
        public void PrintChart()
        {
            c1ChartProgress.PrintChart(PrintScaleEnum.ScaleToFit);
        }

        public System.Drawing.Imaging.Metafile RenderImage()
        {
            // The chart image is requested in EMF form, so the result is cast to Metafile.
            return (Metafile)c1ChartProgress.GetImage(ImageFormat.Emf);
        }

        public C1Chart RenderChart()
        {
            return c1ChartProgress;
        }

        #endregion

        /// <summary>
        /// Returns the image format based on the provided selection index.
        /// </summary>
        private ImageFormat GetImageFormatFromDlg(int index)
        {
            int strategy = index;

            // Indices 1 to 5 map in order to Bmp, Emf, Gif, Jpeg and Png. Any other value, such as
            // 0 or 6, falls through to the Bmp return.
            switch (strategy)
            {
                case 1: return ImageFormat.Bmp;
                case 2: return ImageFormat.Emf;
                case 3: return ImageFormat.Gif;
                case 4: return ImageFormat.Jpeg;
                case 5: return ImageFormat.Png;
            }
            // default is BMP
            return ImageFormat.Bmp;
        }

        /// <summary>
        /// Returns the size of the chart.
        /// </summary>
        private Size GetChartSize(C1Chart c1Chart)
        {
            Size chartSize = Size.Empty;

            // Any exception while reading the size gives back Size.Empty instead of passing the
            // exception on.
            try
            {
                chartSize.Width = c1Chart.Width;
                chartSize.Height = c1Chart.Height;
            }
            catch
            {
                chartSize = Size.Empty;
            }

            return chartSize;
        }

        /// <summary>
        /// Updates the table data and displays the report.
        /// </summary>
        private void UpdateTableView()
        {
            // The list is rebuilt from the same helper, party and report type that the chart uses.
            activityReportListView.Show(statisticsHelper, responsibleEntity, activityReportType);
        }

        private void SetReportVisibility()
        {
            // Reads the properties, so each control follows the flags as they stand after the last
            // setter call.
            activityReportListView.Visible = DisplayTable;
            pnlChart.Visible = DisplayChart;
        }

        /// <summary>
        /// Initialises the chart.
        /// </summary>
        private void InitialiseChart()
        {
            c1ChartProgress.BackColor = VelnotroDialog.Light;

            // Only the first chart group is used. XYPlot lets the X values be dates.
            var chartGroup = c1ChartProgress.ChartGroups[0];
            chartGroup.ChartType = Chart2DTypeEnum.XYPlot;

            Axis axisX = c1ChartProgress.ChartArea.AxisX;
            // With ValueLabels, only the labels added below appear on the X axis. They are dates
            // rotated 45 degrees.
            axisX.AnnoFormat = FormatEnum.DateGeneral;
            axisX.AnnoFormatString = "d";

            axisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
            axisX.AnnotationRotation = 45;

            ValueLabelsCollection valueLabelsCollection = c1ChartProgress.ChartArea.AxisX.ValueLabels;

            Axis axisY = c1ChartProgress.ChartArea.AxisY;
            axisY.Text = "Tasks";
            // Both origin and minimum are pinned to zero, so the Y axis always starts at zero.
            axisY.Origin = 0;
            axisY.Min = 0;

            // Label dates always come from the baseline task statistics for the party set at this
            // time, even when outputs or documents are charted later.
            SortedList<DateTime, int> dateToStatisticsList = statisticsHelper.GetActivityStatisticsList(responsibleEntity, ActivityReportType.ActivitiesCompletedToDate, true);
            int weekInterval = GetWeekInterval(dateToStatisticsList);

            // Only every weekInterval-th week gets a label. With 30 weeks the interval is 4, so
            // positions 0, 4, 8 … 28 are labelled, giving 8 labels.
            int pos = 0;
            // Cleared first so that calling Initialise again does not duplicate labels.
            valueLabelsCollection.Clear();
            foreach (KeyValuePair<DateTime, int> kvpair in dateToStatisticsList)
            {
                if (pos % weekInterval == 0)
                {
                    valueLabelsCollection.Add(kvpair.Key, ProjectWriter.FormatDate(kvpair.Key));
                }
                pos++;
            }

            ChartDataSeriesCollection chartDataSeriesCollection = c1ChartProgress.ChartGroups[0].ChartData.SeriesList;
            // Clearing the collection leaves only the two series added below, so their positions
            // match chartDataSeriesList.
            chartDataSeriesCollection.RemoveAll();

            chartDataSeriesList = new List<ChartDataSeries>();
            {
                ChartDataSeries chartDataSeries = chartDataSeriesCollection.AddNewSeries();
                chartDataSeries.Label = "Baseline";
                chartDataSeries.TooltipText = "Baseline";
                chartDataSeries.TooltipTextLegend = "Baseline";
                chartDataSeries.LineStyle.Thickness = 2;
                // A symbol size of 0 and no shape draw each series as a plain line.
                chartDataSeries.SymbolStyle.Size = 0;
                chartDataSeries.SymbolStyle.Shape = SymbolShapeEnum.None;

                chartDataSeriesList.Add(chartDataSeries);
            }
            {
                ChartDataSeries chartDataSeries = chartDataSeriesCollection.AddNewSeries();
                chartDataSeries.Label = "Actual";
                chartDataSeries.TooltipText = "Actual";
                chartDataSeries.TooltipTextLegend = "Actual";
                chartDataSeries.LineStyle.Thickness = 2;
                chartDataSeries.SymbolStyle.Size = 0;
                chartDataSeries.SymbolStyle.Shape = SymbolShapeEnum.None;

                chartDataSeriesList.Add(chartDataSeries);
            }

            {
                Legend legend = c1ChartProgress.Legend;
                legend.Compass = CompassEnum.East;
                // The legend sits on the east side and has no title text.
                legend.Text = "";
            }
        }

        /// <summary>
        /// Week counts below 14 give 1, 14 to 26 give 2, 27 to 52 give 4, 53 to 78 give 6, 79 to
        /// 104 give 8, and 105 or more give 13. The result is never zero, so the modulo in
        /// InitialiseChart cannot divide by zero. An empty list gives 1 and no labels.
        /// </summary>
        private int GetWeekInterval(SortedList<DateTime, int> dateToStatisticList)
        {
            int weekInterval;

            int dueCount = dateToStatisticList.Count;
            if (dueCount < 14)
            {
                weekInterval = 1; // display 1 in every 1 week
            }
            else if (dueCount < 27)
            {
                weekInterval = 2; // display 1 in every 2 weeks
            }
            else if (dueCount < 53)
            {
                weekInterval = 4; // display 1 in every 4 weeks
            }
            else if (dueCount < 79)
            {
                weekInterval = 6; // display 1 in every 6 weeks
            }
            else if (dueCount < 105)
            {
                weekInterval = 8; // display 1 in every 8 weeks
            }
            else
            {
                weekInterval = 13; // display 1 in every 13 weeks ( 1 quarter )
            }
            return weekInterval;
        }

        private void UpdateChartData()
        {
            if (responsibleEntity == ResponsibleEntity.None)
            {
                c1ChartProgress.Header.Text = String.Format("{0} For All", Heading);
            }
            else
            {
                // The party appears in the header through its string form.
                c1ChartProgress.Header.Text = String.Format("{0} For {1}", Heading, responsibleEntity);
            }

            Axis axisY = c1ChartProgress.ChartArea.AxisY;
            // Any other report type keeps the Y-axis text set earlier.
            switch (activityReportType)
            {
                case ActivityReportType.ActivitiesCompletedToDate: axisY.Text = "Tasks"; break;
                case ActivityReportType.OutputsProducedToDate: axisY.Text = "Outputs"; break;
                case ActivityReportType.DocumentsProducedToDate: axisY.Text = "Documents"; break;
            }

            // Baseline goes into series 0 first, then Actual into series 1.
            DisplayActivityLine(activityReportType, true);
            DisplayActivityLine(activityReportType, false);
        }

        private void DisplayActivityLine(ActivityReportType activityReportType, bool baseline)
        {
            // The list is sorted by date, so the key and value arrays copied below line up by
            // position.
            var countWeekToValue = statisticsHelper.GetActivityStatisticsList(responsibleEntity, activityReportType, baseline);

            int[] valueArray = new int[countWeekToValue.Count];
            countWeekToValue.Values.CopyTo(valueArray, 0);

            ChartDataSeries dataSeries;
            if (baseline)
            {
                dataSeries = chartDataSeriesList[0];
            }
            else
            {
                dataSeries = chartDataSeriesList[1];
            }
            dataSeries.X.Clear();
            dataSeries.Y.Clear();

            // When FindMax finds no value above zero, the series is emptied, hidden and dropped
            // from the legend. A report with no activity therefore shows no flat line.
            if (statisticsHelper.FindMax(valueArray) > 0)
            {
                // Lengths are set to the week count before the arrays are copied in, so X and Y
                // hold one point per week.
                dataSeries.X.Length = countWeekToValue.Count;
                dataSeries.Y.Length = countWeekToValue.Count;

                DateTime[] dateArray = new DateTime[countWeekToValue.Count];
                countWeekToValue.Keys.CopyTo(dateArray, 0);

                dataSeries.X.CopyDataIn(dateArray);
                dataSeries.Y.CopyDataIn(valueArray);

                dataSeries.LegendEntry = true;
                dataSeries.Display = SeriesDisplayEnum.Show;
            }
            else
            {
                dataSeries.X.Length = 0;
                dataSeries.Y.Length = 0;

                dataSeries.LegendEntry = false;
                dataSeries.Display = SeriesDisplayEnum.Hide;
            }
        }
    }
}
