/*
 * Draws the model's activities as boxes and their dependencies as arrows from predecessor to
 * successor. Activities are taken in sequence order; each goes one column right of its furthest
 * predecessor placed before it, so torn dependencies point backwards. With swim lanes, the rows
 * are grouped into one band per responsible entity, company or discipline. ZoomFactor scales the
 * drawing in percent. Clicking a box asks the navigator to select that activity. The layout is
 * worked out again whenever the editor changes the model.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Relationships
{
    /// <summary>
    /// Keeps the last layout in fields that OnPaint and OnMouseClick both read; UpdateLayout
    /// rebuilds them, and box coordinates are stored unscaled, so painting and hit testing each
    /// apply the zoom themselves.
    /// </summary>
    public class GraphView : UserControl
    {
        /// <summary>
        /// Layout sizes in unscaled units: one column step is BoxWidth + ColumnGap = 190 and one
        /// row step is BoxHeight + RowGap = 56.
        /// </summary>
        private const int BoxWidth = 140;
        private const int BoxHeight = 40;
        private const int ColumnGap = 50;
        private const int RowGap = 16;
        /// <summary>
        /// Left margin kept free for lane labels when swim lanes are on; without lanes the left
        /// margin is RowGap.
        /// </summary>
        private const int LaneLabelWidth = 120;

        private IProjectEditor editor;
        private IProjectNavigator navigator;
        private GraphViewSwimLaneMode swimLaneMode = GraphViewSwimLaneMode.None;
        private float zoomFactor = 100F;
        /// <summary>
        /// Unscaled box of each laid-out activity, looked up by activity so an arrow can find its
        /// predecessor's box.
        /// </summary>
        private readonly Dictionary<IActivity, Rectangle> activityToBoxMap = new Dictionary<IActivity, Rectangle>();
        /// <summary>
        /// Each lane's label and band, in layout order; the band's width is left at zero because
        /// OnPaint stretches bands to the drawn width.
        /// </summary>
        private readonly List<KeyValuePair<string, Rectangle>> lanes = new List<KeyValuePair<string, Rectangle>>();
        /// <summary>
        /// Unscaled size of the whole drawing, including a trailing column gap and row gap.
        /// </summary>
        private Size extent;

        public GraphView()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public GraphViewSwimLaneMode SwimLaneMode
        {
            get { return swimLaneMode; }
            set
            {
                swimLaneMode = value;
                UpdateLayout();
            }
        }

        /// <summary>
        /// The scale of the drawing in percent; 100 draws it at full size.
        /// </summary>
        public float ZoomFactor
        {
            get { return zoomFactor; }
            set
            {
                // Values below 10 are raised to 10, so the divisions by zoomFactor in OnPaint and
                // OnMouseClick stay positive; setting 0 gives 10, drawing at a tenth of full size.
                zoomFactor = Math.Max(10F, value);
                UpdateLayout();
            }
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            // Unhooks the previous editor so a re-initialised view stops laying out on that
            // project's changes.
            if (this.editor != null)
            {
                this.editor.AfterCommit -= editor_AfterChange;
                this.editor.AfterUndo -= editor_AfterChange;
                this.editor.AfterRedo -= editor_AfterChange;
            }
            this.editor = editor;
            this.navigator = navigator;
            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;
            UpdateLayout();
        }

        /// <summary>
        /// Lays out again before repainting, since UpdateLayout itself only invalidates.
        /// </summary>
        public override void Refresh()
        {
            UpdateLayout();
            base.Refresh();
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            UpdateLayout();
        }

        private string LaneOf(IActivity activity)
        {
            IResponsibleEntity responsibility = activity.Responsibility;
            // Activities with no responsible entity share one lane named by NamedType.None in
            // every mode; the default case uses the entity's own text.
            if (responsibility == null) return NamedType.None.ToString();
            switch (swimLaneMode)
            {
                case GraphViewSwimLaneMode.CompanySwimLanes:
                    return responsibility.Company.ToString();
                case GraphViewSwimLaneMode.DisciplineSwimLanes:
                    return responsibility.Discipline.ToString();
                default:
                    return responsibility.ToString();
            }
        }

        /// <summary>
        /// Places the boxes, unscaled, and the lanes; rows of a lane are shared by all columns.
        /// </summary>
        private void UpdateLayout()
        {
            activityToBoxMap.Clear();
            lanes.Clear();
            if (editor == null) return;

            // Sequence order matters: a predecessor only moves an activity right if it was placed
            // earlier.
            List<IActivity> activities = editor.Project.ModelSequence.Activities.ToList();
            var columnOf = new Dictionary<IActivity, int>();
            foreach (IActivity activity in activities)
            {
                // Example: A has no placed predecessors, so column 0; B with predecessor A gets 1;
                // C with predecessors A and B gets max(1, 2) = 2. A predecessor later in the
                // sequence is not yet in columnOf and is ignored.
                columnOf[activity] = activity.Predecessors.Where(columnOf.ContainsKey).Select(p => columnOf[p] + 1).DefaultIfEmpty(0).Max();
            }

            bool withLanes = swimLaneMode != GraphViewSwimLaneMode.None;
            int left = withLanes ? LaneLabelWidth : RowGap;
            int top = RowGap;
            // GroupBy keeps the order in which each key first appears, so lanes stack by their
            // first activity; without lanes every activity falls into one group with an empty key.
            foreach (var lane in activities.GroupBy(activity => withLanes ? LaneOf(activity) : string.Empty))
            {
                // Counts boxes per column inside this lane; two activities in column 1 get rows 0
                // and 1.
                var rowsUsed = new Dictionary<int, int>();
                foreach (IActivity activity in lane)
                {
                    int column = columnOf[activity];
                    int row;
                    // A column not used yet leaves row at 0.
                    rowsUsed.TryGetValue(column, out row);
                    rowsUsed[column] = row + 1;
                    activityToBoxMap[activity] = new Rectangle(left + column * (BoxWidth + ColumnGap), top + row * (BoxHeight + RowGap), BoxWidth, BoxHeight);
                }
                // The deepest column sets the lane height, e.g. 3 rows give 3 * 56 = 168; a group
                // always has members, so Max has values.
                int height = rowsUsed.Values.Max() * (BoxHeight + RowGap);
                // The band starts half a row gap above its first box.
                lanes.Add(new KeyValuePair<string, Rectangle>(lane.Key, new Rectangle(0, top - RowGap / 2, 0, height)));
                top += height;
            }

            // Width is the rightmost box edge plus a column gap; height is the bottom of the last
            // lane plus RowGap.
            extent = new Size(activityToBoxMap.Values.Select(box => box.Right).DefaultIfEmpty(0).Max() + ColumnGap, top + RowGap);
            // Scroll size is the scaled extent, e.g. 760 wide at 50 percent gives 380.
            AutoScrollMinSize = new Size((int)(extent.Width * zoomFactor / 100), (int)(extent.Height * zoomFactor / 100));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Translating before scaling keeps the scroll offset in screen pixels while the
            // drawing itself is scaled.
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            g.ScaleTransform(zoomFactor / 100, zoomFactor / 100);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Bands reach at least across the visible area in unscaled units, e.g. a client 800
            // wide at 200 percent gives 400.
            int width = Math.Max(extent.Width, (int)(ClientSize.Width * 100 / zoomFactor));
            if (swimLaneMode != GraphViewSwimLaneMode.None)
            {
                for (int i = 0; i < lanes.Count; i++)
                {
                    Rectangle band = new Rectangle(0, lanes[i].Value.Top, width, lanes[i].Value.Height);
                    g.FillRectangle(i % 2 == 0 ? Brushes.WhiteSmoke : Brushes.Gainsboro, band);
                    g.DrawString(lanes[i].Key, Font, Brushes.Black, new RectangleF(4, band.Top + 4, LaneLabelWidth - 8, band.Height - 8));
                }
            }

            using (var arrow = new Pen(Color.DimGray, 1.5F) { CustomEndCap = new AdjustableArrowCap(4, 5) })
            {
                // Arrows are drawn before the boxes, so boxes cover the line ends; each runs from
                // the predecessor's right middle to the successor's left middle, pointing left
                // when the predecessor sits in a later column.
                foreach (var pair in activityToBoxMap)
                {
                    // Predecessors without a box in this layout get no arrow.
                    foreach (IActivity predecessor in pair.Key.Predecessors.Where(activityToBoxMap.ContainsKey))
                    {
                        Rectangle from = activityToBoxMap[predecessor];
                        g.DrawLine(arrow, from.Right, from.Top + BoxHeight / 2, pair.Value.Left, pair.Value.Top + BoxHeight / 2);
                    }
                }
            }

            foreach (var pair in activityToBoxMap)
            {
                g.FillRectangle(Brushes.LightSteelBlue, pair.Value);
                g.DrawRectangle(Pens.SteelBlue, pair.Value);
                g.DrawString(string.Format("{0}\n{1}", pair.Key.WbsNode.Label, pair.Key.Name), Font, Brushes.Black, pair.Value);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Undoes scroll and zoom to reach layout coordinates, e.g. a click at X 300 with no
            // scroll at 200 percent tests X 150.
            var point = new Point((int)((e.X - AutoScrollPosition.X) * 100 / zoomFactor), (int)((e.Y - AutoScrollPosition.Y) * 100 / zoomFactor));
            foreach (var pair in activityToBoxMap.Where(pair => pair.Value.Contains(point)))
            {
                if (navigator != null)
                {
                    navigator.Execute(new SelectWbsNodeCommand(this, pair.Key.WbsNode));
                }
                // Stops at the first box hit; without a navigator a click does nothing.
                return;
            }
        }
    }
}
