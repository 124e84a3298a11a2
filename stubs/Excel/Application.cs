/*
 * Stand-in for Microsoft.Office.Interop.Excel (the Excel program reached over COM, which Mono lacks):
 * the application and its open workbooks. Workbooks are real .xlsx files, read and written with EPPlus.
 * Only the members that the suite calls are here.
 */
using System.Collections.Generic;
using System.IO;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The Excel application: holds the open workbooks until it quits.
    /// </summary>
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>
        /// Closes every open workbook without saving it.
        /// </summary>
        public void Quit()
        {
            workbooks.Close();
        }
    }

    /// <summary>
    /// The creatable application, as callers construct it.
    /// </summary>
    public class ApplicationClass : Application
    {
    }

    /// <summary>
    /// The application's open workbooks.
    /// </summary>
    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        /// <summary>
        /// Opens a workbook file; the arguments after the file name are Excel's options, of no use here.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            if (!File.Exists(Filename))
            {
                throw new FileNotFoundException("Workbook not found.", Filename);
            }
            return Keep(new Workbook(new ExcelPackage(new FileInfo(Filename))));
        }

        /// <summary>
        /// Adds a new workbook with one empty worksheet.
        /// </summary>
        public Workbook Add(object Template = null)
        {
            var package = new ExcelPackage();
            package.Workbook.Worksheets.Add("Sheet1");
            return Keep(new Workbook(package));
        }

        private Workbook Keep(Workbook workbook)
        {
            open.Add(workbook);
            return workbook;
        }

        internal void Close()
        {
            foreach (var workbook in open)
            {
                workbook.Close();
            }
            open.Clear();
        }
    }
}
