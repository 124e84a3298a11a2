/*
 * Reads a tab-separated text file of WBS rows and loads it into the project held by the given
 * editor, using the same row rules as the Excel import. ConvertFileToRecords reads the stream line
 * by line and treats the first line as a header. It checks and parses the remaining lines into
 * WbsRecord objects, attaching dependency rows to the record before them, and Import hands the
 * list to WbsRecordConverter. The importer closes the StreamReader from either constructor on
 * Dispose; Import does not close it, and the stream is read through only once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using Velnotro.Common.Logging;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Helpers.Import
{
    public class TextImporter : IDisposable, IFileImporter
    {
        //==================================================================
        // Constructors

        public TextImporter(
            IProjectEditor editor,
            string fileName
        ) : this(editor,
            new StreamReader(fileName))
        {
        }



        /// <summary>
        /// The reader is read from its current position to its end, and Dispose closes it even when
        /// the caller passed it in.
        /// </summary>
        public TextImporter(
            IProjectEditor editor,
            StreamReader streamReader
            )
        {
            this.editor = editor;
            this.streamReader = streamReader;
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

            while (!streamReader.EndOfStream)
            {
                String line = streamReader.ReadLine();
                if (line == null)
                    continue;

                // Counted after the null check, so the header is row 1 and warnings carry 1-based
                // line numbers.
                rowNumber++;

                // Trim removes every leading and trailing double quote from a field, not just one
                // pair, so quoted exports split into bare values.
                string[] cols = line.Split('\t');
                for (int i = 0; i < cols.Length; i++)
                    cols[i] = cols[i].Trim('\"');
                // a row may stop at its last value (a heading has two): the rest of the 14 columns are empty
                Array.Resize(ref cols, Math.Max(cols.Length, 14));

                // The first line is a header and is skipped.
                if (!firstRow)
                    firstRow = true;
                else
                {


                    // Invalid lines are logged with their padded columns, set the flag and are
                    // skipped without becoming lastWbsRecord.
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
                        // Dependency lines before the first record are dropped; one matching an
                        // existing producer label and information name is ignored.
                        if (lastWbsRecord != null)
                        {
                            DependencyRecord dependencyRecord = DependencyRecord.Parse(lastWbsRecord, cols);
                            if (!lastWbsRecord.ContainsDependency(dependencyRecord))
                                lastWbsRecord.Dependencies.Add(dependencyRecord);
                        }
                    }
                    else
                    {
                        lastWbsRecord = WbsRecord.Parse(cols);
                        wbsRecords.Add(lastWbsRecord);
                    }
                }
            }

            return wbsRecords;
        }



        //==================================================================
        // Public methods

        public void Import()
        {
            // Reads whatever remains of the stream; a second call on the same instance finds it at
            // its end and converts an empty list.
            IList<WbsRecord> wbsRecords = ConvertFileToRecords();
            WbsRecordConverter converter = new WbsRecordConverter(editor);
            converter.Convert(wbsRecords);
        }


        //==================================================================
        // Public properties

        public bool FileHasInvalidRows
        {
            get { return fileHasInvalidRows; }
        }



        //==================================================================
        // IDisposable members

        public void Dispose()
        {
            // Closing the StreamReader also closes its underlying stream.
            if (streamReader != null)
                streamReader.Close();
        }



        //==================================================================
        // Private fields

        static readonly ILogger log = Logger.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        readonly IProjectEditor editor;
        readonly StreamReader streamReader;
        bool fileHasInvalidRows;
    }
}
