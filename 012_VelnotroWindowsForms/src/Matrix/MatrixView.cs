using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Windows.Forms.Relationships;

namespace Velnotro.Windows.Forms.Matrix
{
    /// <summary>
    /// Draws the dependency matrix of the model's sequence: a row for each successor and a column
    /// for each predecessor, redrawn after every change. A click selects a cell and tells the
    /// navigator; the buddy list selects the row of its selected activity and follows the selected
    /// cell's row. The panning tool shows the whole matrix small, and a click on it moves the view
    /// there. The mouse wheel scrolls along the diagonal.
    /// </summary>
    public class MatrixView : UserControl
    {
        private const int cellSize = 16;

        private IProjectEditor editor;
        private IProjectNavigator navigator;
        private MatrixDrawer drawer;
        private MatrixDrawer panningDrawer;
        private IList<IDependency> previewedTears = new List<IDependency>();
        private ListView buddyListView;
        private bool readOnly;
        private bool showLabels;
        private bool suspendBuddy;
        private int zoom = 100;

        private IContainer components;
        private ContextMenuStrip contextMenuStrip;
        private ImageList imlCrud;
        private Panel pnlPanning;

        public MatrixView()
        {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);

            ImageLoader.LoadImages(this, imlCrud);
        }

        #region Properties

        /// <summary>
        /// A list whose items' tags are the sequence's activities, kept on the selected row.
        /// </summary>
        public ListView BuddyListView
        {
            get { return buddyListView; }
            set
            {
                if (buddyListView != null)
                {
                    buddyListView.SelectedIndexChanged -= buddyListView_SelectedIndexChanged;
                }
                buddyListView = value;
                if (buddyListView != null)
                {
                    buddyListView.SelectedIndexChanged += buddyListView_SelectedIndexChanged;
                }
            }
        }

        public int PanningToolSize
        {
            get { return pnlPanning.Width; }
            set
            {
                pnlPanning.Size = new Size(value, value);
                PlacePanningTool();
            }
        }

        public bool PanningToolVisible
        {
            get { return pnlPanning.Visible; }
            set { pnlPanning.Visible = value; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        public bool ShowLabels
        {
            get { return showLabels; }
            set
            {
                showLabels = value;
                if (drawer != null)
                {
                    drawer.ShowLabels = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The cell size in percent; 0 fits the whole matrix in the view.
        /// </summary>
        public int Zoom
        {
            get { return zoom; }
            set
            {
                zoom = value;
                ApplyZoom();
            }
        }

        /// <summary>
        /// The dependencies in the selected cell; empty with no cell selected.
        /// </summary>
        public IList<IDependency> SelectedDependencies
        {
            get
            {
                Cell cell = drawer == null ? null : drawer.SelectedCell;
                return cell == null ? new List<IDependency>() : cell.Dependencies;
            }
        }

        #endregion

        /// <summary>
        /// The previewed tears are drawn as if they were already torn.
        /// </summary>
        public void Initialise(IProjectEditor editor, IProjectNavigator navigator, IList<IDependency> previewedTears = null)
        {
            Disconnect();
            this.editor = editor;
            this.navigator = navigator;
            this.previewedTears = previewedTears ?? new List<IDependency>();

            drawer = new MatrixDrawer(editor.Project.ModelSequence, cellSize);
            panningDrawer = new MatrixDrawer(editor.Project.ModelSequence, cellSize);
            drawer.ShowLabels = showLabels;
            UpdateView();

            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;

            FindForm().FormClosed += MatrixView_FormClosed;
        }

        public void Draw()
        {
            Invalidate();
            pnlPanning.Invalidate();
        }

        /// <summary>
        /// Selects the cell, scrolls it into view and selects the successor in the buddy list.
        /// </summary>
        public void SelectCell(IActivity successor, IActivity predecessor)
        {
            drawer.SelectCell(successor, predecessor);
            Matrix matrix = drawer.Matrix;
            if (drawer.SelectedCell != null)
            {
                int row = matrix.ActivityToPositionMap[successor];
                int column = matrix.ActivityToPositionMap[predecessor];
                if (row < drawer.VisibleTopCell || row >= drawer.VisibleTopCell + drawer.VisibleCells.Height)
                {
                    drawer.VisibleTopCell = row;
                }
                if (column < drawer.VisibleLeftCell || column >= drawer.VisibleLeftCell + drawer.VisibleCells.Width)
                {
                    drawer.VisibleLeftCell = column;
                }
                SelectBuddy(successor);
            }
            Draw();
        }

        private void Disconnect()
        {
            if (editor != null)
            {
                editor.AfterCommit -= editor_AfterChange;
                editor.AfterUndo -= editor_AfterChange;
                editor.AfterRedo -= editor_AfterChange;
            }
        }

        private void MatrixView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Disconnect();
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            UpdateView();
        }

        private void UpdateView()
        {
            IModelSequence modelSequence = editor.Project.ModelSequence;
            drawer.Matrix = new Matrix(modelSequence, modelSequence.Activities, previewedTears);
            panningDrawer.Matrix = new Matrix(modelSequence);
            ApplyZoom();
        }

        private int FitZoom(Size size)
        {
            int cells = Math.Max(1, drawer.Matrix.Size);
            return Math.Max(100 / cellSize + 1, Math.Min(size.Width, size.Height) * 100 / (cellSize * cells));
        }

        private void ApplyZoom()
        {
            if (drawer == null)
            {
                return;
            }

            drawer.Resize(ClientSize);
            drawer.ZoomPercentage = zoom > 0 ? zoom : FitZoom(ClientSize);
            panningDrawer.Resize(pnlPanning.ClientSize);
            panningDrawer.ZoomPercentage = FitZoom(pnlPanning.ClientSize);
            Draw();
        }

        private void SelectBuddy(IActivity activity)
        {
            if (buddyListView == null)
            {
                return;
            }

            suspendBuddy = true;
            foreach (ListViewItem item in buddyListView.Items)
            {
                item.Selected = item.Tag == activity;
                if (item.Selected)
                {
                    item.EnsureVisible();
                }
            }
            suspendBuddy = false;
        }

        private void buddyListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (suspendBuddy || drawer == null || buddyListView.SelectedItems.Count == 0)
            {
                return;
            }

            var activity = buddyListView.SelectedItems[0].Tag as IActivity;
            if (activity != null && drawer.Matrix.ActivityToPositionMap.ContainsKey(activity))
            {
                drawer.SelectSuccessor(activity);
                Draw();
            }
        }

        #region Painting and mouse

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (drawer != null)
            {
                drawer.Draw(e.Graphics, ClientRectangle);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PlacePanningTool();
            ApplyZoom();
        }

        /// <summary>
        /// The panning tool sits in the lower right corner.
        /// </summary>
        private void PlacePanningTool()
        {
            pnlPanning.Location = new Point(ClientSize.Width - pnlPanning.Width, ClientSize.Height - pnlPanning.Height);
        }

        /// <summary>
        /// A click selects the cell under it, for the navigator too.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (drawer == null)
            {
                return;
            }

            drawer.SelectCell(e.X, e.Y);
            Cell cell = drawer.SelectedCell;
            if (cell != null)
            {
                SelectCell(cell.Successor, cell.Predecessor);
                if (navigator != null)
                {
                    navigator.Execute(new SelectMatrixCellCommand(cell.Predecessor, cell.Successor));
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (readOnly || drawer == null || drawer.SelectedCell == null)
            {
                return;
            }

            if (SelectedDependencies.Count > 0)
            {
                EditDependency();
            }
            else
            {
                AddDependency();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (drawer == null)
            {
                return;
            }

            int cell = Math.Max(0, Math.Min(drawer.Matrix.Size - 1, drawer.VisibleTopCell - e.Delta / 40));
            drawer.VisibleTopCell = cell;
            drawer.VisibleLeftCell = cell;
            Draw();
        }

        private void pnlPanning_Paint(object sender, PaintEventArgs e)
        {
            if (panningDrawer == null)
            {
                return;
            }

            panningDrawer.Draw(e.Graphics, pnlPanning.ClientRectangle);
            float panningCell = PanningCellSize;
            e.Graphics.DrawRectangle(Pens.Red, drawer.VisibleLeftCell * panningCell, drawer.VisibleTopCell * panningCell,
                drawer.VisibleCells.Width * panningCell, drawer.VisibleCells.Height * panningCell);
        }

        private float PanningCellSize
        {
            get { return (int)(cellSize * panningDrawer.ZoomPercentage / 100f); }
        }

        /// <summary>
        /// Centres the view on the cell under the mouse while the left button is down.
        /// </summary>
        private void pnlPanning_MouseMove(object sender, MouseEventArgs e)
        {
            if (panningDrawer == null || e.Button != MouseButtons.Left)
            {
                return;
            }

            int last = drawer.Matrix.Size - 1;
            int column = (int)(e.X / PanningCellSize) - drawer.VisibleCells.Width / 2;
            int row = (int)(e.Y / PanningCellSize) - drawer.VisibleCells.Height / 2;
            drawer.VisibleLeftCell = Math.Max(0, Math.Min(last, column));
            drawer.VisibleTopCell = Math.Max(0, Math.Min(last, row));
            Draw();
        }

        #endregion

        #region Dependencies

        /// <summary>
        /// Links the selected cell's predecessor to its successor through the dependency dialog.
        /// </summary>
        public void AddDependency()
        {
            Cell cell = drawer.SelectedCell;
            if (cell != null && cell.Predecessor != cell.Successor)
            {
                new DependencyDialog(editor, cell.Predecessor, cell.Successor).ShowDialog(FindForm());
            }
        }

        public void EditDependency()
        {
            if (SelectedDependencies.Count > 0)
            {
                new DependencyDialog(editor, SelectedDependencies[0]).ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// Removes every dependency in the selected cell in one step.
        /// </summary>
        public void RemoveDependency()
        {
            var dependencies = new List<IDependency>(SelectedDependencies);
            if (dependencies.Count == 0)
            {
                return;
            }

            editor.Begin();
            editor.Transaction.Description = string.Format("Removed {0} dependencies", dependencies.Count);
            foreach (IDependency dependency in dependencies)
            {
                editor.Execute(new RemoveDependencyFromActivityCommand(dependency.Activity, dependency.Information));
            }
            editor.Commit();
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            e.Cancel = readOnly || drawer == null || drawer.SelectedCell == null;
            if (e.Cancel)
            {
                return;
            }

            bool hasDependencies = SelectedDependencies.Count > 0;
            contextMenuStrip.Items[1].Enabled = hasDependencies;
            contextMenuStrip.Items[3].Enabled = hasDependencies;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            contextMenuStrip = new ContextMenuStrip(components);
            imlCrud = new ImageList(components);
            pnlPanning = new Panel();
            SuspendLayout();

            imlCrud.ColorDepth = ColorDepth.Depth32Bit;
            imlCrud.ImageSize = new Size(16, 16);
            imlCrud.TransparentColor = Color.Transparent;

            contextMenuStrip.Items.Add("Add", null, (s, e) => AddDependency());
            contextMenuStrip.Items.Add("Edit", null, (s, e) => EditDependency());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Remove", null, (s, e) => RemoveDependency());
            contextMenuStrip.Opening += contextMenuStrip_Opening;

            pnlPanning.BorderStyle = BorderStyle.FixedSingle;
            pnlPanning.BackColor = SystemColors.Window;
            pnlPanning.Size = new Size(200, 200);
            pnlPanning.Paint += pnlPanning_Paint;
            pnlPanning.MouseDown += pnlPanning_MouseMove;
            pnlPanning.MouseMove += pnlPanning_MouseMove;

            Controls.Add(pnlPanning);
            ContextMenuStrip = contextMenuStrip;

            ResumeLayout(false);
        }
    }
}
