/*
 * Hosts a task performance report that is shown either as a list view table or as one of three
 * C1Chart charts stacked in the same panel, with only one of the two visible at a time. Initialise
 * must be called first: it keeps the statistics helper and its project, and builds the series on
 * all three charts, recording them in a map per responsibility and in a shared indexed list. Each
 * Refresh then refills the table and routes the current report type and responsibility to one
 * chart. That chart's series are loaded from date-sorted statistics lists, and the chart panel or
 * the table is then shown. Save, print and preview act on whichever chart is currently visible.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

using Velnotro.Common.Helpers;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Math;

using C1.Win.C1Chart;

#endregion

namespace Velnotro.Windows.Forms.Reports
{
    public partial class TaskReportView : UserControl, IReportView
    {
        #region Fields 

        /// <summary>
        /// ResponsibleEntity.None selects the report over all responsibilities; any other value
        /// narrows the table, headers and chart data to that one responsibility.
        /// </summary>
        private ResponsibleEntity responsibleEntity = (ResponsibleEntity)ResponsibleEntity.None;
   
        /// <summary>
        /// Taken from the statistics helper in Initialise and null until then, so chart setup and
        /// Refresh must not run earlier.
        /// </summary>
        Project project;
        StatisticsHelper statisticsHelper;
        /// <summary>
        /// Filled once by the chart one setup, with one line series for each responsibility present
        /// at that time; the refresh looks every responsibility up here, so each one must already
        /// have existed when Initialise ran.
        /// </summary>
        Dictionary<ResponsibleEntity, ChartDataSeries> responsibleEntityToChartDataSeriesMap;
        /// <summary>
        /// Position matters: 0 and 1 are chart two's line series, 2 and 3 its bar series, and 4
        /// chart three's single series, added in that order by the setup methods. The labelling and
        /// update methods address them by these indexes.
        /// </summary>
        List<ChartDataSeries> chartDataSeriesList;

        private TaskReportType taskReportType;
        /// <summary>
        /// The table is shown by default; the property setters below keep the two flags from both
        /// being true.
        /// </summary>
        bool displayChart;
        bool displayTable = true;
        #endregion

        #region Constructors 

        public TaskReportView()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties 

        public ResponsibleEntity ResponsibleEntity
        {
            get { return responsibleEntity; }
            set { responsibleEntity = value; }
        }

        public TaskReportType TaskReportType
        {
            get { return taskReportType; }
            set { taskReportType = value; }
        }

        public string Heading
        {
            get { return EnumHelper<TaskReportType>.GetDisplayText(taskReportType); }
        }

        public bool DisplayChart
        {
            get { return displayChart; }
            // Setting true clears DisplayTable, while setting false leaves DisplayTable unchanged,
            // so both can end up false and SetReportVisibility then hides the table and the chart
            // alike.
            set 
            { 
                displayChart = value;
                if (displayChart)
                {
                    displayTable = false;
                }
            }
        }

        public bool DisplayTable
        {
            get { return displayTable; }
            // Mirrors DisplayChart: true clears the chart flag, and false changes nothing else.
            set 
            { 
                displayTable = value;
                if (displayTable)
                {
                    displayChart = false;
                }
            }
        }
     #endregion

        #region Properties: TableListView

        public string ListView 
        {
            get { return this.taskReportListView.ToString(); }
        }

        public System.Windows.Forms.ListView ReportListView
        {
            get
            { return this.taskReportListView; }
        }

        public System.Windows.Forms.ListView.ListViewItemCollection ListViewItems
        {
            get { return this.taskReportListView.Items; }
        }

        public string ColumnHeadingString
        {
            get
            {
                return taskReportListView.ColumnHeadingString();
            }
        }
        #endregion

        #region Methods 

        /// <summary>
        /// Must run before the first Refresh, because chart setup reads the project's work plans
        /// for the x axis and its responsibilities for chart one. Calling it again rebuilds the
        /// series, the map and the shared index list from scratch.
        /// </summary>
        public void Initialise(Velnotro.Modelling.Math.StatisticsHelper statisticsHelper)
        {
            this.statisticsHelper = statisticsHelper;
            this.project = (Project)statisticsHelper.Project;

            InitialiseChart();
        }

        /// <summary>
        /// The table is filled and the chart data updated before visibility is set, so whichever
        /// control becomes visible already holds current data; base.Refresh then repaints.
        /// </summary>
        public override void Refresh()
        {
            UpdateTableView();
            UpdateChartData();
            SetReportVisibility();

            base.Refresh();
        }

        public void SaveChart(string fileName, int filterIndex)
        {
            // Saves the first visible chart, at its on-screen size, in the format picked by
            // filterIndex. A child control's Visible reads false while pnlChart is hidden, so in
            // table mode nothing is written; PrintSetup, PreviewChart and PrintChart behave the
            // same way.
            if (c1ChartProgress.Visible)
                this.c1ChartProgress.SaveImage(fileName, GetImageFormatFromDlg(filterIndex), GetChartSize(c1ChartProgress));
            else if (c1ChartProgress2.Visible)
                this.c1ChartProgress2.SaveImage(fileName, GetImageFormatFromDlg(filterIndex), GetChartSize(c1ChartProgress2));
            else if (c1ChartProgress3.Visible)
                this.c1ChartProgress3.SaveImage(fileName, GetImageFormatFromDlg(filterIndex), GetChartSize(c1ChartProgress3));
        }

        public void PrintSetup()
        {
            if (c1ChartProgress.Visible)
                this.c1ChartProgress.PrintSetup();
            else if (c1ChartProgress2.Visible)
                this.c1ChartProgress2.PrintSetup();
            else if (c1ChartProgress3.Visible)
                this.c1ChartProgress3.PrintSetup();
        }

        public void PreviewChart()
        {
            using (ChartPreviewDialog dlg = new ChartPreviewDialog())
            {
                // The dialog is still shown when no chart is visible, and its Image is then left
                // unset.
                if (c1ChartProgress.Visible)
                    dlg.Image = c1ChartProgress.GetImage();
                else if (c1ChartProgress2.Visible)
                    dlg.Image = c1ChartProgress2.GetImage();
                else if (c1ChartProgress3.Visible)
                    dlg.Image = c1ChartProgress3.GetImage();

                dlg.ShowDialog(this);
                if (dlg.Image != null)
                    dlg.Image.Dispose();
            }
        }

        public void PrintChart()
        {
            if (c1ChartProgress.Visible)
                this.c1ChartProgress.PrintChart(PrintScaleEnum.FitPage);
            else if (c1ChartProgress2.Visible)
                this.c1ChartProgress2.PrintChart(PrintScaleEnum.FitPage);
            else if (c1ChartProgress3.Visible)
                this.c1ChartProgress3.PrintChart(PrintScaleEnum.FitPage);
        }

        public Metafile RenderImage()
        {
            // Returns an EMF rendering cast to Metafile. ProjectLength always uses chart three;
            // otherwise OverdueDays uses chart three and OverallProgress chart two; for the other
            // types no responsibility selects chart one and a single one chart two. For example,
            // WIP for one responsibility yields chart two's image.
            if (taskReportType == TaskReportType.ProjectedProjectLength)
            {
                return (Metafile)c1ChartProgress3.GetImage(ImageFormat.Emf);
            }
            else if (responsibleEntity == ResponsibleEntity.None && taskReportType != TaskReportType.OverdueDays && taskReportType != TaskReportType.OverallProgress)
            {
                return (Metafile)c1ChartProgress.GetImage(ImageFormat.Emf);
            }
            else if (taskReportType == TaskReportType.OverdueDays)
            {
                return (Metafile)c1ChartProgress3.GetImage(ImageFormat.Emf);
            }
            else
            {
                return (Metafile)c1ChartProgress2.GetImage(ImageFormat.Emf);
            }
        }

        public C1Chart RenderChart()
        {
            // OverdueDays and ProjectLength map to chart three and OverallProgress to chart two,
            // whatever the responsibility; the remaining types use chart one for all
            // responsibilities and chart two for a single one.
            switch (taskReportType)
            {
                case TaskReportType.OverdueDays:
                case TaskReportType.ProjectedProjectLength:
                    return c1ChartProgress3;
                case TaskReportType.OverallProgress:
                    return c1ChartProgress2;
                default:
                    if (responsibleEntity == ResponsibleEntity.None)
                    {
                        return c1ChartProgress;
                    }
                    else
                    {
                        return c1ChartProgress2;
                    }
            }
        }

        #endregion

        #region Methods: Saving Chart 

        private System.Drawing.Imaging.ImageFormat GetImageFormatFromDlg(int index)
        {
            // Maps a one-based save dialog filter index to an image format in the order Bmp, Emf,
            // Gif, Jpeg, Png, so index 4 gives Jpeg; 0 or anything above 5 falls back to Bmp. The
            // dialog's filter list must follow this same order.
            switch (index)
            {
                case 1:
                    return ImageFormat.Bmp;
                case 2:
                    return ImageFormat.Emf;
                case 3:
                    return ImageFormat.Gif;
                case 4:
                    return ImageFormat.Jpeg;
                case 5:
                    return ImageFormat.Png;
                default:
                    return ImageFormat.Bmp;
            }
        }

        private System.Drawing.Size GetChartSize(C1Chart c1Chart)
        {
            // Uses the chart's current width and height so the saved image matches what is on
            // screen; if reading them throws, Size.Empty is returned instead.
            System.Drawing.Size sz = System.Drawing.Size.Empty;
            try
            {
                sz.Width = c1Chart.Width;
                sz.Height = c1Chart.Height;
            }
            catch
            {
                sz = System.Drawing.Size.Empty;
            }
            return sz;
        }
        #endregion

        #region Methods: UpdateData

        private void UpdateTableView()
        {
            ShowTaskReportListView();
        }

        #endregion
  
        #region Show ListView

        private void ShowTaskReportListView()
        {
            // ProjectLength is a project-wide figure, so it always uses the overload without a
            // responsibility, as does the all-responsibilities case.
            if (taskReportType == TaskReportType.ProjectedProjectLength || responsibleEntity == ResponsibleEntity.None)
            {
                this.taskReportListView.Show(project, this.statisticsHelper, taskReportType);
            }
            else
            {
                this.taskReportListView.Show(project, this.statisticsHelper, responsibleEntity, taskReportType);
            }  
        }

        #endregion

        #region Set report visibility

        private void SetReportVisibility()
        {
            // Only the outer controls are toggled here; which chart inside pnlChart shows was
            // already settled by UpdateChartData.
            this.taskReportListView.Visible = DisplayTable;
            this.pnlChart.Visible = DisplayChart;
        }

         #endregion

        #region Initialise Chart 

        private void InitialiseChart()
        {
            // Order matters: chart two creates chartDataSeriesList and fills indexes 0 to 3, and
            // chart three then appends index 4. Running chart three's setup first would meet a
            // null list on the first Initialise.
            InitialiseTaskChart1ForAllResponsibilities();
            InitialiseTaskChart2ForSingleResponsibilityProgress();
            InitialiseTaskChart3ForSingleDataSeries();
        }

        #region Initialise Chart1: All responsibilities
        private void InitialiseTaskChart1ForAllResponsibilities()
        {
            // Chart one is a line chart with a percentage y axis starting at zero and one line per
            // responsibility in the project's model. The series list is emptied first so repeated
            // Initialise calls do not pile up series. Legend labels are cut to 40 characters,
            // while tooltips keep the full name.
            c1ChartProgress.BackColor = VelnotroDialog.Light;

            // Configure axes
            c1ChartProgress.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
            Area area = c1ChartProgress.ChartArea;
            SetWorkplanAxisForChart(area);
            area.AxisY.Text = "Percentage";
            area.AxisY.Origin = 0;
            area.AxisY.Min = 0;

            // One chart data series for each responsible entity
            responsibleEntityToChartDataSeriesMap = new Dictionary<ResponsibleEntity,ChartDataSeries>();
            this.c1ChartProgress.ChartGroups[0].ChartData.SeriesList.RemoveAll();
            foreach (ResponsibleEntity entity in this.project.Model.ResponsibleEntities)
            {
                ChartDataSeries chartDataSeries = c1ChartProgress.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                chartDataSeries.Label = LimitStringLength(entity.ToString(), 40);
                chartDataSeries.TooltipText = entity.ToString();
                chartDataSeries.TooltipTextLegend = entity.ToString();;
                chartDataSeries.LineStyle.Thickness = 2;
                chartDataSeries.SymbolStyle.Size = 0;
                chartDataSeries.SymbolStyle.Shape = SymbolShapeEnum.None;

                responsibleEntityToChartDataSeriesMap.Add(entity, chartDataSeries);
            }

            // Configure legend
            Legend legend = this.c1ChartProgress.Legend;
            legend.Compass = CompassEnum.South;
            legend.Text = "Responsibility";

        }

        #endregion

        #region Initialise Chart2: Single responsibility
        private void InitialiseTaskChart2ForSingleResponsibilityProgress()
        {
            // Chart two pairs two line series in group zero, on the left axis, with two bar series
            // added by AddHistogramComparisonChartGroup; both y axes start at zero. Labels are
            // left empty here and set for each report type by SetProgressTypeAndLabelsForChart2.
            c1ChartProgress2.BackColor = VelnotroDialog.Light;

            // Configure axes
            Area area = c1ChartProgress2.ChartArea;
            SetWorkplanAxisForChart(area);
            area.AxisY.Origin = 0;
            area.AxisY2.Origin = 0;
            area.AxisY.Min = 0;
            area.AxisY2.Min = 0;

            // Two data series (left & right axis)
            chartDataSeriesList = new List<ChartDataSeries>();
            ChartGroup chartGroup = c1ChartProgress2.ChartGroups[0];
            chartGroup.ChartData.SeriesList.RemoveAll();
            chartGroup.ChartType = Chart2DTypeEnum.XYPlot;

            ChartDataSeries chartDataSeriesForPercentage = chartGroup.ChartData.SeriesList.AddNewSeries();
            chartDataSeriesForPercentage.LineStyle.Thickness = 2;
            chartDataSeriesForPercentage.SymbolStyle.Size = 0;
            chartDataSeriesForPercentage.SymbolStyle.Shape = SymbolShapeEnum.None;
            chartDataSeriesList.Add(chartDataSeriesForPercentage);

            ChartDataSeries chartDataSeriesTasks = chartGroup.ChartData.SeriesList.AddNewSeries();
            chartDataSeriesTasks.LineStyle.Thickness = 2;
            chartDataSeriesTasks.SymbolStyle.Size = 0;
            chartDataSeriesTasks.SymbolStyle.Shape = SymbolShapeEnum.None;
            chartDataSeriesList.Add(chartDataSeriesTasks);

            AddHistogramComparisonChartGroup();

            // Configure legend
            Legend legend = this.c1ChartProgress2.Legend;
            legend.Compass = CompassEnum.South;
            legend.Text = "Data Type";
        }

        private void AddHistogramComparisonChartGroup()
        {
            // Uses the chart's second group, which C1Chart plots against AxisY2, so the bars get
            // their own scale beside the percentage lines. Its two solid bar series become indexes
            // 2 and 3 of chartDataSeriesList and are drawn side by side, since stacking is off.
            ChartGroup comparisonChart = c1ChartProgress2.ChartGroups[1];
            comparisonChart.ChartType = Chart2DTypeEnum.Bar;
            comparisonChart.Stacked = false;
            comparisonChart.ChartData.SeriesList.RemoveAll();

            ChartDataSeries chartDataActualSercies = comparisonChart.ChartData.SeriesList.AddNewSeries();
            chartDataActualSercies.FillStyle.FillType = FillTypeEnum.Solid;
            chartDataSeriesList.Add(chartDataActualSercies);

            ChartDataSeries chartDataPlannedSercies = comparisonChart.ChartData.SeriesList.AddNewSeries();
            chartDataPlannedSercies.FillStyle.FillType = FillTypeEnum.Solid;
            chartDataSeriesList.Add(chartDataPlannedSercies);
        }

        #endregion

        #region Initialise Chart3: Single chart data series
        private void InitialiseTaskChart3ForSingleDataSeries()
        {
            // Chart three holds one series, index 4 of chartDataSeriesList, and no legend. Its
            // chart type and labels are set again on each refresh by the overdue days or project
            // length setup, because the same series serves both reports.
            c1ChartProgress3.BackColor = VelnotroDialog.Light;

            // Configure axes
            c1ChartProgress3.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
            Area area = c1ChartProgress3.ChartArea;
            SetWorkplanAxisForChart(area);
            area.AxisY.Text = "Project Length (days)";

            // One data series
            this.c1ChartProgress3.ChartGroups[0].ChartData.SeriesList.RemoveAll();

            ChartDataSeries chartDataSeries = c1ChartProgress3.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
            chartDataSeries.LineStyle.Thickness = 2;
            chartDataSeries.SymbolStyle.Size = 0;
            chartDataSeries.SymbolStyle.Shape = SymbolShapeEnum.None;
            chartDataSeriesList.Add(chartDataSeries);

            c1ChartProgress3.Legend.Visible = false;
        }
        #endregion

        private  void SetWorkplanAxisForChart(C1.Win.C1Chart.Area chartArea)
        {
            // Places one x axis value label at the finish date of each work plan's focus period;
            // ValueLabels annotation makes the axis show only these labels instead of evenly
            // spaced dates. Clearing first stops repeated initialisation from duplicating labels,
            // and the 45 degree rotation keeps many dates readable. Work plans are read only here,
            // so plans added later get no label until Initialise runs again.
            C1.Win.C1Chart.Axis axisX = chartArea.AxisX;
            C1.Win.C1Chart.ValueLabelsCollection axisValues = axisX.ValueLabels;
            axisX.AnnoFormat = FormatEnum.DateShort;
            axisX.AnnoFormatString = "d";
            axisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
            axisX.AnnotationRotation = 45;

            // Remove all values and labels from the x axis:
            axisValues.Clear();

            // Add a value label for each workplan being modelled
            foreach (WorkPlan workplan in project.ModelManager.WorkPlans)
            {
                axisValues.Add(workplan.FocusPeriod.Finish, ProjectWriter.FormatDate(workplan.FocusPeriod.Finish));
            }
        }
        #endregion

        #region Methods: Updating data 

        private void UpdateChartData()
        {
            // ProjectLength and OverdueDays go to chart three and OverallProgress to chart two;
            // the remaining types go to chart one for all responsibilities or to chart two for one
            // responsibility. Each branch relabels and refills its chart, then sets the three
            // charts' visibility so exactly one shows.
            switch (taskReportType)
            {
                case TaskReportType.ProjectedProjectLength:
                    ShowProjectLengthChart();
                    break;
                case TaskReportType.OverdueDays:
                    ShowOverdueDaysChart();
                    break;
                case TaskReportType.OverallProgress:
                    ShowOverallProgressChart();
                    break;
                default:
                    if (responsibleEntity == ResponsibleEntity.None)
                    {
                        ShowProgressByAllChart();       // By all responsibilities
                    }
                    else
                    {
                        ShowProgressByResponsibilityChart();    // By a single responsibility
                    }
                    break;
            }
        }

        private void ShowProjectLengthChart()
        {
            // Type and labels are set before the data so the shared series is already a line when
            // it is filled; the header text set there is then replaced by Heading.
            SetProjectLengthTypeAndLabelsForChart3();
            UpdateTaskChart3ForProjectLength();
            c1ChartProgress3.Header.Text = Heading ;

            c1ChartProgress.Visible = false;
            c1ChartProgress2.Visible = false;
            c1ChartProgress3.Visible = true;
        }

        private void ShowOverdueDaysChart()
        { 
            // The header stays as SetTaskOverdueTypeAndLabelsForChart3 wrote it, naming the
            // responsibility when one is selected.
            SetTaskOverdueTypeAndLabelsForChart3();
            UpdateTaskChart3ForOverdueDays();

            c1ChartProgress.Visible = false;
            c1ChartProgress2.Visible = false;
            c1ChartProgress3.Visible = true;
        }

        private void ShowOverallProgressChart()
        {
            SetProgressTypeAndLabelsForChart2();
            UpdateTaskChart2ForOverallProgress();
            c1ChartProgress.Header.Text = Heading;

            c1ChartProgress.Visible = false;
            c1ChartProgress2.Visible = true;
            c1ChartProgress3.Visible = false;
        }

        void ShowProgressByAllChart()
        {
            // Refills chart one's lines for every responsibility; the series themselves are the
            // ones built in Initialise.
            UpdateTaskChart1ForAllResponsibilities();
            c1ChartProgress.Header.Text = Heading;

            c1ChartProgress.Visible = true;
            c1ChartProgress2.Visible = false;
            c1ChartProgress3.Visible = false;
        }

        void ShowProgressByResponsibilityChart()
        {
            // Labels come first because that method also sets the header and axis titles for the
            // current type, for example "PPC By" followed by the responsibility.
            SetProgressTypeAndLabelsForChart2();
            UpdateTaskChart2ForSingleResponsibility();
            c1ChartProgress.Visible = false;
            c1ChartProgress2.Visible = true;
            c1ChartProgress3.Visible = false;
        }
        #endregion

        #region Set Type and Labels
        private void SetProgressTypeAndLabelsForChart2()
        {
            // Sets the header, axis titles and the labels of chart two's four series for PPC, WIP,
            // their overall forms and OverallProgress. Index 1 keeps an empty label except for
            // OverallProgress, the only report that fills that second line. Example: OverallWIP
            // for one responsibility gives the header "Overall WIP By" plus the responsibility,
            // and planned and actual work in progress bar labels.
            bool isOverall = taskReportType == TaskReportType.OverallProgress;
            Area chartArea = c1ChartProgress2.ChartArea;
            if (isOverall)
            {
                chartArea.AxisY.Text = "% Days";
                chartArea.AxisY2.Text = "Days";
            }
            else
            {
                chartArea.AxisY.Text = "PPC (%)";
                chartArea.AxisY2.Text = "Tasks";
            }

            string overallText = "PPC";
            string[] chartSeriesLabelText = new string[] { "% Planned Complete (PPC)", "", "Tasks due to be completed", "Tasks actually completed" };
            switch (taskReportType)
            {
                case TaskReportType.WIPInPeriod:
                    overallText = "WIP";
                    chartSeriesLabelText[0] = "Percentage WIP";
                    chartSeriesLabelText[2] = "Planned work in progress";
                    chartSeriesLabelText[3] = "Actual work in progress";
                    break;
                case TaskReportType.OverallPercentPlannedComplete:
                    overallText = "Overall PPC";
                    break;
                case TaskReportType.OverallWIP:
                    overallText = "Overall WIP";
                    chartSeriesLabelText[0] = "Percentage WIP";
                    chartSeriesLabelText[2] = "Planned work in progress";
                    chartSeriesLabelText[3] = "Actual work in progress";
                    break;
                case TaskReportType.OverallProgress:
                    overallText = "Overall Progress";
                    chartSeriesLabelText[0] = "Target Progress (%)";
                    chartSeriesLabelText[1] = "Actual Progress (%)";
                    chartSeriesLabelText[2] = "Total days due to be completed";
                    chartSeriesLabelText[3] = "Total days completed";
                    break;
            }

            if (responsibleEntity == ResponsibleEntity.None)
            {
                c1ChartProgress2.Header.Text = overallText;
            }
            else
            {
                c1ChartProgress2.Header.Text = string.Format("{0} By {1}", overallText, responsibleEntity);
            }
            // Replaces the AxisY text chosen above, so only the AxisY2 text from that block
            // remains; WIP, for example, yields "WIP (%)" on the left axis.
            c1ChartProgress2.ChartArea.AxisY.Text = string.Format("{0} (%)", overallText);

            // The count is fixed at four because indexes 0 to 3 are chart two's series; index 4
            // belongs to chart three.
            for (int i = 0; i < 4; i++)
            {
                chartDataSeriesList[i].Label = chartSeriesLabelText[i];
                chartDataSeriesList[i].TooltipText = chartSeriesLabelText[i];
                chartDataSeriesList[i].TooltipTextLegend = chartSeriesLabelText[i];
            }
        }

        private void SetTaskOverdueTypeAndLabelsForChart3()
        {
            // Turns chart three's series into solid, unstacked bars.
            // SetProjectLengthTypeAndLabelsForChart3 turns it back into a thin line without
            // symbols, so each refresh must run the matching setup before filling the data.
            c1ChartProgress3.ChartGroups[0].ChartType = Chart2DTypeEnum.Bar;
            c1ChartProgress3.ChartGroups[0].Stacked = false;

            // SeriesList[0] is the same object as chartDataSeriesList[4], so the fill style here
            // and the label set below apply to one series.
            ChartDataSeries chartDataSeries = c1ChartProgress3.ChartGroups[0].ChartData.SeriesList[0];
            chartDataSeries.FillStyle.FillType = FillTypeEnum.Solid;	

            string formatText = "Total Number of Days Overdue on All Activites";
            if (responsibleEntity == ResponsibleEntity.None)
            {
                c1ChartProgress3.Header.Text = formatText;
            }
            else
            {
                c1ChartProgress3.Header.Text = string.Format("{0} For {1}", formatText, responsibleEntity);
            }
            c1ChartProgress3.ChartArea.AxisY.Text = "Number of overdue days";
            chartDataSeriesList[4].Label = "Number of Overdue Days";
        }

        private void SetProjectLengthTypeAndLabelsForChart3()
        {
            // Restores the line form of the shared series, which an earlier overdue days report
            // may have turned into bars.
            c1ChartProgress3.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
            C1.Win.C1Chart.Area chartArea = c1ChartProgress3.ChartArea;
            chartArea.AxisY.Text = "Project Length (days)";

            ChartDataSeries chartDataSeries = c1ChartProgress3.ChartGroups[0].ChartData.SeriesList[0];
            chartDataSeries.LineStyle.Thickness = 2;                    
            chartDataSeries.SymbolStyle.Size = 0;				        
            chartDataSeries.SymbolStyle.Shape = SymbolShapeEnum.None;   

            c1ChartProgress3.Header.Text = "Projected Project Length";
            c1ChartProgress3.ChartArea.AxisY.Text = "Project Length (days)";
            chartDataSeriesList[4].Label = "Project Length (days)";
        }

        #endregion

        #region Update Task Charts
        private void UpdateTaskChart1ForAllResponsibilities()
        {
            // Each responsibility's series is found in the map built at initialisation and
            // refilled; a responsibility with an empty list is hidden by DisplayTaskLine.
            foreach (ResponsibleEntity entity in project.Model.ResponsibleEntities)
            {
                SortedList<DateTime, int> dateToStatList = statisticsHelper.GetTaskStatisticsList(entity, taskReportType, false);
                ChartDataSeries chartDataSeries = responsibleEntityToChartDataSeriesMap[entity];
                DisplayTaskLine(dateToStatList, chartDataSeries);
            }
        }

        private void UpdateTaskChart2ForOverallProgress()
        {
            // Fills all four chart two series: the two lines come from the same report type with
            // the boolean argument true and then false, and the bars from the DueDays and Actual
            // row types. Series 1 is put back in the legend because the single-responsibility path
            // removes it; DisplayTaskLine then settles its visibility from its data.
            SortedList<DateTime, int> dateToStatList;

            dateToStatList = statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, true);
            DisplayTaskLine(dateToStatList, chartDataSeriesList[0]);

            chartDataSeriesList[1].LegendEntry = true;

            dateToStatList = statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, false);
            DisplayTaskLine(dateToStatList, chartDataSeriesList[1]);
      
            dateToStatList = statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, TaskReportRowType.Target);
            DisplayTaskLine(dateToStatList, chartDataSeriesList[2]);

            dateToStatList = statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, TaskReportRowType.Actual);
            DisplayTaskLine(dateToStatList, chartDataSeriesList[3]);
        }

        private void UpdateTaskChart2ForSingleResponsibility()
        {
            // Only series 0 carries a line here; series 1 is hidden and dropped from the legend
            // until an OverallProgress refresh fills it again.
            SortedList<DateTime, int> dateToStatList;

            dateToStatList = statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, false);
            DisplayTaskLine(dateToStatList, chartDataSeriesList[0]);

            chartDataSeriesList[1].LegendEntry = false;
            chartDataSeriesList[1].Display = SeriesDisplayEnum.Hide;
           
            // Two histograms (planned and actual tasks) comparison for OverallPPC, PPC or WIP
            if (taskReportType != TaskReportType.OverdueDays)
            {
                // This method is reached only from UpdateChartData's default branch, so the type
                // is never OverdueDays here and the bars are always refilled from the Planned and
                // Actual rows.
                dateToStatList = statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, TaskReportRowType.Planned);
                DisplayTaskLine(dateToStatList, chartDataSeriesList[2]);

                dateToStatList = statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, TaskReportRowType.Actual);
                DisplayTaskLine(dateToStatList, chartDataSeriesList[3]);
            }
        }

        private void UpdateTaskChart3ForOverdueDays()
        {
            SortedList<DateTime, int> dateToStatList = statisticsHelper.GetTaskStatisticsList(responsibleEntity, taskReportType, false);
            DisplayTaskLine(dateToStatList, chartDataSeriesList[4]);
        }

        private void UpdateTaskChart3ForProjectLength()
        {
            SortedList<DateTime, int> dateToStatList = statisticsHelper.GetProjectLengthStatisticsList();
            DisplayTaskLine(dateToStatList, chartDataSeriesList[4]);
        }

        private void DisplayTaskLine(SortedList<DateTime, int> dateToStatisticList, ChartDataSeries chartDataSeries)
        {
            // Copies a date-sorted statistics list into a series: keys become X values and counts
            // become Y values, in ascending date order because SortedList keeps its keys sorted.
            // Example: three entries give X and Y arrays of length 3 and a shown series with a
            // legend entry. An empty list clears the series, hides it and drops it from the
            // legend, so no points from the previous report remain.
            int[] data = new int[dateToStatisticList.Count];
            dateToStatisticList.Values.CopyTo(data, 0);

            chartDataSeries.X.Clear();
            chartDataSeries.Y.Clear();

            if (dateToStatisticList.Count > 0)
            {
                chartDataSeries.X.Length = dateToStatisticList.Count;
                chartDataSeries.Y.Length = dateToStatisticList.Count;

                DateTime[] dates = new DateTime[dateToStatisticList.Count];
                dateToStatisticList.Keys.CopyTo(dates, 0);
                chartDataSeries.X.CopyDataIn(dates);
                chartDataSeries.Y.CopyDataIn(data);
                chartDataSeries.LegendEntry = true;
                chartDataSeries.Display = SeriesDisplayEnum.Show;
            }
            else
            {
                chartDataSeries.X.Length = 0;
                chartDataSeries.Y.Length = 0;
                chartDataSeries.LegendEntry = false;
                chartDataSeries.Display = SeriesDisplayEnum.Hide;
            }
    #endregion
        }

        private string LimitStringLength(string text, int maxLength)
        {
            // Trims the text and shortens it to at most maxLength characters, counting the
            // three-dot suffix. Example: maxLength 40 and a 45-character trimmed name give its
            // first 37 characters plus "...", 40 in all. Text that already fits is returned
            // untrimmed, and for a maxLength of 3 or less the text is returned unchanged.
            if (maxLength > 3)
            {
                string trimmedText = text.Trim();
                if (trimmedText.Length > maxLength)
                {
                    return trimmedText.Substring(0, maxLength - 3) + "...";
                }
            }
            return text;
        }
    }
}
