/*
 * Stand-in for the ComponentOne print document and preview (C1.C1Preview, C1.Win.C1Preview). The
 * document's body is a list of render objects (texts, images, tables) laid out one below the other
 * and broken into pages; the preview control shows those pages under a tool strip with the file,
 * navigation, page, text and zoom buttons, and prints them through a PrintDocument. Only the
 * members the programs call, plus the render objects a report needs to fill a document.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace C1.C1Preview
{
    /// <summary>
    /// Paper, orientation and margins; margins are written with their unit, such as "1in", "2cm",
    /// "20mm" or "72pt".
    /// </summary>
    public class C1PageSettings
    {
        /// <summary>
        /// The flag after the paper kind is taken and not used.
        /// </summary>
        public C1PageSettings(bool landscape, PaperKind paperKind, bool flag, string leftMargin, string rightMargin, string topMargin, string bottomMargin)
        {
            Landscape = landscape;
            PaperKind = paperKind;
            LeftMargin = leftMargin;
            RightMargin = rightMargin;
            TopMargin = topMargin;
            BottomMargin = bottomMargin;
        }

        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }
        public string LeftMargin { get; set; }
        public string RightMargin { get; set; }
        public string TopMargin { get; set; }
        public string BottomMargin { get; set; }

        /// <summary>
        /// The paper in hundredths of an inch, turned for landscape; Letter for kinds not listed.
        /// </summary>
        internal Size PaperSize
        {
            get
            {
                Size size = PaperKind == PaperKind.A4 ? new Size(827, 1169) : PaperKind == PaperKind.A3 ? new Size(1169, 1654)
                    : PaperKind == PaperKind.Legal ? new Size(850, 1400) : new Size(850, 1100);
                return Landscape ? new Size(size.Height, size.Width) : size;
            }
        }

        internal Margins Margins
        {
            get { return new Margins(Hundredths(LeftMargin), Hundredths(RightMargin), Hundredths(TopMargin), Hundredths(BottomMargin)); }
        }

        /// <summary>
        /// The settings of a page setup, with margins in inches.
        /// </summary>
        internal static C1PageSettings From(PageSettings settings)
        {
            Func<int, string> inches = hundredths => (hundredths / 100.0).ToString(CultureInfo.InvariantCulture) + "in";
            return new C1PageSettings(settings.Landscape, settings.PaperSize.Kind, false,
                inches(settings.Margins.Left), inches(settings.Margins.Right), inches(settings.Margins.Top), inches(settings.Margins.Bottom));
        }

        /// <summary>
        /// A length in hundredths of an inch.
        /// </summary>
        private static int Hundredths(string length)
        {
            string text = (length ?? "1in").Trim().ToLowerInvariant();
            string unit = new string(text.SkipWhile(c => char.IsDigit(c) || c == '.').ToArray()).Trim();
            double value = double.Parse(text.Substring(0, text.Length - unit.Length), CultureInfo.InvariantCulture);
            double perInch = unit == "cm" ? 2.54 : unit == "mm" ? 25.4 : unit == "pt" ? 72 : 1;
            return (int)Math.Round(value / perInch * 100);
        }
    }

    public class PageLayout
    {
        public C1PageSettings PageSettings { get; set; } = new C1PageSettings(false, PaperKind.Letter, false, "1in", "1in", "1in", "1in");
    }

    public class PageLayouts
    {
        public PageLayout Default { get; } = new PageLayout();
    }

    /// <summary>
    /// A part of a document's body. Render puts as much of it as fits in the given room and says
    /// how high that was; it keeps where it stopped, and is done when nothing of it is left.
    /// </summary>
    public abstract class RenderObject
    {
        internal abstract float Render(Graphics g, RectangleF room, bool pageIsEmpty, out bool done);

        internal virtual void Restart()
        {
        }
    }

    public class RenderText : RenderObject
    {
        public RenderText(string text) : this(text, new Font("Arial", 10))
        {
        }

        public RenderText(string text, Font font)
        {
            Text = text;
            Font = font;
        }

        public string Text { get; set; }
        public Font Font { get; set; }

        internal override float Render(Graphics g, RectangleF room, bool pageIsEmpty, out bool done)
        {
            float height = g.MeasureString(Text, Font, (int)room.Width).Height;
            done = height <= room.Height || pageIsEmpty;
            if (!done)
            {
                return 0;
            }
            g.DrawString(Text, Font, Brushes.Black, room);
            return Math.Min(height, room.Height);
        }
    }

    /// <summary>
    /// An image, shrunk to the width of the page (and to the page's height) if larger.
    /// </summary>
    public class RenderImage : RenderObject
    {
        public RenderImage(Image image)
        {
            Image = image;
        }

        public Image Image { get; set; }

        internal override float Render(Graphics g, RectangleF room, bool pageIsEmpty, out bool done)
        {
            // A chart's metafile is drawn from the bitmap it holds, which plays back everywhere.
            Image image = C1.Win.C1Chart.C1Chart.Pictures.TryGetValue(Image, out Bitmap picture) ? picture : Image;
            // Mono gives new bitmaps a resolution of 0; they are drawn at the screen's 96 dots per inch.
            SizeF size = new SizeF(image.Width * 100f / (image.HorizontalResolution > 0 ? image.HorizontalResolution : 96),
                image.Height * 100f / (image.VerticalResolution > 0 ? image.VerticalResolution : 96));
            float scale = Math.Min(1, room.Width / size.Width);
            if (pageIsEmpty)
            {
                scale = Math.Min(scale, room.Height / size.Height);
            }
            done = size.Height * scale <= room.Height + 0.5f;
            if (!done)
            {
                return 0;
            }
            g.DrawImage(image, room.Left, room.Top, size.Width * scale, size.Height * scale);
            return size.Height * scale;
        }
    }

    public class TableCell
    {
        public string Text { get; set; }
    }

    public class TableCells
    {
        private readonly Dictionary<Point, TableCell> cells = new Dictionary<Point, TableCell>();

        /// <summary>
        /// The cell at a row and column; the table grows to hold it.
        /// </summary>
        public TableCell this[int row, int column]
        {
            get
            {
                Point key = new Point(column, row);
                if (!cells.TryGetValue(key, out TableCell cell))
                {
                    cells[key] = cell = new TableCell();
                    RowCount = Math.Max(RowCount, row + 1);
                    ColumnCount = Math.Max(ColumnCount, column + 1);
                }
                return cell;
            }
        }

        public int RowCount { get; private set; }
        public int ColumnCount { get; private set; }

        internal string TextAt(int row, int column)
        {
            return cells.TryGetValue(new Point(column, row), out TableCell cell) ? cell.Text ?? string.Empty : string.Empty;
        }
    }

    /// <summary>
    /// A grid of texts in columns as wide as their longest text allows; its rows run on over pages.
    /// </summary>
    public class RenderTable : RenderObject
    {
        private int nextRow;

        public RenderTable() : this(new Font("Arial", 9))
        {
        }

        public RenderTable(Font font)
        {
            Font = font;
        }

        public TableCells Cells { get; } = new TableCells();
        public Font Font { get; set; }

        internal override void Restart()
        {
            nextRow = 0;
        }

        internal override float Render(Graphics g, RectangleF room, bool pageIsEmpty, out bool done)
        {
            float[] widths = Enumerable.Range(0, Cells.ColumnCount)
                .Select(c => Enumerable.Range(0, Cells.RowCount).Max(r => g.MeasureString(Cells.TextAt(r, c), Font).Width) + 8).ToArray();
            float total = widths.Sum();
            if (total > room.Width)
            {
                widths = widths.Select(w => w * room.Width / total).ToArray();
            }
            float y = room.Top;
            for (; nextRow < Cells.RowCount; nextRow++)
            {
                float height = Enumerable.Range(0, Cells.ColumnCount).Max(c => g.MeasureString(Cells.TextAt(nextRow, c), Font, (int)widths[c] - 4).Height) + 4;
                if (y + height > room.Bottom && !(pageIsEmpty && y == room.Top))
                {
                    done = false;
                    return y - room.Top;
                }
                float x = room.Left;
                for (int c = 0; c < Cells.ColumnCount; c++)
                {
                    g.DrawRectangle(Pens.Gray, x, y, widths[c], height);
                    g.DrawString(Cells.TextAt(nextRow, c), Font, Brushes.Black, new RectangleF(x + 2, y + 2, widths[c] - 4, height - 4));
                    x += widths[c];
                }
                y += height;
            }
            done = true;
            nextRow = 0;
            return y - room.Top;
        }
    }

    public class RenderArea
    {
        public Collection<RenderObject> Children { get; } = new Collection<RenderObject>();
    }

    /// <summary>
    /// A document: page settings and a body of render objects laid out one below the other, page
    /// by page, on bitmaps for the preview or on a printer's pages.
    /// </summary>
    public class C1PrintDocument : Component
    {
        public PageLayouts PageLayouts { get; } = new PageLayouts();
        public RenderArea Body { get; } = new RenderArea();

        /// <summary>
        /// Raised by Reflow, so that previews lay the pages out again.
        /// </summary>
        internal event EventHandler Reflowed;

        public void Reflow()
        {
            Reflowed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The pages as bitmaps of 100 pixels to the inch.
        /// </summary>
        internal List<Image> RenderPages()
        {
            C1PageSettings settings = PageLayouts.Default.PageSettings;
            Size paper = settings.PaperSize;
            Margins margins = settings.Margins;
            RectangleF room = RectangleF.FromLTRB(margins.Left, margins.Top, paper.Width - margins.Right, paper.Height - margins.Bottom);
            List<Image> pages = new List<Image>();
            int next = Restart();
            bool more = true;
            while (more)
            {
                Bitmap page = new Bitmap(paper.Width, paper.Height);
                page.SetResolution(100, 100);
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    more = RenderPage(graphics, room, ref next);
                }
                pages.Add(page);
            }
            return pages;
        }

        /// <summary>
        /// A print document that prints the body with these page settings on an installed printer.
        /// </summary>
        internal PrintDocument CreatePrintDocument()
        {
            PrintDocument printDocument = new PrintDocument();
            C1PageSettings settings = PageLayouts.Default.PageSettings;
            printDocument.DefaultPageSettings.Landscape = settings.Landscape;
            printDocument.DefaultPageSettings.Margins = settings.Margins;
            PaperSize paperSize = printDocument.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(size => size.Kind == settings.PaperKind);
            if (paperSize != null)
            {
                printDocument.DefaultPageSettings.PaperSize = paperSize;
            }
            int next = 0;
            printDocument.BeginPrint += (sender, e) => next = Restart();
            printDocument.PrintPage += (sender, e) => e.HasMorePages = RenderPage(e.Graphics, e.MarginBounds, ref next);
            return printDocument;
        }

        private int Restart()
        {
            foreach (RenderObject child in Body.Children)
            {
                child.Restart();
            }
            return 0;
        }

        /// <summary>
        /// Renders the body from the object at next on, as far as the page's room goes; says
        /// whether more pages follow.
        /// </summary>
        private bool RenderPage(Graphics graphics, RectangleF room, ref int next)
        {
            bool pageIsEmpty = true;
            while (next < Body.Children.Count)
            {
                float height = Body.Children[next].Render(graphics, room, pageIsEmpty, out bool done);
                room = RectangleF.FromLTRB(room.Left, room.Top + height + 6, room.Right, room.Bottom);
                pageIsEmpty = false;
                if (!done)
                {
                    break;
                }
                next++;
            }
            return next < Body.Children.Count;
        }
    }
}

namespace C1.Win.C1Preview
{
    using C1.C1Preview;

    /// <summary>
    /// This stub's zoom mode has only ActualSize, and setting it just resets the zoom to 1; the
    /// ComponentOne enum also has modes that fit the page width or the whole page to the view, and
    /// these keep the fit as the view is resized.
    /// </summary>
    public enum ZoomModeEnum { ActualSize }

    [Flags]
    public enum HideMarginsFlags { None = 0, Left = 1, Top = 2 }

    /// <summary>
    /// The page view: the pages in rows of one or two, scrolled and zoomed. It draws the pages
    /// itself, as a PrintPreviewControl lays pages out only through an installed printer.
    /// </summary>
    public class C1PreviewPane : ScrollableControl, ISupportInitialize
    {
        private const int Gap = 10;
        private List<Image> pages = new List<Image>();
        private double zoom = 1;
        private int columns = 1;
        private ZoomModeEnum zoomMode;

        public C1PreviewPane()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = SystemColors.AppWorkspace;
        }

        public event EventHandler StartPageChanged;

        /// <summary>
        /// This stub only stores IntegrateExternalTools, HideMarginsState, HideMargins and
        /// PagesPaddingSmall, and OnPaint never reads them. In the ComponentOne pane, HideMargins
        /// hides the page margins in the view and PagesPaddingSmall sets the space around the
        /// pages. Here the gap between pages is always the fixed Gap.
        /// </summary>
        public bool IntegrateExternalTools { get; set; }
        public HideMarginsFlags HideMarginsState { get; set; }
        public HideMarginsFlags HideMargins { get; set; }
        public Size PagesPaddingSmall { get; set; }

        public ZoomModeEnum ZoomMode
        {
            get { return zoomMode; }
            set
            {
                zoomMode = value;
                Zoom = 1;
            }
        }

        /// <summary>
        /// The scale of the pages; 1 shows them at their printed size.
        /// </summary>
        public double Zoom
        {
            get { return zoom; }
            set
            {
                zoom = value;
                UpdateExtent();
            }
        }

        /// <summary>
        /// The number of pages side by side.
        /// </summary>
        public int Columns
        {
            get { return columns; }
            set
            {
                columns = Math.Max(1, value);
                UpdateExtent();
            }
        }

        public int PageCount
        {
            get { return pages.Count; }
        }

        /// <summary>
        /// The first page in view; setting it scrolls that page's row to the top.
        /// </summary>
        public int StartPage
        {
            get { return pages.Count == 0 ? 0 : Math.Min(pages.Count - 1, -AutoScrollPosition.Y / (PageSize.Height + Gap) * columns); }
            set
            {
                if (pages.Count > 0)
                {
                    AutoScrollPosition = new Point(-AutoScrollPosition.X, Math.Max(0, Math.Min(pages.Count - 1, value)) / columns * (PageSize.Height + Gap));
                    Invalidate();
                    StartPageChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Zooms so that a whole page fits the view.
        /// </summary>
        public void ZoomToWholePage()
        {
            if (pages.Count > 0)
            {
                Zoom = Math.Min((ClientSize.Width - 2 * Gap) / (pages[0].Width * 0.96), (ClientSize.Height - 2 * Gap) / (pages[0].Height * 0.96));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void SetPages(List<Image> newPages)
        {
            foreach (Image page in pages)
            {
                page.Dispose();
            }
            pages = newPages;
            UpdateExtent();
            StartPageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A page's size on the screen: pages have 100 pixels to the inch, the screen 96.
        /// </summary>
        private Size PageSize
        {
            get { return new Size((int)(pages[0].Width * 0.96 * zoom), (int)(pages[0].Height * 0.96 * zoom)); }
        }

        private void UpdateExtent()
        {
            AutoScrollMinSize = pages.Count == 0 ? Size.Empty
                : new Size(columns * (PageSize.Width + Gap) + Gap, (pages.Count + columns - 1) / columns * (PageSize.Height + Gap) + Gap);
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
            StartPageChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (pages.Count == 0)
            {
                return;
            }
            Size size = PageSize;
            int left = Math.Max(0, (ClientSize.Width - AutoScrollMinSize.Width) / 2) + AutoScrollPosition.X;
            for (int i = 0; i < pages.Count; i++)
            {
                Rectangle bounds = new Rectangle(left + Gap + i % columns * (size.Width + Gap), AutoScrollPosition.Y + Gap + i / columns * (size.Height + Gap), size.Width, size.Height);
                if (bounds.IntersectsWith(e.ClipRectangle))
                {
                    e.Graphics.DrawImage(pages[i], bounds);
                    e.Graphics.DrawRectangle(Pens.Black, bounds);
                }
            }
        }
    }

    public class PreviewThumbnailView : ListView
    {
        public Size ThumbnailSize { get; set; }
        public bool UseImageAsThumbnail { get; set; }
    }

    public class FileToolBar
    {
        /// <summary>
        /// Open and Save are hidden here because this stub reads and writes no document files; the
        /// ComponentOne preview's file tool bar can open and save documents.
        /// </summary>
        public ToolStripButton Open { get; } = new ToolStripButton("Open") { Available = false };
        public ToolStripButton PageSetup { get; } = new ToolStripButton("Page Setup");
        public ToolStripButton Print { get; } = new ToolStripButton("Print");
        public ToolStripButton Reflow { get; } = new ToolStripButton("Reflow");
        public ToolStripButton Save { get; } = new ToolStripButton("Save") { Available = false };
    }

    public class NavigationToolBar
    {
        public ToolStripButton GoFirst { get; } = new ToolStripButton("|<");
        public ToolStripButton GoPrev { get; } = new ToolStripButton("<");
        public ToolStripLabel LblPage { get; } = new ToolStripLabel("Page");
        public ToolStripLabel LblOfPages { get; } = new ToolStripLabel("of 0");
        public ToolStripButton GoNext { get; } = new ToolStripButton(">");
        public ToolStripButton GoLast { get; } = new ToolStripButton(">|");
        /// <summary>
        /// History back and forward are hidden in this stub, which keeps no history of the pages
        /// visited; the ComponentOne navigation tool bar steps through that history.
        /// </summary>
        public ToolStripButton HistoryPrev { get; } = new ToolStripButton("Back") { Available = false };
        public ToolStripButton HistoryNext { get; } = new ToolStripButton("Forward") { Available = false };
        public string ToolTipPageNo { get; set; }
    }

    public class PageToolBar
    {
        public ToolStripButton Single { get; } = new ToolStripButton("Single");
        public ToolStripButton Continuous { get; } = new ToolStripButton("Continuous");
        public ToolStripButton Facing { get; } = new ToolStripButton("Facing");
        public ToolStripButton FacingContinuous { get; } = new ToolStripButton("Facing Continuous");
    }

    public class TextToolBar
    {
        /// <summary>
        /// The hand, text selection and find tools are hidden because this stub's pane draws the
        /// pages as flat bitmaps, with no text to select or search; the ComponentOne preview offers
        /// all three.
        /// </summary>
        public ToolStripButton Hand { get; } = new ToolStripButton("Hand") { Available = false };
        public ToolStripButton SelectText { get; } = new ToolStripButton("Select") { Available = false };
        public ToolStripButton Find { get; } = new ToolStripButton("Find") { Available = false };
    }

    public class ZoomToolBar
    {
        public ToolStripButton ZoomOut { get; } = new ToolStripButton("-");
        public ToolStripButton ZoomIn { get; } = new ToolStripButton("+");
        public ToolStripDropDownButton DropZoomFactor { get; } = new ToolStripDropDownButton("Zoom");
        public ToolStripSplitButton ZoomTool { get; } = new ToolStripSplitButton("Zoom In");
        public ToolStripMenuItem ZoomInTool { get; } = new ToolStripMenuItem("Zoom In");
        public ToolStripMenuItem ZoomOutTool { get; } = new ToolStripMenuItem("Zoom Out");
        public string ToolTipZoomFactor { get; set; }
    }

    public class PreviewToolBars
    {
        public FileToolBar File { get; } = new FileToolBar();
        public NavigationToolBar Navigation { get; } = new NavigationToolBar();
        public PageToolBar Page { get; } = new PageToolBar();
        public TextToolBar Text { get; } = new TextToolBar();
        public ZoomToolBar Zoom { get; } = new ZoomToolBar();
    }

    /// <summary>
    /// The preview: the tool strip over the page view of the document. Printing and page setup
    /// need an installed printer and are disabled without one.
    /// </summary>
    public class C1PrintPreviewControl : UserControl, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private C1PrintDocument document;

        public C1PrintPreviewControl()
        {
            PreviewPane.Dock = DockStyle.Fill;
            PreviewPane.StartPageChanged += (sender, e) => ShowPageNumber();
            Controls.Add(PreviewPane);
            Controls.Add(strip);

            FileToolBar file = ToolBars.File;
            NavigationToolBar navigation = ToolBars.Navigation;
            PageToolBar page = ToolBars.Page;
            ZoomToolBar zoom = ToolBars.Zoom;
            strip.Items.AddRange(new ToolStripItem[]
            {
                file.Open, file.Save, file.Print, file.PageSetup, file.Reflow, new ToolStripSeparator(),
                navigation.GoFirst, navigation.GoPrev, navigation.LblPage, navigation.LblOfPages, navigation.GoNext, navigation.GoLast,
                navigation.HistoryPrev, navigation.HistoryNext, new ToolStripSeparator(),
                page.Single, page.Continuous, page.Facing, page.FacingContinuous, new ToolStripSeparator(),
                ToolBars.Text.Hand, ToolBars.Text.SelectText, ToolBars.Text.Find,
                zoom.ZoomOut, zoom.ZoomIn, zoom.DropZoomFactor, zoom.ZoomTool
            });
            zoom.ZoomTool.DropDownItems.AddRange(new ToolStripItem[] { zoom.ZoomInTool, zoom.ZoomOutTool });
            foreach (int percent in new[] { 50, 75, 100, 150, 200 })
            {
                zoom.DropZoomFactor.DropDownItems.Add(percent + "%", null, (sender, e) => PreviewPane.Zoom = percent / 100.0);
            }
            zoom.DropZoomFactor.DropDownItems.Add("Whole Page", null, (sender, e) => PreviewPane.ZoomToWholePage());

            file.Print.Enabled = file.PageSetup.Enabled = new PrinterSettings().IsValid;
            file.Print.Click += (sender, e) => PrintPages();
            file.PageSetup.Click += (sender, e) => PageSetup();
            file.Reflow.Click += (sender, e) => document?.Reflow();
            navigation.GoFirst.Click += (sender, e) => PreviewPane.StartPage = 0;
            navigation.GoPrev.Click += (sender, e) => PreviewPane.StartPage -= PreviewPane.Columns;
            navigation.GoNext.Click += (sender, e) => PreviewPane.StartPage += PreviewPane.Columns;
            navigation.GoLast.Click += (sender, e) => PreviewPane.StartPage = PreviewPane.PageCount - 1;
            // Single and Continuous both give one column here and differ only in which button is
            // checked; in the ComponentOne preview, Single shows one page at a time instead of a
            // continuous scroll. Facing and FacingContinuous differ in the same way.
            page.Single.Click += (sender, e) => SetColumns(page.Single, 1);
            page.Continuous.Click += (sender, e) => SetColumns(page.Continuous, 1);
            page.Facing.Click += (sender, e) => SetColumns(page.Facing, 2);
            page.FacingContinuous.Click += (sender, e) => SetColumns(page.FacingContinuous, 2);
            zoom.ZoomIn.Click += (sender, e) => PreviewPane.Zoom *= 1.25;
            zoom.ZoomInTool.Click += (sender, e) => PreviewPane.Zoom *= 1.25;
            zoom.ZoomTool.ButtonClick += (sender, e) => PreviewPane.Zoom *= 1.25;
            zoom.ZoomOut.Click += (sender, e) => PreviewPane.Zoom /= 1.25;
            zoom.ZoomOutTool.Click += (sender, e) => PreviewPane.Zoom /= 1.25;
        }

        public PreviewToolBars ToolBars { get; } = new PreviewToolBars();
        public C1PreviewPane PreviewPane { get; } = new C1PreviewPane();
        /// <summary>
        /// The outline, the thumbnail view and the text search panel are created but never added to
        /// Controls, so this stub never shows them; the ComponentOne control shows the outline and
        /// thumbnails in a navigation panel beside the pages.
        /// </summary>
        public TreeView PreviewOutlineView { get; } = new TreeView();
        public PreviewThumbnailView PreviewThumbnailView { get; } = new PreviewThumbnailView();
        public Panel PreviewTextSearchPanel { get; } = new Panel();
        /// <summary>
        /// StatusBarVisible is only stored, and this stub has no status bar to show or hide, unlike
        /// the ComponentOne control.
        /// </summary>
        public bool StatusBarVisible { get; set; }

        /// <summary>
        /// The document shown; its pages are laid out again whenever it is reflowed.
        /// </summary>
        public C1PrintDocument Document
        {
            get { return document; }
            set
            {
                if (document != null)
                {
                    document.Reflowed -= DocumentReflowed;
                }
                document = value;
                if (document != null)
                {
                    document.Reflowed += DocumentReflowed;
                }
                PreviewPane.SetPages(document == null ? new List<Image>() : document.RenderPages());
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void DocumentReflowed(object sender, EventArgs e)
        {
            PreviewPane.SetPages(document.RenderPages());
        }

        private void ShowPageNumber()
        {
            ToolBars.Navigation.LblPage.Text = string.Format("Page {0}", PreviewPane.StartPage + 1);
            ToolBars.Navigation.LblOfPages.Text = string.Format("of {0}", PreviewPane.PageCount);
        }

        private void SetColumns(ToolStripButton button, int columns)
        {
            foreach (ToolStripButton other in new[] { ToolBars.Page.Single, ToolBars.Page.Continuous, ToolBars.Page.Facing, ToolBars.Page.FacingContinuous })
            {
                other.Checked = other == button;
            }
            PreviewPane.Columns = columns;
        }

        private void PrintPages()
        {
            if (document == null)
            {
                return;
            }
            using (PrintDocument printDocument = document.CreatePrintDocument())
            using (PrintDialog dialog = new PrintDialog { Document = printDocument, UseEXDialog = true })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    printDocument.Print();
                }
            }
        }

        private void PageSetup()
        {
            if (document == null)
            {
                return;
            }
            using (PrintDocument printDocument = document.CreatePrintDocument())
            using (PageSetupDialog dialog = new PageSetupDialog { Document = printDocument })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    document.PageLayouts.Default.PageSettings = C1PageSettings.From(printDocument.DefaultPageSettings);
                    document.Reflow();
                }
            }
        }
    }
}
