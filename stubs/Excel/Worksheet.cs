/*
 * Stand-in for Microsoft.Office.Interop.Excel (the Excel program reached over COM, which Mono lacks):
 * a worksheet of an EPPlus package.
 */
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A worksheet's members.
    /// </summary>
    public class _Worksheet
    {
        private readonly ExcelWorksheet sheet;

        internal _Worksheet(ExcelWorksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// The range of cells at an address, read as <c>Range[cell1, cell2]</c>.
        /// </summary>
        public Parameterised<Range> Range
        {
            get { return new Parameterised<Range>(get_Range); }
        }

        public Range this[object Cell1]
        {
            get { return get_Range(Cell1); }
        }

        /// <summary>
        /// The range at an address ("A1", "A1:C3"), or spanning two addresses.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            var first = new ExcelAddress((string)Cell1);
            var last = Parameterised<Range>.IsMissing(Cell2) ? first : new ExcelAddress((string)Cell2);
            return new Range(sheet, first.Start.Row, first.Start.Column,
                last.End.Row - first.Start.Row + 1, last.End.Column - first.Start.Column + 1);
        }

        /// <summary>
        /// The cells from the first to the last that hold anything.
        /// </summary>
        public Range UsedRange
        {
            get
            {
                var used = sheet.Dimension;
                return used == null
                    ? new Range(sheet, 1, 1, 1, 1)
                    : new Range(sheet, used.Start.Row, used.Start.Column, used.Rows, used.Columns);
            }
        }

        /// <summary>
        /// Protects the worksheet against changes, with a password if one is given.
        /// </summary>
        public void Protect(object Password = null)
        {
            sheet.Protection.IsProtected = true;
            if (Password is string)
            {
                sheet.Protection.SetPassword((string)Password);
            }
        }
    }

    /// <summary>
    /// A worksheet.
    /// </summary>
    public class Worksheet : _Worksheet
    {
        internal Worksheet(ExcelWorksheet sheet)
            : base(sheet)
        {
        }
    }
}
