/*
 * Holds one dependency parsed from a delimited row: the consuming WBS record, the producer's WBS
 * label, free-text information and a classification. ToString joins the label, information and
 * classification.
 */
using System;

namespace Velnotro.Windows.Helpers.Import
{
    public class DependencyRecord
    {
        #region Public Fields

        public string Information = String.Empty;
        public string ProducerWbsLabel = string.Empty;
        public string Classification = string.Empty;
        public WbsRecord Consumer;

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads columns 11 to 13, so cols needs at least 14 entries. The defaults apply only to
        /// null entries, and column 12 loses any surrounding double quotes.
        /// </summary>
        public static DependencyRecord Parse(WbsRecord consumer, string[] cols)
        {
            DependencyRecord pRecord = new DependencyRecord();
            pRecord.Information = cols[11] ?? "UNKNOWN";
            pRecord.ProducerWbsLabel = cols[12].Trim('"');
            pRecord.Classification = cols[13] ?? "Critical";
            pRecord.Consumer = consumer;
            return pRecord;
        }

        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}", ProducerWbsLabel, Information, Classification);
        }

        #endregion
    }
}
