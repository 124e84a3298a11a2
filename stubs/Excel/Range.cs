/*
 * Stand-in for Microsoft.Office.Interop.Excel (the Excel program reached over COM, which Mono lacks):
 * a block of cells on a worksheet of an EPPlus package, with its values and formatting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A block of cells, from a top-left cell (numbered from 1) over a number of rows and columns.
    /// </summary>
    public class Range : IEnumerable
    {
        private readonly ExcelWorksheet sheet;
        private readonly int row, column, rows, columns;
        private readonly bool byRows;

        internal Range(ExcelWorksheet sheet, int row, int column, int rows, int columns, bool byRows = false)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.rows = rows;
            this.columns = columns;
            this.byRows = byRows;
        }

        private ExcelRange Cells
        {
            get { return sheet.Cells[row, column, row + rows - 1, column + columns - 1]; }
        }

        /// <summary>
        /// The range's value, read as <c>Value[XlRangeValueDataType]</c>.
        /// </summary>
        public Parameterised<object> Value
        {
            get { return new Parameterised<object>((type, unused) => get_Value(type)); }
        }

        /// <summary>
        /// The value of a single cell, or for a block an array numbered from 1 of the cells' values.
        /// </summary>
        public object get_Value(object RangeValueDataType = null)
        {
            if (rows == 1 && columns == 1)
            {
                return CellValue(row, column);
            }
            var values = (object[,])Array.CreateInstance(typeof(object), new[] { rows, columns }, new[] { 1, 1 });
            for (var r = 1; r <= rows; r++)
            {
                for (var c = 1; c <= columns; c++)
                {
                    values[r, c] = CellValue(row + r - 1, column + c - 1);
                }
            }
            return values;
        }

        /// <summary>
        /// Sets every cell to a value (an empty string empties it), or the cells to the matching items of a
        /// two-dimensional array.
        /// </summary>
        public void set_Value(object RangeValueDataType, object value)
        {
            var array = value as object[,];
            if (array == null)
            {
                Cells.Value = "".Equals(value) ? null : value;
                if (value is DateTime)
                {
                    Cells.Style.Numberformat.Format = "mm-dd-yy";
                }
                return;
            }
            for (var r = 0; r < Math.Min(rows, array.GetLength(0)); r++)
            {
                for (var c = 0; c < Math.Min(columns, array.GetLength(1)); c++)
                {
                    new Range(sheet, row + r, column + c, 1, 1).set_Value(RangeValueDataType,
                        array[array.GetLowerBound(0) + r, array.GetLowerBound(1) + c]);
                }
            }
        }

        /// <summary>
        /// The range moved by rows and columns, read as <c>Offset[rows, columns]</c>.
        /// </summary>
        public Parameterised<Range> Offset
        {
            get { return new Parameterised<Range>(get_Offset); }
        }

        public Range get_Offset(object RowOffset = null, object ColumnOffset = null)
        {
            return new Range(sheet, row + Number(RowOffset, 0), column + Number(ColumnOffset, 0), rows, columns);
        }

        public Range get_Resize(object RowSize = null, object ColumnSize = null)
        {
            return new Range(sheet, row, column, Number(RowSize, rows), Number(ColumnSize, columns));
        }

        /// <summary>
        /// The same cells, enumerated row by row.
        /// </summary>
        public Range Rows
        {
            get { return new Range(sheet, row, column, rows, columns, true); }
        }

        public Font Font
        {
            get { return new Font(Cells.Style); }
        }

        public Interior Interior
        {
            get { return new Interior(Cells.Style); }
        }

        /// <summary>
        /// Makes the range the worksheet's selection.
        /// </summary>
        public void Select()
        {
            sheet.Select(Cells.Address);
        }

        /// <summary>
        /// Deletes the cells, moving the cells below them up.
        /// </summary>
        public void Delete(object Shift = null)
        {
            var last = sheet.Dimension == null ? 0 : sheet.Dimension.End.Row;
            var lastColumn = column + columns - 1;
            if (row + rows <= last)
            {
                sheet.Cells[row + rows, column, last, lastColumn].Copy(sheet.Cells[row, column]);
            }
            var emptied = Math.Max(row, last - rows + 1);
            if (emptied <= last)
            {
                sheet.Cells[emptied, column, last, lastColumn].Clear();
            }
        }

        /// <summary>
        /// The rows of a range got from <see cref="Rows"/>, else its cells row by row.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            for (var r = row; r < row + rows; r++)
            {
                if (byRows)
                {
                    yield return new Range(sheet, r, column, 1, columns);
                    continue;
                }
                for (var c = column; c < column + columns; c++)
                {
                    yield return new Range(sheet, r, c, 1, 1);
                }
            }
        }

        /// <summary>
        /// A cell's value as Excel gives it: numbers shown as dates are dates.
        /// </summary>
        private object CellValue(int r, int c)
        {
            var value = sheet.Cells[r, c].Value;
            if (value is double)
            {
                var format = sheet.Cells[r, c].Style.Numberformat;
                var id = format.NumFmtID;
                if ((id >= 14 && id <= 22) || (id >= 164 && format.Format.IndexOfAny(new[] { 'y', 'd' }) >= 0))
                {
                    return DateTime.FromOADate((double)value);
                }
            }
            return value;
        }

        private static int Number(object value, int missing)
        {
            return Parameterised<Range>.IsMissing(value) ? missing : Convert.ToInt32(value);
        }
    }

    /// <summary>
    /// The font of a range's cells.
    /// </summary>
    public class Font
    {
        private readonly ExcelStyle style;

        internal Font(ExcelStyle style)
        {
            this.style = style;
        }

        public object Bold
        {
            set { style.Font.Bold = Convert.ToBoolean(value); }
        }

        public object Size
        {
            set { style.Font.Size = Convert.ToSingle(value); }
        }

        /// <summary>
        /// A colour of Excel's palette of 56, numbered from 1.
        /// </summary>
        public object ColorIndex
        {
            set { style.Font.Color.Indexed = Convert.ToInt32(value) + Interior.PaletteStart; }
        }
    }

    /// <summary>
    /// The fill of a range's cells.
    /// </summary>
    public class Interior
    {
        // Excel's colour 1 is entry 8 of the file's indexed colours.
        internal const int PaletteStart = 7;

        private readonly ExcelStyle style;

        internal Interior(ExcelStyle style)
        {
            this.style = style;
        }

        /// <summary>
        /// A colour of Excel's palette of 56, numbered from 1.
        /// </summary>
        public object ColorIndex
        {
            set
            {
                style.Fill.PatternType = ExcelFillStyle.Solid;
                style.Fill.BackgroundColor.Indexed = Convert.ToInt32(value) + PaletteStart;
            }
        }
    }

    /// <summary>
    /// A property of a COM object that takes arguments, read as <c>Name[first, second]</c>.
    /// </summary>
    public sealed class Parameterised<T>
    {
        private readonly Func<object, object, T> get;

        internal Parameterised(Func<object, object, T> get)
        {
            this.get = get;
        }

        public T this[object first, object second = null]
        {
            get { return get(first, second); }
        }

        internal static bool IsMissing(object argument)
        {
            return argument == null || argument is Missing;
        }
    }
}
