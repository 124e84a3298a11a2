/*
 * Turns a tab-separated file that lists WBS items by nesting depth into XER text. After skipping a
 * header line, it reads each line's id, depth, level, code and name. It derives each item's parent
 * id and its position among siblings by comparing its depth with the item before it. Finally it
 * puts a synthetic root at the front and returns the text produced by XerExporter.ExportWbs.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Velnotro.Common.Logging;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Windows.Helpers;
using Velnotro.Windows.Helpers.Export;

namespace Velnotro.Windows.Helpers.Import
{
    public class WbsConverter
    {
        public WbsConverter()
        {
        }

        public string ConvertDepthFormatToXer(StreamReader streamReader)
        {
            bool firstRow = false;
            var records = new List<DepthFormatWbsRecord>();
            while (!streamReader.EndOfStream)
            {
                String line = streamReader.ReadLine();
                if (line == null)
                    continue;

                string[] cols = line.Split('\t');
                for (int i = 0; i < cols.Length; i++)
                    cols[i] = cols[i].Trim('\"');

                if (!firstRow)
                    firstRow = true;
                else
                {
                    // int.Parse throws on a non-numeric id or depth, and a line with fewer than
                    // five fields throws when indexed.
                    var record = new DepthFormatWbsRecord
                    {
                        Id = int.Parse(cols[0]),
                        Depth = int.Parse(cols[1]),
                        Level = cols[2],
                        Code = cols[3],
                        Name = cols[4]
                    };
                    records.Add(record);
                }
            }
            var root = new DepthFormatWbsRecord
            {
                Name = "Root",
                Code = "R",
                Level= "L0",
                Depth = 0,
                ParentId = -1,
                Id = 0,
                Position = 0
            };

            // parentLookup maps a depth to the parent id of the latest item seen at that depth,
            // and positionLookup maps it to that item's position; depth 0 belongs to the root and
            // depth 1 starts under it.
            var parentLookup = new Dictionary<int, int>();
            var positionLookup = new Dictionary<int, int>(); 
            parentLookup[0] = -1;
            positionLookup[0] = 0;
            parentLookup[1] = 0;
            positionLookup[1] = 0;
            var lastRecord = root;
            // Example: A(id 1, depth 1), B(2, 2), C(3, 2), D(4, 1) give A parent 0 position 0, B
            // parent 1 position 0, C parent 1 position 1, and D parent 0 position 1.
            foreach (var record in records)
            {
                if (record.Depth == lastRecord.Depth)
                {
                   record.ParentId = parentLookup[record.Depth];
                   positionLookup[record.Depth] = positionLookup[record.Depth] + 1;
                }
                else if (record.Depth > lastRecord.Depth)
                {
                    // Going deeper by any number of levels makes the previous item the parent and
                    // restarts the count at the new depth.
                    record.ParentId = lastRecord.Id;
                    parentLookup[record.Depth] = lastRecord.Id;
                    positionLookup[record.Depth] = 0;
                }
                else
                {
                    // Going back up reuses the parent stored for that depth and continues its
                    // count; a depth above 1 that was never entered throws KeyNotFoundException.
                    record.ParentId = parentLookup[record.Depth];
                    positionLookup[record.Depth] = positionLookup[record.Depth] + 1;
                }
                record.Position = positionLookup[record.Depth];
                lastRecord = record;
            }
            // The root is inserted only after the loop, so it is first in the exported list.
            records.Insert(0, root);
            var exporter = new XerExporter("C:\\apps\\Velnotro\\Sample Project\\dummy.xer");
            return exporter.ExportWbs(records);
        }

    }
}
