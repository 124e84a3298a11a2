/*
 * Holds one imported WBS row and the static checks the importers run on a row's text columns
 * before parsing it. A row is a dependency row when column 0 is empty and column 11 is filled. It
 * is a heading row when it has a label and name but no duration. Any other row is valid only with
 * columns 0 to 10 all filled. Parse fills the activity fields only when a duration is present and
 * can attach one dependency from the same row, while ContainsDependency lets the importers skip
 * repeated dependency rows.
 */
using System;
using System.Collections.Generic;

using Velnotro.Modelling.Common;

namespace Velnotro.Windows.Helpers.Import
{
    public class WbsRecord
    {
        //==================================================================
        // Public methods

        public static bool IsInvalidRecord(string[] cols)
        {
            // Dependency and heading rows pass without checking the activity columns; cols must
            // hold at least 11 entries or indexing throws.
            if (IsDependencyRecord(cols))
                return false;

            if (IsWbsHeadingRecord(cols))
                return false;

            return String.IsNullOrEmpty(cols[0]) || //Wbs
                String.IsNullOrEmpty(cols[1]) || //Name
                String.IsNullOrEmpty(cols[2]) || //Duration
                String.IsNullOrEmpty(cols[3]) || //EstimatedEffort
                String.IsNullOrEmpty(cols[4]) || //PercentComplete
                String.IsNullOrEmpty(cols[5]) || //Discipline
                String.IsNullOrEmpty(cols[6]) || //Company
                String.IsNullOrEmpty(cols[7]) || //Person
                String.IsNullOrEmpty(cols[8]) || //ActivityType
                String.IsNullOrEmpty(cols[9]) || //Stage
                String.IsNullOrEmpty(cols[10]); //ActivityCategory
        }



        private static bool IsWbsHeadingRecord(string[] cols)
        {
            // True only when columns 0 and 1 are filled and column 2 is empty, for example 1.2,
            // Design, then an empty duration.
            return !(String.IsNullOrEmpty(cols[0]) || String.IsNullOrEmpty(cols[1]) || !(String.IsNullOrEmpty(cols[2])));
        }



        public static bool IsDependencyRecord(string[] cols)
        {
            // The length check guards only column 11, because column 0 is read first.
            return String.IsNullOrEmpty(cols[0]) &&
                cols.Length > 11 && !string.IsNullOrEmpty(cols[11]);
        }



        public static string FormatRowAsText(string[] cols)
        {
            // Columns are joined by tabs, with null shown as NULL, so ["1", null, "x"] gives 1,
            // NULL and x separated by tabs.
            string s = cols[0] ?? "NULL";
            for (int i = 1; i < cols.Length; i++)
                s = String.Format("{0}\t{1}", s, cols[i] ?? "NULL");
            return s;
        }



        public static WbsRecord Parse(string[] cols)
        {
            var record = new WbsRecord();
            record.WbsLabel = cols[0];
            record.WbsName = cols[1];

            // A row without a duration keeps only its label and name.
            if (!string.IsNullOrEmpty(cols[2]))
            {
                int duration;
                // Unparseable duration or effort leaves the field at 0, whereas PercentComplete
                // uses decimal.Parse and throws on bad text.
                if (int.TryParse(cols[2], out duration))
                    record.Duration = duration;

                int estimatedEffort;
                if (int.TryParse(cols[3], out estimatedEffort))
                    record.EstimatedEffort = estimatedEffort;

                record.PercentComplete = decimal.Parse(cols[4]);

                record.Discipline = cols[5];
                record.Company = cols[6];
                record.Person = cols[7];

                ActivityType activityType;
                // Enum.TryParse also accepts numbers that name no member, so IsDefined filters
                // those out; otherwise ActivityType keeps its default.
                if (Enum.TryParse(cols[8], out activityType) && Enum.IsDefined(typeof(ActivityType), activityType))
                    record.ActivityType = activityType;

                record.Stage = cols[9];
                record.Category = cols[10];
            }

            // A filled column 12 attaches a dependency directly to this record, separate from any
            // dependency rows that follow.
            if (cols.Length > 12 && !string.IsNullOrEmpty(cols[12]))
                record.Dependencies.Add(DependencyRecord.Parse(record, cols));

            return record;
        }

        public override string ToString()
        {
            return string.Format("{0}, {1}", WbsLabel, WbsName);
        }

        public bool ContainsDependency(DependencyRecord dependencyRecord)
        {
            foreach (DependencyRecord otherDependencyRecord in Dependencies)
            {
                // Two dependencies count as the same when their producer label and information
                // name match; classification is not compared.
                if (dependencyRecord.ProducerWbsLabel == otherDependencyRecord.ProducerWbsLabel &&
                    dependencyRecord.Information == otherDependencyRecord.Information)
                    return true;
            }
            return false;
        }

        //==================================================================
        // Public fields

        public string WbsLabel = string.Empty;
        public string WbsName = string.Empty;

        // Activity only fields
        public int Duration;
        public int EstimatedEffort;

        public ActivityType ActivityType;
        public decimal PercentComplete;

        public string Discipline = string.Empty;
        public string Company = string.Empty;
        public string Person = string.Empty;
        public string Stage = string.Empty;
        public string Category = string.Empty;

        public List<DependencyRecord> Dependencies = new List<DependencyRecord>();
    }
}
