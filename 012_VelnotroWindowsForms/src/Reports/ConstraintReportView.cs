/*
 * Shows constraint statistics for a project either as a list view or as one of three charts: a pie
 * chart of counts per category, stacked bars per planning period splitting rescheduled work from
 * work at risk, and stacked bars per category and period. Initialise must run first, because it
 * stores the statistics helper and project and builds every chart's series. Refresh then refills
 * the table and the chart for the current report type. It also makes exactly one chart visible.
 * The save, print and preview methods act on that visible chart, while RenderImage and RenderChart
 * pick a chart by report type alone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using C1.Win.C1Chart;
using C1.C1Preview;

using Velnotro.Common.Helpers;

using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Math;

namespace Velnotro.Windows.Forms.Reports
{
    public partial class ConstraintReportView : UserControl, IReportView
    {
        /// <summary>
        /// Set only by Initialise. The table update and the axis and series building read it, so
        /// Refresh before Initialise has no project to work from.
        /// </summary>
        private Project project;
        /// <summary>
        /// Supplies every count shown here; like the project, it is null until Initialise.
        /// </summary>
        private StatisticsHelper statisticsHelper;
        
        private ResponsibleEntity responsibleEntity = (ResponsibleEntity)ResponsibleEntity.None;
        /// <summary>
        /// Chooses both the list view content and which of the three charts UpdateChartData fills
        /// and shows.
        /// </summary>
        private ConstraintReportType constraintReportType = ConstraintReportType.AllConstraintsByPeriod;
                
        /// <summary>
        /// Links each constraint type to its series in the category-and-period chart. It is built
        /// once in Initialise, so a type must be in the model at that point to be found later when
        /// the data is updated.
        /// </summary>
        private Dictionary<ConstraintType, ChartDataSeries> constraintTypeToChartDataSeriesMap;
        /// <summary>
        /// Holds the two bar series of the by-period chart in creation order: index 0 is
        /// rescheduled work and index 1 is work at risk. UpdateChartData passes those same indexes.
        /// </summary>
        private List<ChartDataSeries> chartDataSeriesList;
        
        /// <summary>
        /// The table is shown by default; the two flags are kept from both being true by the
        /// setters below.
        /// </summary>
        private bool displayTable = true;
        private bool displayChart;

        public ConstraintReportView()
        {
            InitializeComponent();
        }

        public ResponsibleEntity ResponsibleEntity
        {
            get { return responsibleEntity; }
            set { responsibleEntity = value; }
        }

        public ConstraintReportType ConstraintReportType
        {
            get { return constraintReportType; }
            set { constraintReportType = value; }
        }

        /// <summary>
        /// The display text of the current report type, used as the header of whichever chart is
        /// updated.
        /// </summary>
        public string Heading
        {
            get { return EnumHelper<ConstraintReportType>.GetDisplayText(constraintReportType); }
        }

        /// <summary>
        /// Setting true also turns the table off. Setting false leaves the table flag alone, so
        /// both flags can end up false and neither view is shown.
        /// </summary>
        public bool DisplayChart
        {
            get { return displayChart; }
            set
            {
                displayChart = value;
                if (displayChart) displayTable = false;
            }
        }

        /// <summary>
        /// Mirror of DisplayChart: true clears the chart flag, false leaves it as it was.
        /// </summary>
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
            get { return constraintReportListView.ToString(); }
        }

        public System.Windows.Forms.ListView ReportListView
        {
            get { return constraintReportListView; }
        }
        
        public System.Windows.Forms.ListView.ListViewItemCollection ListViewItems
        {
            get { return constraintReportListView.Items;}
        }

        public string ColumnHeadingString
        {
            get { return constraintReportListView.ColumnHeadingString(); }
        }

        /// <summary>
        /// Must be called before Refresh. It builds all three charts at once, including the pie
        /// chart, whose data is read only here and not on later refreshes.
        /// </summary>
        public void Initialise(StatisticsHelper statisticsHelper)
        {
            this.statisticsHelper = statisticsHelper;
            this.project = (Project)statisticsHelper.Project; 

            InitialiseChart();
        }

        /// <summary>
        /// Refills the table and the chart for the current report type, then applies the
        /// table/chart flags to the list view and chart panel before the base redraw.
        /// </summary>
        public override void Refresh()
        {
            UpdateTableView();
            UpdateChartData();

            SetReportVisibility();
            pnlChart.Visible = DisplayChart;

            base.Refresh();
        }

        #region Save, print and preview one chart as required

        /// <summary>
        /// Saves whichever chart is visible, checking them in a fixed order. UpdateChartData leaves
        /// at most one visible, so this is the current report; if none is visible nothing is
        /// written. The format comes from the dialog filter index, and the size comes from the
        /// chart's current on-screen size.
        /// </summary>
        public void SaveChart(string fileName, int filterIndex)
        {
            if (c1ChartProgress.Visible)
                c1ChartProgress.SaveImage(fileName, GetImageFormatFromDlg(filterIndex), GetChartSize(c1ChartProgress));
            else if (c1ChartProgress2.Visible)
                c1ChartProgress2.SaveImage(fileName, GetImageFormatFromDlg(filterIndex), GetChartSize(c1ChartProgress2));
            else if (c1ChartProgress3.Visible)
                c1ChartProgress3.SaveImage(fileName, GetImageFormatFromDlg(filterIndex), GetChartSize(c1ChartProgress3));
        }

        /// <summary>
        /// Opens the chart library's print setup for the first visible chart; does nothing if no
        /// chart is visible.
        /// </summary>
        public void PrintSetup()
        {
            if (c1ChartProgress.Visible)
                c1ChartProgress.PrintSetup();
            else if (c1ChartProgress2.Visible)
                c1ChartProgress2.PrintSetup();
            else if (c1ChartProgress3.Visible)
                c1ChartProgress3.PrintSetup();
        }

        /// <summary>
        /// Copies the visible chart's image into a new preview dialog and shows it modally over
        /// this control.
        /// </summary>
        public void PreviewChart()
        {
            using (ChartPreviewDialog chartPreviewDialog = new ChartPreviewDialog())
            {
                if (c1ChartProgress.Visible)
                    chartPreviewDialog.Image = c1ChartProgress.GetImage();
                else if (c1ChartProgress2.Visible)
                    chartPreviewDialog.Image = c1ChartProgress2.GetImage();
                else if (c1ChartProgress3.Visible)
                    chartPreviewDialog.Image = c1ChartProgress3.GetImage();
                chartPreviewDialog.ShowDialog(this);
                if (chartPreviewDialog.Image != null)
                    chartPreviewDialog.Image.Dispose();
            }
        }

        /// <summary>
        /// Prints the first visible chart, scaled to fit the page.
        /// </summary>
        public void PrintChart()
        {
            if (c1ChartProgress.Visible)
                c1ChartProgress.PrintChart(PrintScaleEnum.Fit);
            else if (c1ChartProgress2.Visible)
                c1ChartProgress2.PrintChart(PrintScaleEnum.Fit);
            else if (c1ChartProgress3.Visible)
                c1ChartProgress3.PrintChart(PrintScaleEnum.Fit);
        }

        /// <summary>
        /// Unlike the save and print methods, this picks the chart by report type rather than by
        /// visibility, so it works while the table is shown. It asks for an EMF image and casts it
        /// to Metafile; an unknown type gives null.
        /// </summary>
        public System.Drawing.Imaging.Metafile RenderImage()
        {
            switch (constraintReportType)
            {
                case ConstraintReportType.ConstraintsByCategoryInCurrentPeriod:
                    return (System.Drawing.Imaging.Metafile)c1ChartProgress.GetImage(System.Drawing.Imaging.ImageFormat.Emf);
                case ConstraintReportType.AllConstraintsByPeriod:
                    return (System.Drawing.Imaging.Metafile)c1ChartProgress2.GetImage(System.Drawing.Imaging.ImageFormat.Emf);
                case ConstraintReportType.ConstraintsByCategoryAndPeriod:
                    return (System.Drawing.Imaging.Metafile)c1ChartProgress3.GetImage(System.Drawing.Imaging.ImageFormat.Emf);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the chart control for the current report type using the same mapping as
        /// RenderImage, or null for an unknown type.
        /// </summary>
        public C1Chart RenderChart()
        {
            switch (constraintReportType)
            {
                case ConstraintReportType.ConstraintsByCategoryInCurrentPeriod:
                    return c1ChartProgress;
                case ConstraintReportType.AllConstraintsByPeriod:
                    return c1ChartProgress2;
                case ConstraintReportType.ConstraintsByCategoryAndPeriod:
                    return c1ChartProgress3;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps a save dialog filter index, which starts at 1, to an image format in the order Bmp,
        /// Emf, Gif, Jpeg, Png. Any other index, such as 0 or 6, falls back to Bmp.
        /// </summary>
        private System.Drawing.Imaging.ImageFormat GetImageFormatFromDlg(int index)
        {
            switch(index)
            {
                case 1:
                    return System.Drawing.Imaging.ImageFormat.Bmp;
                case 2:
                    return System.Drawing.Imaging.ImageFormat.Emf;
                case 3:
                    return System.Drawing.Imaging.ImageFormat.Gif;
                case 4:
                    return System.Drawing.Imaging.ImageFormat.Jpeg;
                case 5:
                    return System.Drawing.Imaging.ImageFormat.Png;
                default:
                    return System.Drawing.Imaging.ImageFormat.Bmp;
                
            }
        }

        /// <summary>
        /// Reads the chart's width and height. If reading them throws, Size.Empty is returned
        /// instead.
        /// </summary>
        private Size GetChartSize(C1Chart c1Chart)
        {
            Size size = Size.Empty;
            try
            {
                size.Width = c1Chart.Width;
                size.Height = c1Chart.Height;
            }

            catch
            {
                size = Size.Empty;
            }

            return size;
        }

        #endregion Save, print and preview one chart as required

        #region Methods: viewing

        /// <summary>
        /// The list view builds its own rows from the project, the statistics and the report type.
        /// </summary>
        private void UpdateTableView()
        {
            constraintReportListView.Show(project, statisticsHelper, constraintReportType);
        }

        /// <summary>
        /// Only the flags decide visibility here; which chart inside the panel is shown is set by
        /// UpdateChartData.
        /// </summary>
        private void SetReportVisibility()
        {
            constraintReportListView.Visible = this.DisplayTable;
            pnlChart.Visible = this.DisplayChart;
        }

        #endregion Methods: viewing

        #region Methods: Chart

        /// <summary>
        /// Builds all three charts whatever the current report type, so switching type later only
        /// needs a Refresh.
        /// </summary>
        private void InitialiseChart()
        {
            InitialiseConstraintChartByCategory();
            InitialiseConstraintChartByPeriod();
            InitialiseConstraintChartByCategoryAndPeriod();
        }

        /// <summary>
        /// The category names from the statistics become the pie slices in the order of the sorted
        /// list, so slices and colours follow alphabetical key order.
        /// </summary>
        private void InitialiseConstraintChartByCategory()
        {
            SortedList<string, int> typeToStatisticList = statisticsHelper.GetConstraintStatisticsList();
            MakePieChart(typeToStatisticList);
        }

        /// <summary>
        /// Each category becomes its own series with a single point at x = 1, so each series draws
        /// one slice. Colour and label are tied to the series by its position in the list.
        /// </summary>
        private void MakePieChart(SortedList<string, int> typeToStatisticList)
        {
            c1ChartProgress.BackColor = VelnotroDialog.Light;
            c1ChartProgress.Legend.Visible = false;

            ChartGroup chartGroup = c1ChartProgress.ChartGroups[0];
            chartGroup.ChartType = Chart2DTypeEnum.Pie;
            ChartData chartData = chartGroup.ChartData;
            chartData.SeriesList.Clear();

            LabelsCollection labelCollection = c1ChartProgress.ChartLabels.LabelsCollection;
            labelCollection.Clear();

            // colours
            Color[] colorValue = GetColorValue();

            // Position of the current category; it is both the colour index and the series index
            // the label attaches to.
            int index = 0;
            foreach (KeyValuePair<string, int> pair in typeToStatisticList)
            {
                // add a series
                ChartDataSeries chartDataSeries = chartData.SeriesList.AddNewSeries();
                // One point per series: the y value is the category's count, and the fixed x of 1
                // puts every series at the same place.
                chartDataSeries.PointData.Length = 1;
                chartDataSeries.PointData[0] = new PointF(1, pair.Value);
                // sets the chart colors
                chartDataSeries.LineStyle.Color = colorValue[index % colorValue.Length];
                // The label is attached by data index to point 0 of the series at the same
                // position, so it follows its own slice. The legend is hidden above, so these
                // labels are the only key to the slices.
                C1.Win.C1Chart.Label label = labelCollection.AddNewLabel();
                label.AttachMethod = AttachMethodEnum.DataIndex;
                AttachMethodData attachMethodData = label.AttachMethodData;
                attachMethodData.GroupIndex = 0;
                attachMethodData.PointIndex = 0;
                attachMethodData.SeriesIndex = index;
                // For example, a category named "Materials" with count 5 is shown as "Materials
                // (5)". Names longer than 40 characters are cut to 37 characters plus "...".
                label.Text = string.Format("{0} ({1})", LimitStringLength(pair.Key, 40), pair.Value);
                label.Compass = LabelCompassEnum.Northeast;
                label.Connected = true;
                label.Offset = 10;
                label.Visible = true;
                index++;

            }
        }
        
        /// <summary>
        /// Sets up the stacked bar chart with two fixed series; their data is filled later by
        /// UpdateConstraintChartByPeriod on each Refresh.
        /// </summary>
        private void InitialiseConstraintChartByPeriod()
        {
            c1ChartProgress2.BackColor = VelnotroDialog.Light;
            ChartGroup chartGroup = c1ChartProgress2.ChartGroups[0];
            chartGroup.ChartType = Chart2DTypeEnum.Bar;
            chartGroup.Stacked = true;

            Area chartArea = c1ChartProgress2.ChartArea;
            // The X axis is labelled at each work plan's focus period end date instead of at
            // automatic date ticks.
            SetWorkplanAxisForChart(chartArea);

            chartArea.AxisY.Text = "Constraints";
            // Pins the count axis to start at zero so the stacked bars always rise from the
            // baseline.
            chartArea.AxisY.Origin = 0;
            chartArea.AxisY.Min = 0;
            
            // Clearing the existing series first means the two AddNewSeries calls below give
            // series 0 and 1 here, matching the indexes used on update.
            chartGroup.ChartData.SeriesList.RemoveAll();
            chartDataSeriesList = new List<ChartDataSeries>();

            ChartDataSeries chartDataSeries;
            // rescheduled due to constraint
            chartDataSeries = chartGroup.ChartData.SeriesList.AddNewSeries();
            chartDataSeries.Label = "Constraints leading to rescheduled work";
            chartDataSeries.TooltipText = "Constraints leading to rescheduled work";
            chartDataSeries.TooltipTextLegend = "Constraints leading to rescheduled work";
            chartDataSeries.FillStyle.FillType = FillTypeEnum.Solid;
            chartDataSeriesList.Add(chartDataSeries);
            // working at risk
            chartDataSeries = chartGroup.ChartData.SeriesList.AddNewSeries();
            chartDataSeries.Label = "Constraints ignored: working at risk";
            chartDataSeries.TooltipText = "Constraints ignored: working at risk";
            chartDataSeries.TooltipTextLegend = "Constraints ignored: working at risk";
            chartDataSeries.FillStyle.FillType = FillTypeEnum.Solid;
            chartDataSeriesList.Add(chartDataSeries);

            Legend legend = c1ChartProgress2.Legend;
            legend.Compass = CompassEnum.North;
            legend.Text = "Type of Constraint";

        }

        /// <summary>
        /// Replaces the X axis annotations with one value label per work plan. Each label is placed
        /// at the plan's focus period finish date and shows that date formatted for the project.
        /// </summary>
        private void SetWorkplanAxisForChart(Area chartArea)
        {
            Axis axisX = chartArea.AxisX;
            ValueLabelsCollection valueLabelsCollection = axisX.ValueLabels;
            axisX.AnnoFormat = FormatEnum.DateTimeGeneral;
            axisX.AnnoFormatString = "d";
            // ValueLabels mode means only the positions added below are annotated; the rotation
            // keeps adjacent date labels from overlapping.
            axisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
            axisX.AnnotationRotation = 45;
            valueLabelsCollection.Clear();

            WorkPlan workPlan;
            // Each item is cast to WorkPlan to reach its focus period. The labels follow the
            // enumeration order of the model's work plans.
            foreach (IWorkPlan item in project.ModelManager.WorkPlans)
            {
                workPlan = (WorkPlan)item;
                valueLabelsCollection.Add(workPlan.FocusPeriod.Finish, ProjectWriter.FormatDate(workPlan.FocusPeriod.Finish));
            }
        }

        /// <summary>
        /// Builds one stacked series per constraint type known at this moment and records each
        /// series in the map, so updates can find a type's series without relying on list position.
        /// </summary>
        private void InitialiseConstraintChartByCategoryAndPeriod()
        {
            c1ChartProgress3.BackColor = VelnotroDialog.Light;
            ChartGroup chartGroup = c1ChartProgress3.ChartGroups[0];
            chartGroup.ChartType = Chart2DTypeEnum.Bar;
            chartGroup.Stacked = true;

            Area chartArea = c1ChartProgress3.ChartArea;
            SetWorkplanAxisForChart(chartArea);

            chartArea.AxisY.Text = "Constraints";
            chartArea.AxisY.Origin = 0;
            chartArea.AxisY.Min = 0;

            constraintTypeToChartDataSeriesMap = new Dictionary<ConstraintType, ChartDataSeries>();
            
            chartGroup.ChartData.SeriesList.RemoveAll();
            // Series are added in the model's constraint type order, so the stacking and legend
            // order follow that order.
            foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
            {
                ChartDataSeries chartDataSeries = chartGroup.ChartData.SeriesList.AddNewSeries();
                chartDataSeries.Label = LimitStringLength(constraintType.Name, 40);
                chartDataSeries.TooltipText = constraintType.ToString();
                chartDataSeries.TooltipTextLegend = constraintType.ToString();
                chartDataSeries.LineStyle.Thickness = 2;
                constraintTypeToChartDataSeriesMap.Add(constraintType, chartDataSeries);
            }

            Legend legend = c1ChartProgress3.Legend;
            legend.Compass = CompassEnum.North;
            legend.Text = "Constraint Category";
        }
        
        /// <summary>
        /// Twenty-four colours in which the second twelve repeat the first twelve, so colours start
        /// repeating after twelve categories. For example, the thirteenth category (index 12) is
        /// red like the first. The caller wraps with a modulo beyond twenty-four.
        /// </summary>
        private System.Drawing.Color[] GetColorValue()
        {
            return new Color[]{
                                  Color.Red,
                                  Color.Tan,
                                  Color.LightGreen,

                                  Color.MediumTurquoise,
                                  Color.Blue,
                                  Color.Magenta,

                                  Color.GreenYellow,
                                  Color.LightBlue,
                                  Color.MediumVioletRed,

                                  Color.SaddleBrown,
                                  Color.DarkGreen,
                                  Color.Cyan,
                                  // repeat
                                  Color.Red,
                                  Color.Tan,
                                  Color.LightGreen,

                                  Color.MediumTurquoise,
                                  Color.Blue,
                                  Color.Magenta,

                                  Color.GreenYellow,
                                  Color.LightBlue,
                                  Color.MediumVioletRed,

                                  Color.SaddleBrown,
                                  Color.DarkGreen,
                                  Color.Cyan
                              };
        }

        /// <summary>
        /// Fills the chart for the current report type, sets its header and makes only that chart
        /// visible. An unknown type changes nothing, so the previous chart stays shown.
        /// </summary>
        private void UpdateChartData()
        {
            switch (constraintReportType)
            {
                // The pie chart's data is not rebuilt here; only the header and visibility change.
                case ConstraintReportType.ConstraintsByCategoryInCurrentPeriod:
                    c1ChartProgress.Header.Text = Heading;
                    c1ChartProgress.Visible = true;
                    c1ChartProgress2.Visible = false;
                    c1ChartProgress3.Visible = false;
                    break;

                case ConstraintReportType.AllConstraintsByPeriod:
                    // False with index 0 fills the rescheduled-work series and true with index 1
                    // fills the work-at-risk series; the pairs must match the order the series
                    // were created in.
                    UpdateConstraintChartByPeriod(false, 0);
                    UpdateConstraintChartByPeriod(true, 1);
                    c1ChartProgress2.Header.Text = Heading;
                    c1ChartProgress.Visible = false;
                    c1ChartProgress2.Visible = true;
                    c1ChartProgress3.Visible = false;
                    break;

                case ConstraintReportType.ConstraintsByCategoryAndPeriod:
                    UpdateConstraintChartByCategoryAndPeriod();
                    c1ChartProgress3.Header.Text = Heading;
                    c1ChartProgress.Visible = false;
                    c1ChartProgress2.Visible = false;
                    c1ChartProgress3.Visible = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Loads per-period counts for either rescheduled work or work at risk into one by-period
        /// series. A series whose counts fail the FindMax check is emptied and hidden, along with
        /// its legend entry.
        /// </summary>
        private void UpdateConstraintChartByPeriod(bool workAtRisk, int index)
        {
            // The keys are period dates and are kept sorted by the SortedList, so the X values
            // copied below run in ascending date order.
            SortedList<DateTime, int> periodToStatistic = statisticsHelper.GetConstraintStatisticsList(workAtRisk);
            int[] valueList = new int[periodToStatistic.Count];
            periodToStatistic.Values.CopyTo(valueList, 0);

            ChartDataSeries dataSeries = chartDataSeriesList[index];
            dataSeries.X.Clear();
            dataSeries.Y.Clear();

            // Shows the series only when FindMax of the counts is above zero. For example, counts
            // {0, 2, 1} give three bars, while {0, 0, 0} hide the series entirely.
            if (statisticsHelper.FindMax(valueList) > 0)
            {
                dataSeries.X.Length = periodToStatistic.Count;
                dataSeries.Y.Length = periodToStatistic.Count;
                DateTime[] dateTimes = new DateTime[periodToStatistic.Count];
                periodToStatistic.Keys.CopyTo(dateTimes, 0);
                dataSeries.X.CopyDataIn(dateTimes);
                dataSeries.Y.CopyDataIn(valueList);
                dataSeries.LegendEntry = true;
                dataSeries.Display = SeriesDisplayEnum.Show;
            }
            else
            {
                // Lengths are set to zero and the series is hidden, so no empty bars or legend
                // entry remain from an earlier Refresh.
                dataSeries.X.Length = 0;
                dataSeries.Y.Length = 0;
                dataSeries.LegendEntry = false;
                dataSeries.Display = SeriesDisplayEnum.Hide;
            }
        }

        /// <summary>
        /// Applies the same show-or-hide rule as the by-period chart, once per constraint type,
        /// reading each type's counts without the at-risk split.
        /// </summary>
        private void UpdateConstraintChartByCategoryAndPeriod()
        {
            foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
            {
                SortedList<DateTime, int> periodToStatistic = statisticsHelper.GetConstraintStatisticsList(constraintType, false);
                int[] valueList = new int[periodToStatistic.Count];
                periodToStatistic.Values.CopyTo(valueList, 0);

                // The dictionary indexer throws for a type that was not present when Initialise
                // built the map.
                ChartDataSeries dataSeries = constraintTypeToChartDataSeriesMap[constraintType];
                dataSeries.X.Clear();
                dataSeries.Y.Clear();

                if (statisticsHelper.FindMax(valueList) > 0)
                {
                    dataSeries.X.Length = periodToStatistic.Count;
                    dataSeries.Y.Length = periodToStatistic.Count;
                    DateTime[] dateTimes = new DateTime[periodToStatistic.Count];
                    periodToStatistic.Keys.CopyTo(dateTimes, 0);
                    dataSeries.X.CopyDataIn(dateTimes);
                    dataSeries.Y.CopyDataIn(valueList);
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

        #endregion

        #region Helper methods

        /// <summary>
        /// Shortens text for chart labels. If the trimmed text is longer than maxLength, the first
        /// maxLength - 3 characters are kept and "..." is added. For example, 45 characters with
        /// maxLength 40 give 37 characters plus "...", 40 in all.
        /// </summary>
        private string LimitStringLength(string text, int maxLength)
        {
            // A maxLength of 3 or less would leave no room for the ellipsis, so such lengths skip
            // shortening.
            if (maxLength > 3)
            {
                string trimmedText = text.Trim();
                if (trimmedText.Length > maxLength)
                    return trimmedText.Substring(0, maxLength - 3) + "...";
            }
            // Text that needs no shortening is returned as passed in, untrimmed, so surrounding
            // spaces remain.
            return text;
        }

        #endregion Helper methods
    }
}
