/*
 * Stand-in for Microsoft.Office.Interop.Excel (the Excel program reached over COM, which Mono lacks):
 * a workbook and its worksheets, kept in an EPPlus package and saved as a real .xlsx file.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using OfficeOpenXml;
using OfficeOpenXml.Table.PivotTable;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A workbook's members.
    /// </summary>
    public class _Workbook
    {
        private readonly ExcelPackage package;

        internal _Workbook(ExcelPackage package)
        {
            this.package = package;
        }

        public Sheets Worksheets
        {
            get { return new Sheets(package.Workbook); }
        }

        /// <summary>
        /// Saves the workbook as an .xlsx file; the other arguments are Excel's options, of no use here.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null,
            object Local = null)
        {
            package.SaveAs(new FileInfo((string)Filename));
        }

        /// <summary>
        /// The caches behind the workbook's pivot tables.
        /// </summary>
        public IEnumerable PivotCaches()
        {
            return package.Workbook.Worksheets.SelectMany(sheet => sheet.PivotTables)
                .Select(table => new WorkbookPivotCache(table.CacheDefinition)).ToList();
        }

        internal void Close()
        {
            package.Dispose();
        }
    }

    /// <summary>
    /// A workbook.
    /// </summary>
    public class Workbook : _Workbook
    {
        internal Workbook(ExcelPackage package)
            : base(package)
        {
        }
    }

    /// <summary>
    /// The cache of a pivot table.
    /// </summary>
    public class WorkbookPivotCache
    {
        private readonly ExcelPivotCacheDefinition definition;

        internal WorkbookPivotCache(ExcelPivotCacheDefinition definition)
        {
            this.definition = definition;
        }

        /// <summary>
        /// Has the cache rebuilt from its source data: with no calculation engine here, it is marked to
        /// refresh when the workbook is next opened.
        /// </summary>
        public void Refresh()
        {
            definition.CacheDefinitionXml.DocumentElement.SetAttribute("refreshOnLoad", "1");
        }
    }

    /// <summary>
    /// A workbook's worksheets, numbered from 1 or found by name.
    /// </summary>
    public class Sheets
    {
        private readonly ExcelWorkbook workbook;

        internal Sheets(ExcelWorkbook workbook)
        {
            this.workbook = workbook;
        }

        [IndexerName("Sheet")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
        }

        public object get_Item(object Index)
        {
            var sheet = Index is string
                ? workbook.Worksheets[(string)Index]
                : workbook.Worksheets.ElementAt(System.Convert.ToInt32(Index) - 1);
            return new Worksheet(sheet);
        }
    }
}
