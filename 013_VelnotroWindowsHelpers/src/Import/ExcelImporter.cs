/*
 * Reads the first worksheet of an Excel workbook through COM interop and loads its rows into the
 * project held by the given editor. Import opens the workbook and stores the sheet's used range in
 * a field. ConvertFileToRecords then walks that range row by row to build WbsRecord objects, and
 * WbsRecordConverter turns them into WBS nodes, activities and dependencies. Rows that fail
 * WbsRecord's format check are logged and skipped, and FileHasInvalidRows reports whether any were
 * seen during the last conversion.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Velnotro.Common.Logging;
using Velnotro.Modelling.Common.Projects;

using Excel = Microsoft.Office.Interop.Excel;

using Microsoft.CSharp.RuntimeBinder;

namespace Velnotro.Windows.Helpers.Import
{
    public class ExcelImporter : IFileImporter
    {
        //==================================================================
        // Constructors

        public ExcelImporter(
            IProjectEditor editor,
            String fileName)
        {
            this.editor = editor;
            this.fileName = fileName;
        }



        //==================================================================
        // Public properties

        public bool FileHasInvalidRows
        {
            // False until an import has run; ConvertFileToRecords resets it at its start, so it
            // reflects only the most recent call.
            get { return fileHasInvalidRows; }
        }



        //==================================================================
        // Public methods

        public void Import()
        {
            // Starts a separate Excel application; the finally block asks it to quit even when
            // opening or conversion throws.
            var application = new Excel.ApplicationClass();
            try
            {
                Excel.Workbook workbook = application.Workbooks.Open(fileName, Missing.Value, Missing.Value, Missing.Value,
                    Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                    Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                // Only the first worksheet is read, and only its used range; the field must be set
                // here before ConvertFileToRecords runs, because that method reads it.
                usedRange = ((Excel.Worksheet) workbook.Worksheets[1]).UsedRange;

                IList<WbsRecord> wbsRecords = ConvertFileToRecords();
                WbsRecordConverter converter = new WbsRecordConverter(editor);
                converter.Convert(wbsRecords);
            }
            finally
            {
                application.Quit();
            }
        }



        //==================================================================
        // Private methods

        private IList<WbsRecord> ConvertFileToRecords()
        {
            List<WbsRecord> wbsRecords = new List<WbsRecord>();
            WbsRecord lastWbsRecord = null;

            bool firstRow = false;
            int rowNumber = 0;
            fileHasInvalidRows = false;

            // rowNumber counts every row of the range including the header, so the first data row
            // is reported as row 2 in warnings.
            foreach (Excel.Range row in usedRange.Rows)
            {
                rowNumber++;

                // Each row is a one-row Range whose value comes back as a 1-based two-dimensional
                // array, hence the GetValue(1, colIndex + 1) lookups below.
                object[,] colContents = (object[,]) row.Value[Excel.XlRangeValueDataType.xlRangeValueDefault];
                String[] cols = new string[colContents.GetLength(1)];
                for (var colIndex = 0; colIndex < cols.Length; colIndex++)
                {
                    var colContent = colContents.GetValue(1, colIndex + 1);
                    // Empty cells stay null, which the WbsRecord checks treat the same as an empty
                    // string.
                    if (colContent == null)
                        cols[colIndex] = null;
                    else
                        cols[colIndex] = colContent.ToString();
                }

                // The first row of the range is taken as a header and skipped without validation.
                if (!firstRow)
                    firstRow = true;
                else
                {


                    // Invalid rows are skipped before the dependency check, so they never become
                    // lastWbsRecord, and a dependency row after one attaches to the record before
                    // it.
                    if (WbsRecord.IsInvalidRecord(cols))
                    {
                        fileHasInvalidRows = true;
                        log.Warn(
                            String.Format(
                                "Unable to import row number {0} '{1}' as its format is invalid.",
                                rowNumber,
                                WbsRecord.FormatRowAsText(cols)
                                ));
                        continue;
                    }

                    if (WbsRecord.IsDependencyRecord(cols))
                    {
                        // A dependency row before any record has nowhere to attach and is dropped
                        // without a warning; a dependency with the same producer label and
                        // information name as an existing one is added once.
                        if (lastWbsRecord != null)
                        {
                            DependencyRecord dependencyRecord = DependencyRecord.Parse(lastWbsRecord, cols);
                            if (!lastWbsRecord.ContainsDependency(dependencyRecord))
                                lastWbsRecord.Dependencies.Add(dependencyRecord);
                        }
                    }
                    else
                    {
                        // Every other valid row, heading or activity, becomes a new record and the
                        // target for the dependency rows that follow it.
                        lastWbsRecord = WbsRecord.Parse(cols);
                        wbsRecords.Add(lastWbsRecord);
                    }
                }
            }

            return wbsRecords;
        }
        //==================================================================
        // Private fields

        static readonly ILogger log = Logger.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        readonly IProjectEditor editor;
        readonly String fileName;

        /// <summary>
        /// Set by Import and read by ConvertFileToRecords; it holds the range of the most recently
        /// opened workbook.
        /// </summary>
        Excel.Range usedRange;

        bool fileHasInvalidRows;

    }
}
