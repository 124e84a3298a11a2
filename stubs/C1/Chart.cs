/*
 * Stand-in for the ComponentOne Chart (C1.Win.C1Chart): a control holding two chart groups of data
 * series, the axes, a header, a legend and labels, drawn with GDI+ as lines (XYPlot), bars (side by
 * side or stacked) or a pie (one slice per series). The first group is read against the left Y axis,
 * the second against the right one. The chart gives its picture as a bitmap or as an enhanced
 * metafile holding that bitmap, saves it to a file and prints it. Only the members the programs call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public enum Chart2DTypeEnum { XYPlot, Bar, Pie }

    public enum FormatEnum { NumericGeneral, DateGeneral, DateShort, DateTimeGeneral }

    public enum AnnotationMethodEnum { Values, ValueLabels }

    public enum CompassEnum { East, North, South }

    public enum LabelCompassEnum { Northeast }

    public enum SymbolShapeEnum { Dot, None }

    public enum FillTypeEnum { Solid }

    public enum SeriesDisplayEnum { Show, Hide }

    public enum AttachMethodEnum { None, DataIndex }

    /// <summary>
    /// How a printed chart is scaled. The callers spell it three ways; each fits the chart to the
    /// page and keeps its shape.
    /// </summary>
    public enum PrintScaleEnum { Fit, ScaleToFit = Fit, FitPage = Fit }

    /// <summary>
    /// The X or Y values of a series; dates are kept as OLE automation dates.
    /// </summary>
    public class ChartDataArray
    {
        internal double[] Values = new double[0];

        public int Length
        {
            get { return Values.Length; }
            set { Array.Resize(ref Values, value); }
        }

        public void Clear()
        {
            Values = new double[0];
        }

        public void CopyDataIn(Array data)
        {
            Values = data.Cast<object>().Select(value => value is DateTime date ? date.ToOADate() : Convert.ToDouble(value)).ToArray();
        }
    }

    /// <summary>
    /// The points of a series, read and written through its X and Y values.
    /// </summary>
    public class ChartPointArray
    {
        private readonly ChartDataSeries series;

        internal ChartPointArray(ChartDataSeries series)
        {
            this.series = series;
        }

        public int Length
        {
            get { return series.Y.Length; }
            set { series.X.Length = value; series.Y.Length = value; }
        }

        public PointF this[int index]
        {
            get { return new PointF((float)series.X.Values[index], (float)series.Y.Values[index]); }
            set { series.X.Values[index] = value.X; series.Y.Values[index] = value.Y; }
        }
    }

    public class LineStyle
    {
        public float Thickness { get; set; } = 1;
        public Color Color { get; set; }
    }

    public class SymbolStyle
    {
        public int Size { get; set; } = 5;
        public SymbolShapeEnum Shape { get; set; }
    }

    public class FillStyle
    {
        public FillTypeEnum FillType { get; set; }
    }

    public class ChartDataSeries
    {
        /// <summary>
        /// The colour the series was last drawn in: its line colour, or one from the palette.
        /// </summary>
        internal Color Color;

        public ChartDataSeries()
        {
            PointData = new ChartPointArray(this);
        }

        public string Label { get; set; }
        public string TooltipText { get; set; }
        public string TooltipTextLegend { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public SymbolStyle SymbolStyle { get; } = new SymbolStyle();
        public FillStyle FillStyle { get; } = new FillStyle();
        public ChartDataArray X { get; } = new ChartDataArray();
        public ChartDataArray Y { get; } = new ChartDataArray();
        public ChartPointArray PointData { get; }
        public bool LegendEntry { get; set; } = true;
        public SeriesDisplayEnum Display { get; set; }

        internal bool Shown
        {
            get { return Display == SeriesDisplayEnum.Show && Y.Length > 0; }
        }

        /// <summary>
        /// The X value of a point; a point without one takes its place number.
        /// </summary>
        internal double XAt(int index)
        {
            return index < X.Length ? X.Values[index] : index + 1;
        }
    }

    public class ChartDataSeriesCollection : Collection<ChartDataSeries>
    {
        public ChartDataSeries AddNewSeries()
        {
            ChartDataSeries series = new ChartDataSeries();
            Add(series);
            return series;
        }

        public void RemoveAll()
        {
            Clear();
        }
    }

    public class ChartData
    {
        public ChartDataSeriesCollection SeriesList { get; } = new ChartDataSeriesCollection();
    }

    public class ChartGroup
    {
        public Chart2DTypeEnum ChartType { get; set; }
        public bool Stacked { get; set; }
        public ChartData ChartData { get; } = new ChartData();
    }

    /// <summary>
    /// The chart's two groups: the first plotted against the Y axis, the second against Y2.
    /// </summary>
    public class ChartGroupsCollection
    {
        private readonly ChartGroup[] groups = { new ChartGroup(), new ChartGroup() };

        public ChartGroup this[int index]
        {
            get { return groups[index]; }
        }
    }

    public class ValueLabelsCollection
    {
        internal readonly List<KeyValuePair<double, string>> Labels = new List<KeyValuePair<double, string>>();

        public void Clear()
        {
            Labels.Clear();
        }

        public void Add(DateTime value, string text)
        {
            Labels.Add(new KeyValuePair<double, string>(value.ToOADate(), text));
        }
    }

    public class Axis
    {
        public FormatEnum AnnoFormat { get; set; }
        public string AnnoFormatString { get; set; }
        public AnnotationMethodEnum AnnoMethod { get; set; }
        public float AnnotationRotation { get; set; }
        public ValueLabelsCollection ValueLabels { get; } = new ValueLabelsCollection();
        public string Text { get; set; }
        /// <summary>
        /// Origin is stored but never read when drawing. The Y axes always stand at the plot's left
        /// and right edges and the X axis at its bottom, whereas C1Chart places the crossing axis
        /// at this value.
        /// </summary>
        public double Origin { get; set; } = double.NaN;
        public double Min { get; set; } = double.NaN;

        internal string Format(double value)
        {
            return AnnoFormat == FormatEnum.NumericGeneral ? value.ToString("G6") : DateTime.FromOADate(value).ToString(string.IsNullOrEmpty(AnnoFormatString) ? "d" : AnnoFormatString);
        }
    }

    public class Area
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Legend
    {
        public CompassEnum Compass { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class Title
    {
        public string Text { get; set; }
    }

    public class AttachMethodData
    {
        public int GroupIndex { get; set; }
        public int SeriesIndex { get; set; }
        public int PointIndex { get; set; }
    }

    /// <summary>
    /// A text put beside a pie slice (attached by data index), joined to it by a line if connected.
    /// </summary>
    public class Label
    {
        public AttachMethodEnum AttachMethod { get; set; }
        public AttachMethodData AttachMethodData { get; } = new AttachMethodData();
        public string Text { get; set; }
        /// <summary>
        /// Compass is never read in this stub. A pie label always goes outward from its slice's
        /// middle angle, whereas C1Chart places a label on the side that Compass names.
        /// </summary>
        public LabelCompassEnum Compass { get; set; }
        public bool Connected { get; set; }
        public int Offset { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LabelsCollection : Collection<Label>
    {
        public Label AddNewLabel()
        {
            Label label = new Label();
            Add(label);
            return label;
        }
    }

    public class ChartLabels
    {
        public LabelsCollection LabelsCollection { get; } = new LabelsCollection();
    }

    public class Interaction
    {
        /// <summary>
        /// Enabled is only stored, and this stub handles no mouse input on the chart. C1Chart, by
        /// contrast, lets the user zoom and scroll with the mouse when interaction is enabled.
        /// </summary>
        public bool Enabled { get; set; }
    }

    public class ChartToolTip
    {
        /// <summary>
        /// Enabled is only stored, and the series' TooltipText values are never read here, so no
        /// tooltips ever appear. C1Chart shows them when this is set.
        /// </summary>
        public bool Enabled { get; set; }
    }

    public class C1Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.RoyalBlue, Color.DarkOrange, Color.ForestGreen, Color.Firebrick, Color.MediumPurple,
            Color.Sienna, Color.HotPink, Color.Gray, Color.Olive, Color.Teal
        };

        private PageSettings pageSettings;

        public C1Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartGroupsCollection ChartGroups { get; } = new ChartGroupsCollection();
        public Area ChartArea { get; } = new Area();
        public Title Header { get; } = new Title();
        public Legend Legend { get; } = new Legend();
        public ChartLabels ChartLabels { get; } = new ChartLabels();
        public Interaction Interaction { get; } = new Interaction();
        public ChartToolTip ToolTip { get; } = new ChartToolTip();
        /// <summary>
        /// PropBag is a plain string here, and setting it changes nothing. C1Chart, by contrast,
        /// reads it as a saved set of the chart's properties and applies them.
        /// </summary>
        public string PropBag { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The bitmaps behind the metafiles handed out, for drawing those where metafiles cannot be
        /// played back (Mono's GDI+ plays no bitmap records).
        /// </summary>
        internal static readonly ConditionalWeakTable<Image, Bitmap> Pictures = new ConditionalWeakTable<Image, Bitmap>();

        /// <summary>
        /// The chart at its present size as a bitmap.
        /// </summary>
        public Image GetImage()
        {
            return GetImage(ImageFormat.Png);
        }

        /// <summary>
        /// The chart at its present size: a bitmap, or for EMF an enhanced metafile holding it.
        /// </summary>
        public Image GetImage(ImageFormat format)
        {
            Bitmap bitmap = Picture(Size);
            if (!format.Equals(ImageFormat.Emf))
            {
                return bitmap;
            }
            Metafile metafile = new Metafile(new MemoryStream(Emf(bitmap)));
            Pictures.Add(metafile, bitmap);
            return metafile;
        }

        /// <summary>
        /// Writes the chart to a file in the given format and size (its present size if empty).
        /// </summary>
        public void SaveImage(string fileName, ImageFormat format, Size size)
        {
            using (Bitmap bitmap = Picture(size.IsEmpty ? Size : size))
            {
                if (format.Equals(ImageFormat.Emf))
                {
                    File.WriteAllBytes(fileName, Emf(bitmap));
                }
                else
                {
                    bitmap.Save(fileName, format);
                }
            }
        }

        /// <summary>
        /// Shows the page setup used by PrintChart.
        /// </summary>
        public void PrintSetup()
        {
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.PageSettings = pageSettings ?? new PageSettings();
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    pageSettings = dialog.PageSettings;
                }
            }
        }

        /// <summary>
        /// Prints the chart on one page, as large as the margins allow.
        /// </summary>
        public void PrintChart(PrintScaleEnum scale)
        {
            using (PrintDocument document = new PrintDocument())
            {
                if (pageSettings != null)
                {
                    document.DefaultPageSettings = pageSettings;
                }
                document.PrintPage += (sender, e) =>
                {
                    Rectangle margins = e.MarginBounds;
                    float factor = Math.Min(margins.Width / (float)Math.Max(Width, 1), margins.Height / (float)Math.Max(Height, 1));
                    e.Graphics.TranslateTransform(margins.Left, margins.Top);
                    e.Graphics.ScaleTransform(factor, factor);
                    Draw(e.Graphics, new Rectangle(0, 0, Width, Height));
                };
                document.Print();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
        }

        private Bitmap Picture(Size size)
        {
            Bitmap bitmap = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1));
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Draw(graphics, new Rectangle(Point.Empty, bitmap.Size));
            }
            return bitmap;
        }

        /// <summary>
        /// An enhanced metafile that draws the bitmap: a header, one StretchDIBits record with the
        /// bitmap's rows bottom-up in 32 bits, and the end record; one pixel is 1/96 inch.
        /// </summary>
        private static byte[] Emf(Bitmap bitmap)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            int stride = width * 4;
            byte[] bits = new byte[stride * height];
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            for (int row = 0; row < height; row++)
            {
                Marshal.Copy(data.Scan0 + row * data.Stride, bits, (height - 1 - row) * stride, stride);
            }
            bitmap.UnlockBits(data);
            int[] records =
            {
                1, 88, 0, 0, width - 1, height - 1, 0, 0, width * 2540 / 96, height * 2540 / 96,
                0x464D4520, 0x10000, 88 + 120 + bits.Length + 20, 3, 1, 0, 0, 0, 1000, 1000, 265, 265,
                81, 120 + bits.Length, 0, 0, width - 1, height - 1, 0, 0, 0, 0, width, height,
                80, 40, 120, bits.Length, 0, 0x00CC0020, width, height,
                40, width, height, 1 | (32 << 16), 0, bits.Length, 3780, 3780, 0, 0
            };
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                foreach (int value in records)
                {
                    writer.Write(value);
                }
                writer.Write(bits);
                foreach (int value in new[] { 14, 20, 0, 16, 20 })
                {
                    writer.Write(value);
                }
                writer.Flush();
                return stream.ToArray();
            }
        }

        private IEnumerable<ChartDataSeries> AllSeries
        {
            get { return ChartGroups[0].ChartData.SeriesList.Concat(ChartGroups[1].ChartData.SeriesList); }
        }

        /// <summary>
        /// Draws the header, the legend, then the pie or the axes with their bars and lines.
        /// </summary>
        private void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, bounds);
            }
            int index = 0;
            foreach (ChartDataSeries series in AllSeries)
            {
                series.Color = series.LineStyle.Color.IsEmpty ? Palette[index % Palette.Length] : series.LineStyle.Color;
                index++;
            }
            RectangleF area = RectangleF.Inflate(bounds, -6, -6);
            using (Font bold = new Font(Font.FontFamily, Font.Size * 1.3f, FontStyle.Bold))
            using (Brush ink = new SolidBrush(ForeColor))
            {
                if (!string.IsNullOrEmpty(Header.Text))
                {
                    SizeF size = g.MeasureString(Header.Text, bold);
                    g.DrawString(Header.Text, bold, ink, area.Left + (area.Width - size.Width) / 2, area.Top);
                    area = RectangleF.FromLTRB(area.Left, area.Top + size.Height + 6, area.Right, area.Bottom);
                }
                if (Legend.Visible)
                {
                    area = DrawLegend(g, area, bold, ink);
                }
                if (ChartGroups[0].ChartType == Chart2DTypeEnum.Pie)
                {
                    DrawPie(g, area, ink);
                }
                else
                {
                    DrawPlot(g, area, ink);
                }
            }
        }

        /// <summary>
        /// Draws the legend title and entries on the compass side and gives back the room left.
        /// </summary>
        private RectangleF DrawLegend(Graphics g, RectangleF area, Font bold, Brush ink)
        {
            List<ChartDataSeries> entries = AllSeries.Where(s => s.LegendEntry && s.Shown && !string.IsNullOrEmpty(s.Label)).ToList();
            float titleWidth = string.IsNullOrEmpty(Legend.Text) ? 0 : g.MeasureString(Legend.Text, bold).Width;
            if (entries.Count == 0 && titleWidth == 0)
            {
                return area;
            }
            bool east = Legend.Compass == CompassEnum.East;
            float line = Font.GetHeight(g) + 3;
            float box = line - 5;
            List<float> widths = entries.Select(s => g.MeasureString(s.Label, Font).Width + box + 10).ToList();
            float width = east ? Math.Max(titleWidth, widths.DefaultIfEmpty(0).Max()) : area.Width;
            List<PointF> places = new List<PointF>();
            float x = 0;
            float y = titleWidth > 0 ? bold.GetHeight(g) + 2 : 0;
            foreach (float entryWidth in widths)
            {
                if (x > 0 && x + entryWidth > width)
                {
                    x = 0;
                    y += line;
                }
                places.Add(new PointF(x, y));
                x += entryWidth;
            }
            float height = y + (entries.Count > 0 ? line : 0);
            PointF origin = east
                ? new PointF(area.Right - width, area.Top + (area.Height - height) / 2)
                : new PointF(area.Left, Legend.Compass == CompassEnum.North ? area.Top : area.Bottom - height);
            if (titleWidth > 0)
            {
                g.DrawString(Legend.Text, bold, ink, origin.X + (width - titleWidth) / 2, origin.Y);
            }
            for (int i = 0; i < entries.Count; i++)
            {
                using (Brush brush = new SolidBrush(entries[i].Color))
                {
                    g.FillRectangle(brush, origin.X + places[i].X, origin.Y + places[i].Y + 2, box, box);
                }
                g.DrawString(entries[i].Label, Font, ink, origin.X + places[i].X + box + 4, origin.Y + places[i].Y);
            }
            if (east)
            {
                return RectangleF.FromLTRB(area.Left, area.Top, area.Right - width - 8, area.Bottom);
            }
            return Legend.Compass == CompassEnum.North
                ? RectangleF.FromLTRB(area.Left, area.Top + height + 6, area.Right, area.Bottom)
                : RectangleF.FromLTRB(area.Left, area.Top, area.Right, area.Bottom - height - 6);
        }

        /// <summary>
        /// Draws one slice per shown series of the first group, sized by the sum of its values,
        /// with the labels attached to the slices around it.
        /// </summary>
        private void DrawPie(Graphics g, RectangleF area, Brush ink)
        {
            ChartDataSeriesCollection seriesList = ChartGroups[0].ChartData.SeriesList;
            double total = seriesList.Where(s => s.Shown).Sum(s => Math.Max(0, s.Y.Values.Sum()));
            float labelRoom = ChartLabels.LabelsCollection.Where(label => label.Visible).Select(label => g.MeasureString(label.Text, Font).Width + label.Offset + 16).DefaultIfEmpty(0).Max();
            float diameter = Math.Min(area.Width - 2 * labelRoom, area.Height - 2 * Font.GetHeight(g) - 20);
            if (total <= 0 || diameter <= 0)
            {
                return;
            }
            float radius = diameter / 2;
            PointF centre = new PointF(area.Left + area.Width / 2, area.Top + area.Height / 2);
            Dictionary<int, double> middles = new Dictionary<int, double>();
            float start = -90;
            for (int i = 0; i < seriesList.Count; i++)
            {
                if (!seriesList[i].Shown)
                {
                    continue;
                }
                float sweep = (float)(360 * Math.Max(0, seriesList[i].Y.Values.Sum()) / total);
                using (Brush brush = new SolidBrush(seriesList[i].Color))
                {
                    g.FillPie(brush, centre.X - radius, centre.Y - radius, diameter, diameter, start, sweep);
                }
                g.DrawPie(Pens.White, centre.X - radius, centre.Y - radius, diameter, diameter, start, sweep);
                middles[i] = (start + sweep / 2) * Math.PI / 180;
                start += sweep;
            }
            foreach (Label label in ChartLabels.LabelsCollection)
            {
                if (!label.Visible || label.AttachMethod != AttachMethodEnum.DataIndex || label.AttachMethodData.GroupIndex != 0
                    || !middles.TryGetValue(label.AttachMethodData.SeriesIndex, out double angle))
                {
                    continue;
                }
                float cos = (float)Math.Cos(angle);
                float sin = (float)Math.Sin(angle);
                PointF at = new PointF(centre.X + (radius + label.Offset + 10) * cos, centre.Y + (radius + label.Offset + 10) * sin);
                if (label.Connected)
                {
                    g.DrawLine(Pens.Gray, centre.X + radius * cos, centre.Y + radius * sin, at.X, at.Y);
                }
                SizeF size = g.MeasureString(label.Text, Font);
                g.DrawString(label.Text, Font, ink, cos >= 0 ? at.X + 2 : at.X - size.Width - 2, at.Y - size.Height / 2);
            }
        }

        /// <summary>
        /// Draws the axes with their annotations and titles, then the bars and the lines of both
        /// groups: the first group against the left Y axis, the second against the right one.
        /// </summary>
        private void DrawPlot(Graphics g, RectangleF area, Brush ink)
        {
            ChartGroup[] groups = { ChartGroups[0], ChartGroups[1] };
            Axis axisX = ChartArea.AxisX;
            Axis[] axesY = { ChartArea.AxisY, ChartArea.AxisY2 };
            List<ChartDataSeries>[] shown = groups.Select(group => group.ChartData.SeriesList.Where(s => s.Shown).ToList()).ToArray();
            float line = Font.GetHeight(g);

            // X range: the data, the value labels, and half a bar's step at both ends when there are bars
            List<double> xs = shown.SelectMany(list => list).SelectMany(s => Enumerable.Range(0, s.Y.Length).Select(s.XAt)).ToList();
            if (axisX.AnnoMethod == AnnotationMethodEnum.ValueLabels)
            {
                xs.AddRange(axisX.ValueLabels.Labels.Select(label => label.Key));
            }
            double xMin = xs.DefaultIfEmpty(0).Min();
            double xMax = xs.DefaultIfEmpty(1).Max();
            List<double> barXs = Enumerable.Range(0, 2).Where(i => groups[i].ChartType == Chart2DTypeEnum.Bar)
                .SelectMany(i => shown[i]).SelectMany(s => Enumerable.Range(0, s.Y.Length).Select(s.XAt)).Distinct().OrderBy(v => v).ToList();
            double step = barXs.Zip(barXs.Skip(1), (a, b) => b - a).DefaultIfEmpty(Math.Max(xMax - xMin, 1)).Min();
            if (barXs.Count > 0)
            {
                xMin -= step / 2;
                xMax += step / 2;
            }
            if (xMax <= xMin)
            {
                xMax = xMin + 1;
            }

            // Y ranges in round steps, from the axis minimum (or zero) to the highest value or stack
            double[] yMin = new double[2];
            double[] yMax = new double[2];
            double[] yStep = new double[2];
            for (int i = 0; i < 2; i++)
            {
                List<double> values = groups[i].ChartType == Chart2DTypeEnum.Bar && groups[i].Stacked
                    ? shown[i].SelectMany(s => Enumerable.Range(0, s.Y.Length).Select(p => new KeyValuePair<double, double>(s.XAt(p), s.Y.Values[p])))
                        .GroupBy(point => point.Key).Select(stack => stack.Sum(point => point.Value)).ToList()
                    : shown[i].SelectMany(s => s.Y.Values).ToList();
                double low = double.IsNaN(axesY[i].Min) ? Math.Min(0, values.DefaultIfEmpty(0).Min()) : axesY[i].Min;
                double high = values.DefaultIfEmpty(low).Max();
                if (high <= low)
                {
                    high = low + 1;
                }
                yStep[i] = NiceStep((high - low) / 5);
                yMin[i] = Math.Floor(low / yStep[i]) * yStep[i];
                yMax[i] = Math.Ceiling(high / yStep[i]) * yStep[i];
            }

            // Annotations and the room they take
            List<KeyValuePair<double, string>> xLabels = axisX.AnnoMethod == AnnotationMethodEnum.ValueLabels
                ? axisX.ValueLabels.Labels
                : Ticks(xMin, xMax, NiceStep((xMax - xMin) / 6)).Select(v => new KeyValuePair<double, string>(v, axisX.Format(v))).ToList();
            List<KeyValuePair<double, string>>[] yLabels = Enumerable.Range(0, 2)
                .Select(i => Ticks(yMin[i], yMax[i], yStep[i]).Select(v => new KeyValuePair<double, string>(v, v.ToString("G6"))).ToList()).ToArray();
            float[] yLabelWidth = yLabels.Select(labels => labels.Select(label => g.MeasureString(label.Value, Font).Width).DefaultIfEmpty(0).Max()).ToArray();
            float xLabelWidth = xLabels.Select(label => g.MeasureString(label.Value, Font).Width).DefaultIfEmpty(0).Max();
            double rotation = axisX.AnnotationRotation * Math.PI / 180;
            float xLabelHeight = (float)(xLabelWidth * Math.Abs(Math.Sin(rotation)) + line * Math.Abs(Math.Cos(rotation)));
            bool right = shown[1].Count > 0;
            RectangleF plot = RectangleF.FromLTRB(
                area.Left + yLabelWidth[0] + 8 + (string.IsNullOrEmpty(axesY[0].Text) ? 0 : line + 4),
                area.Top + line / 2,
                area.Right - (right ? yLabelWidth[1] + 8 + (string.IsNullOrEmpty(axesY[1].Text) ? 0 : line + 4) : 10),
                area.Bottom - xLabelHeight - 6 - (string.IsNullOrEmpty(axisX.Text) ? 0 : line + 4));
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }
            Func<double, float> toX = v => plot.Left + (float)((v - xMin) / (xMax - xMin) * plot.Width);
            Func<int, double, float> toY = (axis, v) => Math.Max(plot.Top, Math.Min(plot.Bottom, plot.Bottom - (float)((v - yMin[axis]) / (yMax[axis] - yMin[axis]) * plot.Height)));

            // Grid, axes and annotations
            for (int i = 0; i < (right ? 2 : 1); i++)
            {
                foreach (KeyValuePair<double, string> label in yLabels[i])
                {
                    float y = toY(i, label.Key);
                    if (i == 0)
                    {
                        g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                    }
                    float width = g.MeasureString(label.Value, Font).Width;
                    g.DrawString(label.Value, Font, ink, i == 0 ? plot.Left - 4 - width : plot.Right + 4, y - line / 2);
                }
                DrawRotated(g, axesY[i].Text, ink, i == 0 ? area.Left : area.Right, plot.Top + plot.Height / 2, i == 0 ? -90 : 90);
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (right)
            {
                g.DrawLine(Pens.Black, plot.Right, plot.Top, plot.Right, plot.Bottom);
            }
            foreach (KeyValuePair<double, string> label in xLabels)
            {
                float x = toX(label.Key);
                g.DrawLine(Pens.Black, x, plot.Bottom, x, plot.Bottom + 3);
                GraphicsState state = g.Save();
                g.TranslateTransform(x, plot.Bottom + 4);
                g.RotateTransform(-axisX.AnnotationRotation);
                float width = g.MeasureString(label.Value, Font).Width;
                g.DrawString(label.Value, Font, ink, axisX.AnnotationRotation == 0 ? -width / 2 : -width, axisX.AnnotationRotation == 0 ? 0 : -line / 2);
                g.Restore(state);
            }
            DrawRotated(g, axisX.Text, ink, plot.Left + plot.Width / 2, area.Bottom - line, 0);

            // Bars first, lines over them
            foreach (int i in new[] { 0, 1 }.OrderBy(i => groups[i].ChartType == Chart2DTypeEnum.Bar ? 0 : 1))
            {
                if (groups[i].ChartType == Chart2DTypeEnum.Bar)
                {
                    double barWidth = step * 0.7 / (groups[i].Stacked ? 1 : Math.Max(shown[i].Count, 1));
                    Dictionary<double, double> stackTops = new Dictionary<double, double>();
                    for (int k = 0; k < shown[i].Count; k++)
                    {
                        ChartDataSeries series = shown[i][k];
                        using (Brush brush = new SolidBrush(series.Color))
                        {
                            for (int p = 0; p < series.Y.Length; p++)
                            {
                                double x = series.XAt(p);
                                double bottom = 0;
                                if (groups[i].Stacked)
                                {
                                    stackTops.TryGetValue(x, out bottom);
                                }
                                double top = bottom + series.Y.Values[p];
                                stackTops[x] = top;
                                float left = toX(x - step * 0.35 + (groups[i].Stacked ? 0 : k * barWidth));
                                float y1 = toY(i, top);
                                float y2 = toY(i, bottom);
                                g.FillRectangle(brush, left, Math.Min(y1, y2), Math.Max(1, toX(x + barWidth) - toX(x)), Math.Abs(y2 - y1));
                            }
                        }
                    }
                }
                else
                {
                    foreach (ChartDataSeries series in shown[i])
                    {
                        PointF[] points = Enumerable.Range(0, series.Y.Length).Select(p => new PointF(toX(series.XAt(p)), toY(i, series.Y.Values[p]))).ToArray();
                        using (Pen pen = new Pen(series.Color, Math.Max(1, series.LineStyle.Thickness)))
                        using (Brush brush = new SolidBrush(series.Color))
                        {
                            if (points.Length > 1)
                            {
                                g.DrawLines(pen, points);
                            }
                            if (series.SymbolStyle.Shape != SymbolShapeEnum.None && series.SymbolStyle.Size > 0)
                            {
                                float size = series.SymbolStyle.Size;
                                foreach (PointF point in points)
                                {
                                    g.FillEllipse(brush, point.X - size / 2, point.Y - size / 2, size, size);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a text centred on a point, turned by the given angle.
        /// </summary>
        private void DrawRotated(Graphics g, string text, Brush ink, float x, float y, float angle)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            GraphicsState state = g.Save();
            g.TranslateTransform(x, y);
            g.RotateTransform(angle);
            g.DrawString(text, Font, ink, -g.MeasureString(text, Font).Width / 2, 0);
            g.Restore(state);
        }

        /// <summary>
        /// A round step (1, 2 or 5 times a power of ten) not below the given one.
        /// </summary>
        private static double NiceStep(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw))
            {
                return 1;
            }
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double fraction = raw / power;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * power;
        }

        private static IEnumerable<double> Ticks(double min, double max, double step)
        {
            for (double value = Math.Ceiling(min / step) * step; value <= max + step / 1000; value += step)
            {
                yield return value;
            }
        }
    }
}
