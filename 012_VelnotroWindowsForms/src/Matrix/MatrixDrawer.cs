/*
 * Paints a square activity dependency matrix onto a GDI+ surface and maps mouse points and
 * activities to a selected cell. Each row is a successor activity and each column a predecessor,
 * placed by the matrix's activity-to-position maps. Zoom and scroll state (zoomCellSize,
 * visibleLeftCell, visibleTopCell) feed CellBounds, which every drawing step uses to turn a cell
 * index into pixels. SetVisibleCells derives how many whole cells fit in the canvas, and it must
 * run after any change to canvas or zoom. Draw paints in a fixed order, with later layers covering
 * earlier ones: background, grid, anchor rows, block fills, dependency cells, previewed tears,
 * then selection lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Sequencing;

namespace Velnotro.Windows.Forms.Matrix
{
    /// <summary>
    /// Holds the zoom, scroll and selection state of one matrix view; every member assumes the
    /// calls come from a single UI thread.
    /// </summary>
    internal class MatrixDrawer
    {
        /// <summary>
        /// Each colour and label table is keyed by the four ClassificationType values filled in the
        /// static constructor; a lookup with any other value throws.
        /// </summary>
        private static readonly Dictionary<ClassificationType, Color> darkColors;
        private static readonly Dictionary<ClassificationType, Color> lightColors;
        private static readonly Dictionary<ClassificationType, Brush> darkBrushes;
        private static readonly Dictionary<ClassificationType, Pen> darkPens;
        private static readonly Dictionary<ClassificationType, Pen> lightPens;
        private static readonly Dictionary<ClassificationType, Brush> midBrushes;
        /// <summary>
        /// Pixel size of the drawing area, replaced by each Draw call with the clip rectangle's
        /// size and by Resize.
        /// </summary>
        private Size canvas = Size.Empty;
        private readonly int cellSize;
        private readonly int textSize = 12;
        private readonly int minimumGridSize = 4;
        private Matrix matrix;
        private readonly IModelSequence modelSequence;
        /// <summary>
        /// Pixel edge of one cell at the current zoom; it starts equal to cellSize, which is 100
        /// percent.
        /// </summary>
        private float zoomCellSize;
        private int visibleLeftCell;
        private int visibleTopCell;
        private int zoomPercentage = 100;
        private Cell selectedCell;
        private Size visibleCells = Size.Empty;
        /// <summary>
        /// Set by SetVisibleCells when the whole matrix fits in that direction; ZoomPercentage then
        /// resets the scroll offset to 0.
        /// </summary>
        private bool allRowsAreVisible;
        private bool allColumnsAreVisible;
        private bool showLabels;
        private Point selectedPosition = Point.Empty;
        private static readonly Dictionary<ClassificationType, String> classificationLabel;
        /// <summary>
        /// Shared system brushes and pens, never disposed here.
        /// </summary>
        private static readonly Brush brushBackground = SystemBrushes.Window;
        private static readonly Brush brushLabel = Brushes.White;
        private static readonly Pen penGridLine = SystemPens.ControlLight;
        private static readonly Pen penHighlighted = Pens.SlateGray;
        private static readonly Font dependencyFont;

        static MatrixDrawer()
        {
            darkColors = new Dictionary<ClassificationType, Color>();
            darkColors.Add(ClassificationType.Critical, Color.Crimson);
            darkColors.Add(ClassificationType.Important, Color.RoyalBlue);
            darkColors.Add(ClassificationType.NiceToHave, Color.DarkGoldenrod);
            darkColors.Add(ClassificationType.Unclassified, Color.DarkGreen);

            lightColors = new Dictionary<ClassificationType, Color>();
            lightColors.Add(ClassificationType.Critical, Color.Wheat);
            lightColors.Add(ClassificationType.Important, Color.Lavender);
            lightColors.Add(ClassificationType.NiceToHave, Color.LightGoldenrodYellow);
            lightColors.Add(ClassificationType.Unclassified, Color.LightGreen);

            darkPens = new Dictionary<ClassificationType, Pen>();
            darkPens.Add(ClassificationType.Critical, Pens.Crimson);
            darkPens.Add(ClassificationType.Important, Pens.RoyalBlue);
            darkPens.Add(ClassificationType.NiceToHave, Pens.DarkGoldenrod);
            darkPens.Add(ClassificationType.Unclassified, Pens.DarkGreen);

            lightPens = new Dictionary<ClassificationType, Pen>();
            lightPens.Add(ClassificationType.Critical, Pens.Wheat);
            lightPens.Add(ClassificationType.Important, Pens.Lavender);
            lightPens.Add(ClassificationType.NiceToHave, Pens.LightGoldenrodYellow);
            lightPens.Add(ClassificationType.Unclassified, Pens.LightGreen);

            darkBrushes = new Dictionary<ClassificationType, Brush>();
            darkBrushes.Add(ClassificationType.Critical, Brushes.Crimson);
            darkBrushes.Add(ClassificationType.Important, Brushes.RoyalBlue);
            darkBrushes.Add(ClassificationType.NiceToHave, Brushes.DarkGoldenrod);
            darkBrushes.Add(ClassificationType.Unclassified, Brushes.DarkGreen);

            midBrushes = new Dictionary<ClassificationType, Brush>();
            midBrushes.Add(ClassificationType.Critical, Brushes.IndianRed);
            midBrushes.Add(ClassificationType.Important, Brushes.LightBlue);
            midBrushes.Add(ClassificationType.NiceToHave, Brushes.Khaki);
            midBrushes.Add(ClassificationType.Unclassified, Brushes.YellowGreen);

            classificationLabel = new Dictionary<ClassificationType, String>();
            classificationLabel.Add(ClassificationType.Critical, "A");
            classificationLabel.Add(ClassificationType.Important, "B");
            classificationLabel.Add(ClassificationType.NiceToHave, "C");
            classificationLabel.Add(ClassificationType.Unclassified, "U");

            // Bold version of the system small caption font, used for the one-letter
            // classification labels.
            dependencyFont = new Font(SystemFonts.SmallCaptionFont, FontStyle.Bold);
        }

        public MatrixDrawer(IModelSequence modelSequence, int cellSize)
        {
            this.modelSequence = modelSequence;
            this.cellSize = cellSize;
            zoomCellSize = cellSize;
            // The initial matrix keeps the activity order that modelSequence supplies; Reorder
            // replaces it later.
            matrix = new Matrix(modelSequence);
            InitialiseSelection();
        }

        public Size Canvas
        {
            get { return canvas; }
            set { canvas = value; }
        }

        public int ZoomPercentage
        {
            get { return zoomPercentage; }
            set
            {
                zoomPercentage = value;
                // Truncates to whole pixels, e.g. cellSize 20 at 150 percent gives 30, and at 33
                // percent gives 6.6, stored as 6.
                zoomCellSize = (int) (cellSize*zoomPercentage/100f);
                if (allColumnsAreVisible)
                {
                    visibleLeftCell = 0;
                }
                if (allRowsAreVisible)
                {
                    visibleTopCell = 0;
                }
                // Recomputes the visible cell count for the new cell size against the current
                // canvas.
                SetVisibleCells();
            }
        }

        public int CellSize
        {
            get { return cellSize; }
        }

        public Matrix Matrix
        {
            get { return matrix; }
            // Replacing the matrix does not recompute visibleCells; the next Draw does that.
            set { matrix = value; }
        }

        public Cell SelectedCell
        {
            get { return selectedCell; }
        }

        public Point SelectedPosition
        {
            get { return selectedPosition; }
            set
            {
                selectedPosition = value;
                // Y is the row (successor) and X is the column (predecessor); positions outside
                // the matrix leave the previous selection unchanged.
                SelectCellByPosition(selectedPosition.Y, selectedPosition.X);
            }
        }

        public Size VisibleCells
        {
            get { return visibleCells; }
        }

        public int VisibleLeftCell
        {
            get { return visibleLeftCell; }
            set
            {
                visibleLeftCell = value;
                // Caps the left offset at matrix.Size - visibleCells.Width + 1, e.g. 30 - 12 + 1 =
                // 19; there is no lower bound.
                if (visibleLeftCell > matrix.Size - visibleCells.Width + 1)
                {
                    visibleLeftCell = matrix.Size - visibleCells.Width + 1;
                }
            }
        }

        public int VisibleTopCell
        {
            get { return visibleTopCell; }
            // Stored as given, without the cap that VisibleLeftCell applies.
            set { visibleTopCell = value; }
        }

        public bool ShowLabels
        {
            get { return showLabels; }
            set { showLabels = value; }
        }

        public void Draw(Graphics graphics, Rectangle clipRectangle)
        {
            // An empty matrix paints nothing at all, not even the background.
            if (matrix.Size > 0)
            {
                // The clip rectangle's size becomes the canvas, so the visible cell count follows
                // the area being repainted.
                canvas = clipRectangle.Size;
                SetVisibleCells();
                DrawCanvas(graphics);
                // Grid lines are skipped when cells are 4 pixels or smaller, where they would
                // cover the fills.
                if (zoomCellSize > minimumGridSize)
                {
                    DrawGrid(graphics);
                }
                DrawAnchors(graphics);
                DrawBlockFills(graphics);
                DrawDependencies(graphics);
                DrawPreviewsTears(graphics);
                if (selectedCell != null)
                {
                    // Drops the selection once either of its activities has left the model
                    // sequence, so the lookups in the selection painters cannot fail for it.
                    if (!modelSequence.Contains(selectedCell.Predecessor) ||
                        !modelSequence.Contains(selectedCell.Successor))
                    {
                        selectedCell = null;
                    }
                    else
                    {
                        DrawPredecessorSelection(selectedCell.Predecessor, true, graphics);
                        DrawSuccessorSelection(selectedCell.Successor, true, graphics);
                    }
                }
            }
        }

        private void DrawPreviewsTears(Graphics graphics)
        {
            // Each previewed tear is painted over its cell in the NiceToHave colour, whatever the
            // cell already shows: the row is the dependent activity and the column is the
            // information's producer.
            foreach (IDependency dependency in matrix.PreviewedTears)
            {
                int y = matrix.ActivityToPositionMap[dependency.Activity];
                int x = matrix.ActivityToPositionMap[dependency.Information.Producer];
                DrawDependencyCell(y, x, ClassificationType.NiceToHave, graphics);
            }
        }

        public void Reorder(IList<IActivity> activitiesInOrder)
        {
            // Builds a new matrix in the given order; selectedCell keeps its activities, and Draw
            // places the selection lines by their new positions.
            matrix = new Matrix(modelSequence, activitiesInOrder);
        }

        private void SetVisibleCells()
        {
            if (matrix != null)
            {
                // Integer width divided by a float gives a float, e.g. a 250-pixel canvas with
                // 20-pixel cells gives 12.5, which the cast below truncates to 12 whole cells.
                float cellWidth = canvas.Width/zoomCellSize;
                float cellHeight = canvas.Height/zoomCellSize;
                allRowsAreVisible = false;
                allColumnsAreVisible = false;
                // When more cells fit than exist, the count is clamped to matrix.Size and the
                // whole dimension is marked as visible.
                if (cellWidth >= matrix.Size)
                {
                    cellWidth = matrix.Size;
                    allColumnsAreVisible = true;
                }
                if (cellHeight >= matrix.Size)
                {
                    cellHeight = matrix.Size;
                    allRowsAreVisible = true;
                }
                visibleCells = new Size((int) cellWidth, (int) cellHeight);
            }
        }

        private void InitialiseSelection()
        {
            selectedCell = null;
            selectedPosition = Point.Empty;
        }

        private void DrawSuccessorSelection(IActivity successor, bool isSelected, Graphics graphics)
        {
            // Outlines the successor's row with lines along its top and bottom edges, from column
            // 0 to the last column, offset by the scroll position.
            int rowNumber = matrix.ActivityToPositionMap[successor];
            Rectangle leftColumn = CellBounds(rowNumber, 0);
            Rectangle rightColumn = CellBounds(rowNumber, matrix.Size - 1);
            // With isSelected false the grid pen is used, painting the lines back in the grid
            // colour.
            Pen pen = isSelected ? penHighlighted : penGridLine;
            graphics.DrawLine(pen, leftColumn.Left, leftColumn.Top, rightColumn.Right, leftColumn.Top);
            graphics.DrawLine(pen, leftColumn.Left, leftColumn.Bottom, rightColumn.Right, leftColumn.Bottom);
        }

        private void DrawPredecessorSelection(IActivity predecessor, bool isSelected, Graphics graphics)
        {
            // Outlines the predecessor's column on its left and right edges from row 0 to the last
            // row.
            int columnNumber = matrix.ActivityToPositionMap[predecessor];
            Rectangle topRow = CellBounds(0, columnNumber);
            Rectangle bottomRow = CellBounds(matrix.Size - 1, columnNumber);
            Pen pen = isSelected ? penHighlighted : penGridLine;
            graphics.DrawLine(pen, topRow.Left, topRow.Top, topRow.Left, bottomRow.Bottom);
            graphics.DrawLine(pen, topRow.Right, topRow.Top, topRow.Right, bottomRow.Bottom);

            // Also marks the predecessor's own row, the row with the same index as the column, in
            // light blue.
            Rectangle leftColumn = CellBounds(columnNumber, 0);
            Rectangle rightColumn = CellBounds(columnNumber, matrix.Size - 1);
            Pen rowPen = Pens.LightBlue;
            graphics.DrawLine(rowPen, leftColumn.Left, leftColumn.Top, rightColumn.Right, leftColumn.Top);
            graphics.DrawLine(rowPen, leftColumn.Left, leftColumn.Bottom, rightColumn.Right, leftColumn.Bottom);
        }

        public void SelectCell(IActivity successor, IActivity predecessor)
        {
            try
            {
                // Any exception from these lookups or from selecting clears the selection; a valid
                // lookup that lands outside the matrix keeps the old selection.
                int row = matrix.ActivityToPositionMap[successor];
                int col = matrix.ActivityToPositionMap[predecessor];
                SelectCellByPosition(row, col);
            }
            catch
            {
                selectedCell = null;
            }
        }

        public void SelectSuccessor(IActivity successor)
        {
            // The successor lookup is not guarded. The column stays on the current predecessor
            // when it is still mapped, otherwise it falls back to column 0.
            int row = matrix.ActivityToPositionMap[successor];
            int col = 0;
            if (selectedCell != null && matrix.ActivityToPositionMap.ContainsKey(selectedCell.Predecessor))
            {
                col = matrix.ActivityToPositionMap[selectedCell.Predecessor];
            }
            SelectCellByPosition(row, col);
        }

        private void SelectCellByPosition(int row, int col)
        {
            // Out-of-range positions are ignored, leaving selectedCell as it was.
            if (col < matrix.Size && row < matrix.Size && col >= 0 && row >= 0)
            {
                // FindOrAddCell gives a cell even where no dependency exists, so empty cells can
                // be selected; the activities are then written onto it from the position map.
                selectedCell = matrix.FindOrAddCell(row, col);
                selectedCell.Successor = matrix.PositionToActivityMap[row];
                selectedCell.Predecessor = matrix.PositionToActivityMap[col];
            }
        }

        public void SelectCell(int pointX, int pointY)
        {
            // Converts pixels to cell indices, e.g. pointX 45 with 20-pixel cells and
            // visibleLeftCell 3 gives 2.25 + 3 = 5.25, which becomes column 5. The cast truncates
            // toward zero, so a small negative offset still gives 0.
            float row = pointY/zoomCellSize + visibleTopCell;
            float col = pointX/zoomCellSize + visibleLeftCell;
            SelectCellByPosition((int) row, (int) col);
        }

        public Rectangle CellBounds(int row, int column)
        {
            // Coordinates are relative to the scroll offset, e.g. column 5 with visibleLeftCell 3
            // and 20-pixel cells starts at x = 40. Cells before the offset get negative
            // coordinates and fall outside the painted area.
            return new Rectangle((int) (zoomCellSize*(column - visibleLeftCell)), (int) (zoomCellSize*(row - visibleTopCell)),
                                 (int) zoomCellSize, (int) zoomCellSize);
        }

        private void DrawBlockFills(Graphics graphics)
        {
            // Important blocks are filled first and Critical blocks second, so Critical fills
            // cover Important ones where blocks overlap; blocks of other classifications get no
            // fill.
            foreach (IBlock block in modelSequence.Blocks)
            {
                if (block.Classification == ClassificationType.Important)
                {
                    DrawBlockFill(block, graphics);
                }
            }
            foreach (IBlock block in modelSequence.Blocks)
            {
                if (block.Classification == ClassificationType.Critical)
                {
                    DrawBlockFill(block, graphics);
                }
            }
        }

        private void DrawBlockFill(IBlock block, Graphics graphics)
        {
            foreach (IActivity activity in block.Activities)
            {
                // Activities missing from the position map get -1, which the range test below
                // rejects whenever the offset is not negative.
                int indexY = -1;
                if (matrix.ActivityToPositionMap.ContainsKey(activity))
                {
                    indexY = matrix.ActivityToPositionMap[activity];
                }
                // The upper bound is inclusive, so the partly visible cell just past the whole
                // cells is also painted.
                if (indexY >= visibleTopCell && indexY <= visibleTopCell + visibleCells.Height)
                {
                    // Fills every row and column pair of the block's activities, which shades the
                    // square the block forms when its activities sit next to each other.
                    foreach (IActivity activity2 in block.Activities)
                    {
                        int indexX = -1;
                        if (matrix.ActivityToPositionMap.ContainsKey(activity2))
                        {
                            indexX = matrix.ActivityToPositionMap[activity2];
                        }
                        if (indexX >= visibleLeftCell && indexX <= visibleLeftCell + visibleCells.Width)
                        {
                            Rectangle rectangle = CellBounds(indexY, indexX);
                            // Growing by one pixel cancels the one-pixel inset that
                            // DrawFilledRectangle applies, so neighbouring block cells join across
                            // the grid lines.
                            rectangle.Inflate(1, 1);
                            DrawFilledRectangle(midBrushes[block.Classification], rectangle, graphics);
                        }
                    }
                }
            }
        }

        private void DrawAnchors(Graphics graphics)
        {
            foreach (IAnchor anchor in modelSequence.Anchors)
            {
                // Each anchor's activity must be in the position map; its whole visible row is
                // shaded in the control-light system colour.
                int indexY = matrix.ActivityToPositionMap[anchor.Activity];
                if (indexY >= visibleTopCell && indexY <= visibleTopCell + visibleCells.Height)
                {
                    for (int indexX = visibleLeftCell; indexX < visibleLeftCell + visibleCells.Width; indexX++)
                    {
                        // InsideOf followed by Inflate gives back the cell, and
                        // DrawFilledRectangle insets it again, so each anchor cell leaves its grid
                        // lines showing.
                        Rectangle rectangle = InsideOf(CellBounds(indexY, indexX));
                        rectangle.Inflate(1, 1);
                        DrawFilledRectangle(SystemBrushes.ControlLight, rectangle, graphics);
                    }
                }
            }
        }

        private void DrawCanvas(Graphics graphics)
        {
            // Only the width is compared. A matrix wider than the canvas fills the whole canvas;
            // otherwise only the square matrix area is filled and framed.
            if (canvas.Width < zoomCellSize*matrix.Size)
            {
                graphics.FillRectangle(brushBackground, 0, 0, canvas.Width, canvas.Height);
                // The border is one pixel smaller than the area so its right and bottom edges fall
                // inside the canvas.
                graphics.DrawRectangle(penGridLine, 0, 0, canvas.Width - 1, canvas.Height - 1);
            }
            else
            {
                graphics.FillRectangle(brushBackground,
                                       0f, 0f,
                                       zoomCellSize*matrix.Size, zoomCellSize*matrix.Size);
                graphics.DrawRectangle(penGridLine,
                                       0f, 0f,
                                       zoomCellSize*matrix.Size - 1, zoomCellSize*matrix.Size - 1);
            }
        }

        private void DrawDependencies(Graphics graphics)
        {
            // One row and column beyond the whole visible cells is drawn to cover a partly visible
            // cell, then clamped to matrix.Size.
            for (int indexY = visibleTopCell; indexY < visibleTopCell + visibleCells.Height + 1; indexY++)
            {
                if (indexY < matrix.Size)
                {
                    // The diagonal cell, where an activity meets itself, is painted for every
                    // visible row, even when its column is scrolled out of view.
                    var diagonalRectangle = CellBounds(indexY, indexY);
                    DrawDiagonalCell(graphics, diagonalRectangle);
                    for (int indexX = visibleLeftCell; indexX < visibleLeftCell + visibleCells.Width + 1; indexX++)
                    {
                        if (indexX < matrix.Size)
                        {
                            DrawDependencyCell(graphics, indexY, indexX);
                        }
                    }
                }
            }
        }

        private void DrawDependencyCell(Graphics graphics, int row, int column)
        {
            // FindCell gives null for cells never created, and cells without dependencies are left
            // as background.
            Cell cell = matrix.FindCell(row, column);
            if (cell == null || cell.Dependencies.Count == 0)
            {
                return;
            }
            ClassificationType classification = FindHighestClassification(cell);
            DrawDependencyCell(row, column, classification, graphics);
        }

        private void DrawDependencyCell(int row, int column, ClassificationType classification, Graphics graphics)
        {
            Rectangle rectangle = CellBounds(row, column);
            // Below 12 pixels a solid dark fill is used; from 12 pixels up, a gradient. At exactly
            // 12: gradient fill, black outline, no label.
            if (zoomCellSize < textSize)
            {
                DrawFilledRectangle(darkBrushes[classification], rectangle, graphics);
            }
            else
            {
                DrawShadedRectangle(darkColors[classification], lightColors[classification], rectangle, graphics);
            }
            // Outlines need cells of at least 4 pixels: black up to 12 pixels, the
            // classification's dark pen above that.
            if (zoomCellSize >= minimumGridSize)
            {
                if (zoomCellSize <= textSize)
                {
                    DrawRectangle(Pens.Black, rectangle, graphics);
                }
                else
                {
                    DrawRectangle(darkPens[classification], rectangle, graphics);
                }
            }
            // Labels appear only above 12 pixels, and only when ShowLabels is on, because the text
            // square is 12 pixels.
            if (zoomCellSize > textSize && showLabels)
            {
                DrawCellText(classificationLabel[classification], rectangle, graphics);
            }
        }

        private ClassificationType FindHighestClassification(Cell cell)
        {
            // Keeps the lowest enum value among the dependencies, starting from Unclassified;
            // values above Unclassified never win.
            var classification = ClassificationType.Unclassified;
            foreach (IDependency dependency in cell.Dependencies)
            {
                if(classification > dependency.Classification)
                {
                    classification = dependency.Classification;
                }
            }
            return classification;
        }

        private void DrawDiagonalCell(Graphics graphics, Rectangle diagonalRectangle)
        {
            // Diagonal cells follow the same 12-pixel switch between solid and gradient as
            // dependency cells, but always get a black outline, whatever the cell size.
            if (zoomCellSize < textSize)
            {
                DrawFilledRectangle(Brushes.Black, diagonalRectangle, graphics);
            }
            else
            {
                DrawShadedRectangle(Color.Black, Color.LightGray, diagonalRectangle, graphics);
            }
            DrawRectangle(Pens.Black, diagonalRectangle, graphics);
        }

        private void DrawCellText(String text, Rectangle rectangle, Graphics graphics)
        {
            // Centres a textSize square in the cell, e.g. a 30-pixel cell at X 40 gives a text box
            // at 40 + (30 - 12) / 2 = 49.
            var textRectangle = new RectangleF(rectangle.X + (rectangle.Width - textSize)/2f,
                                               rectangle.Y + (rectangle.Height - textSize)/2f,
                                               textSize, textSize);
            graphics.DrawString(text, dependencyFont, brushLabel, textRectangle);
        }

        private void DrawGrid(Graphics graphics)
        {
            // Lines start at pixel 0 whatever the scroll offset, since scrolling moves by whole
            // cells. Width + 2 lines reach past the partly visible cell to the far edge.
            for (int indexX = 0; indexX < visibleCells.Width + 2; indexX++)
            {
                float offsetX = indexX*zoomCellSize;
                var topPoint = new PointF(offsetX, 0);
                // Lines stop at the edge of the whole visible cells and do not extend to the full
                // canvas.
                var bottomPoint = new PointF(offsetX, visibleCells.Height*zoomCellSize);
                graphics.DrawLine(penGridLine, topPoint, bottomPoint);
            }
            for (int indexY = 0; indexY < visibleCells.Height + 2; indexY++)
            {
                float offsetY = indexY*zoomCellSize;
                var leftPoint = new PointF(0, offsetY);
                var rightPoint = new PointF(visibleCells.Width*zoomCellSize, offsetY);
                graphics.DrawLine(penGridLine, leftPoint, rightPoint);
            }
        }

        private Rectangle InsideOf(Rectangle rectangle)
        {
            // Cells narrower or shorter than 3 pixels become a 2 by 2 square at their corner;
            // larger ones shrink by one pixel on every side, e.g. (40, 0, 20, 20) becomes (41, 1,
            // 18, 18).
            if (rectangle.Width < 3 || rectangle.Height < 3)
            {
                return new Rectangle(rectangle.X, rectangle.Y, 2, 2);
            }
            return new Rectangle(rectangle.X + 1, rectangle.Y + 1, rectangle.Width - 2, rectangle.Height - 2);
        }

        private void DrawRectangle(Pen pen, Rectangle rectangle, Graphics graphics)
        {
            graphics.DrawRectangle(pen, InsideOf(rectangle));
        }

        private void DrawShadedRectangle(Color dark, Color light, Rectangle rectangle, Graphics graphics)
        {
            var scaledRectangle = InsideOf(rectangle);
            // The gradient runs from light to dark at 225 degrees across the inset area; the brush
            // is made and disposed on each call.
            using (var brush = new LinearGradientBrush(scaledRectangle, light, dark, 225))
            {
                graphics.FillRectangle(brush, scaledRectangle);
            }
        }

        private void DrawFilledRectangle(Brush brush, Rectangle rectangle, Graphics graphics)
        {
            var scaledRectangle = InsideOf(rectangle);
            graphics.FillRectangle(brush, scaledRectangle);
        }

        public void Resize(Size size)
        {
            try
            {
                // The new size is stored before the recompute, so a NullReferenceException thrown
                // by the recompute is ignored but still leaves the canvas updated.
                canvas = size;
                SetVisibleCells();
            }
            catch (NullReferenceException)
            {
            }
        }
    }
}
