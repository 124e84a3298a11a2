/*
 * Exports the project's active work plan to Excel workbooks built from a template through COM
 * interop. Publish first turns the active tasks into a tree of Group objects by recursing through
 * the configured group definitions. It then walks that tree to decide which groups become separate
 * workbooks and what each file is called. For each such group, WriteWorkbook opens the template,
 * fills sheet one with header values and with task and allocation rows, fills sheet two with
 * constraint type names, protects both and saves the result in the target folder. The row layout
 * written by WriteTask, the configured columns followed by one ID column, is what FindFirstDataRow
 * and FindLastDataRow scan to trim unused rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

using Excel = Microsoft.Office.Interop.Excel;

using Velnotro.Common.Logging;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Resourcing;

namespace Velnotro.Workplan.Distribution {
    public class ExcelPublisher {

        private readonly WorkplanDistributionConfig config;
        private readonly IProject project;
        private readonly ILogger log = Logger.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Converts a named property of a task, or of a task and one of its allocations, to a
        /// string. The same reader supplies grouping keys, distinct values and cell contents, so
        /// grouping and output agree on each value.
        /// </summary>
        private readonly PropertyReader propertyReader;

        public ExcelPublisher(WorkplanDistributionConfig config, IProject project) {
            this.config = config;
            this.project = project;
            propertyReader = new PropertyReader(project);
        }

        /// <summary>
        /// Returns each property value once, in the order it first appears among the tasks.
        /// Duplicates are found by a linear Contains scan, so the cost grows with the number of
        /// tasks times the number of distinct values.
        /// </summary>
        public IList<string> GetDistinctValues(IEnumerable<ITask> tasks, string property) {
            IList<string> list = new List<string>();
            string value;
            foreach (ITask task in tasks) {
                value = propertyReader.GetValue(task, property);
                if (!list.Contains(value)) {
                    list.Add(value);
                }
            }
            return list;
        }

        public void Publish(string folder, string template) {

            IEnumerable<ITask> tasks = project.ModelManager.ActiveWorkPlan.ActiveTasks;
            // Index 0 is the root definition, which Validate requires to be of type Workbook. The
            // recursion adds one tree level per configured group definition.
            Group taskGroup = BuildTaskGroup(0, tasks);
            Excel.Application app = new Excel.ApplicationClass();
            Excel.Workbooks workbooks = app.Workbooks;
            // go through each group to work out what the workplans will be called
            Dictionary<Group, string> map = new Dictionary<Group, string>();
            // The formatted finish of the focus period is the base of every file name, and group
            // names are appended to it with underscores.
            string focusPeriodFinish = ProjectWriter.FormatDate(project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish);
            FindWorkbookGroups(taskGroup, focusPeriodFinish , map);
            // Each entry is a group to write and its file name. A later entry that reduces to the
            // same safe file name replaces the earlier file, because WriteWorkbook deletes any
            // existing file before saving.
            foreach (KeyValuePair<Group, string> item in map) {
                WriteWorkbook(workbooks, item.Key, folder, template, item.Value);
            }
            // Excel is told to quit before the COM references are released. The workbooks
            // collection is released before the application object that owns it.
            app.Quit();
            if (Marshal.IsComObject(workbooks)) Marshal.ReleaseComObject(workbooks);
            if (Marshal.IsComObject(app)) Marshal.ReleaseComObject(app);
        }

        /// <summary>
        /// Walks down through Workbook-type groups and collects the first non-Workbook group on
        /// each path as one workbook, keyed by the group object. The keys are distinct instances,
        /// so Add does not meet a duplicate key.
        /// </summary>
        private void FindWorkbookGroups(Group parentGroup, string currentWorkbookName, Dictionary<Group, string> map) {
            // append the group name to the workbook name only if it's a proper name since we don't want to display "Default" in the file name
            if (parentGroup.Name != parentGroup.Definition.Name) {
                // A group created from a dynamic value carries that value as its name, while the
                // root and filtered groups keep the definition name. For a focus finish formatted
                // as F and a subgroup named North, the name becomes F_North.
                currentWorkbookName += "_" + parentGroup.Name;
            }
            foreach (Group subGroup in parentGroup.SubGroups) {
                if (subGroup.Definition.Type == GroupType.Workbook) {
                    FindWorkbookGroups(subGroup, currentWorkbookName, map);
                } else {
                    // Everything below this group, including its heading subgroups and tasks, goes
                    // into a single workbook.
                    map.Add(subGroup, currentWorkbookName);
                }
            }
        }

        private void WriteWorkbook(Microsoft.Office.Interop.Excel.Workbooks workbooks, 
            Group group, string folder, string template, string fileName) {
            // Opens the template itself and later saves it under a new path with SaveAs, so the
            // template file is left as it was on disk.
            Excel.Workbook workbook = workbooks.Open(template,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value,
                                     Missing.Value);
            //write to worksheets
            Excel.Sheets sheets = workbook.Worksheets;

            // Sheets are indexed from 1 in Excel. Sheet 1 must be the task sheet and sheet 2 the
            // lookup sheet.
            Excel.Worksheet worksheet1 = (Excel.Worksheet)sheets.get_Item(1);
            // now write all the tasks
            WriteWorkPlan(worksheet1, group);
            worksheet1.Protect("SHEET_PROTECTION_PASSWORD");

            // second sheet is the "lookup" sheet
            Excel.Worksheet worksheet2 = (Excel.Worksheet)sheets.get_Item(2);
            // write all the lookup values
            WriteLookups(worksheet2);
            worksheet2.Protect("SHEET_PROTECTION_PASSWORD");

            // now save to the workplan folder
            string fullPath = folder + "\\" + GetSafeFileName(fileName) + ".xlsx";
            // An existing output file is removed first so that SaveAs writes a fresh file at that
            // path.
            if (File.Exists(fullPath)) {
                File.Delete(fullPath);
            }
            // xlOpenXMLWorkbook matches the .xlsx extension added to the path above.
            workbook.SaveAs(fullPath, Excel.XlFileFormat.xlOpenXMLWorkbook, 
                Missing.Value, Missing.Value, Missing.Value, 
                Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, 
                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            // release references
            if (Marshal.IsComObject(worksheet1)) Marshal.ReleaseComObject(worksheet1);
            if (Marshal.IsComObject(worksheet2)) Marshal.ReleaseComObject(worksheet2);
            if (Marshal.IsComObject(sheets)) Marshal.ReleaseComObject(sheets);
            if (Marshal.IsComObject(workbook)) Marshal.ReleaseComObject(workbook);
        }

        /// <summary>
        /// Writes the name of each constraint type in column A, one per row, starting at A2 below
        /// the template's row 1.
        /// </summary>
        private void WriteLookups(Excel._Worksheet worksheet) {
            Excel.Range range = worksheet.get_Range("A2", Missing.Value);
            NamedTypeCollection<ConstraintType> types = project.ModelManager.ConstraintTypes;
            foreach (ConstraintType constraintType in types) {
                range.set_Value(Excel.XlRangeValueDataType.xlRangeValueDefault, constraintType.Name);
                range = range.get_Offset(1, 0);
            }
        }

        /// <summary>
        /// Removes brackets, angle brackets, colons and both slash characters so the name stays a
        /// single file inside the target folder. For example, "A[1]/B:C" becomes "A1BC". Other
        /// characters are left unchanged.
        /// </summary>
        private static string GetSafeFileName(string fileName) {
            string tmp = fileName;
            tmp = tmp.Replace("[", string.Empty);
            tmp = tmp.Replace("]", string.Empty);
            tmp = tmp.Replace("<", string.Empty);
            tmp = tmp.Replace(">", string.Empty);
            tmp = tmp.Replace(":", string.Empty);
            // no directories
            tmp = tmp.Replace("/", string.Empty);
            tmp = tmp.Replace("\\", string.Empty);
            return tmp;
        }

        /// <summary>
        /// Fills the fixed header cells first, then writes task rows from A8 downward, then trims
        /// the rows left below the written data.
        /// </summary>
        private void WriteWorkPlan(Excel._Worksheet worksheet, Group group) {
            // write hard-coded properties first
            WriteProperties(worksheet);

            // get the start range, where we start writing task data
            Excel.Range range = worksheet.get_Range("A8", Missing.Value);
            // now write all the tasks
            range = WriteTaskGroup(range, group);
            // The trim relies on the ID column filled by WriteTask to find where the written data
            // ends.
            TrimBlankRows(worksheet);

            // select the ID cell so that's what we see initially
            try {
                // Selecting A1 only sets the initial view. A failure here is logged, and the
                // export carries on.
                worksheet.get_Range("A1", Missing.Value).Select();
            } catch (Exception ex) {
                log.Error("WriteWorkPlan:", ex);
            }
            if (Marshal.IsComObject(range)) Marshal.ReleaseComObject(range);
        }

        /// <summary>
        /// Deletes columns A to AZ from the first empty row down to row 65536 and shifts the cells
        /// below upward. The template's unused rows below the data are removed this way.
        /// </summary>
        private void TrimBlankRows(Excel._Worksheet worksheet) {
            // clear empty rows at the end to hide them
            int firstRow = FindLastDataRow(worksheet);
            // For example, if rows 8 to 20 hold data, FindLastDataRow returns 21 and the range
            // A21:AZ65536 is deleted.
            Excel.Range rowsToDelete = worksheet.get_Range("A" + firstRow, "AZ" + 65536);
            rowsToDelete.Delete(Excel.XlDeleteShiftDirection.xlShiftUp);
        }

        /// <summary>
        /// Starts at the row just after the skipped header rows, which is row 8 for the default
        /// SkipRows of 7. It moves down while the ID column cell is blank, so a heading row, which
        /// has text only in column A, is passed over. The result is the row number, never below
        /// SkipRows + 1.
        /// </summary>
        public int FindFirstDataRow(Excel._Worksheet worksheet) {
            int rowCount = config.SkipRows + 1;
            // The ID column is the one numbered Columns.Count + 1, where WriteTask puts the ID
            // when writing starts in column A.
            string lastColumn = ExcelReader.GetExcelColumnName(config.Columns.Count + 1);
            Excel.Range range = worksheet.get_Range(lastColumn + rowCount, Missing.Value);
            // in case second row is blank skip it
            while (!HasValue(range)) {
                range = range.get_Offset(1, 0);
                rowCount++;
                // give up - should never happen
                if (rowCount > 100) {
                    // The scan stops after row 100 and returns that row even if no ID was found.
                    break;
                }
            }
            if (Marshal.IsComObject(range)) Marshal.ReleaseComObject(range);
            return rowCount;
        }

        /// <summary>
        /// Returns the first row at or after the first data row in which both column A and the ID
        /// column are blank. That row is one past the last data row, not the last data row itself.
        /// </summary>
        public int FindLastDataRow(Excel._Worksheet worksheet) {
            int rowCount = FindFirstDataRow(worksheet);
            string lastColumn = ExcelReader.GetExcelColumnName(config.Columns.Count + 1);
            Excel.Range colARange = worksheet.get_Range("A" + rowCount, Missing.Value);
            Excel.Range colLastRange = worksheet.get_Range(lastColumn + rowCount, Missing.Value);
            // Checking column A as well keeps heading rows, which have no ID, inside the data
            // block.
            while (HasValue(colARange) || HasValue(colLastRange)) {
                colARange = colARange.get_Offset(1, 0);
                colLastRange = colLastRange.get_Offset(1, 0);
                rowCount++;
            }
            if (Marshal.IsComObject(colLastRange)) Marshal.ReleaseComObject(colLastRange);
            return rowCount;
        }

        /// <summary>
        /// A null cell becomes the empty string, so HasValue treats empty and missing cells the
        /// same.
        /// </summary>
        private static string GetValue(Excel.Range range) {
            object value = range.get_Value(Excel.XlRangeValueDataType.xlRangeValueDefault);
            if (value != null) {
                return value.ToString();
            }
            return string.Empty;
        }

        private static bool HasValue(Excel.Range range) {
            return !string.IsNullOrEmpty(GetValue(range));
        }

        /// <summary>
        /// Writes the project name to G1, and the focus period start, focus period finish and work
        /// plan finish to G3, G4 and G5, each formatted by ProjectWriter.FormatDate.
        /// </summary>
        private void WriteProperties(Excel._Worksheet worksheet) {
            IWorkPlan workPlan = project.ModelManager.ActiveWorkPlan;
            SetCellValue(worksheet, "G1", project.Name);
            SetCellValue(worksheet, "G3", ProjectWriter.FormatDate(workPlan.FocusPeriod.Start));
            SetCellValue(worksheet, "G4", ProjectWriter.FormatDate(workPlan.FocusPeriod.Finish));
            SetCellValue(worksheet, "G5", ProjectWriter.FormatDate(workPlan.Period.Finish));
        }

        private static void SetCellValue(Excel._Worksheet worksheet, string location, string value) {
            Excel.Range range = worksheet.get_Range(location, Missing.Value);
            range.set_Value(Missing.Value, value);
        }

        /// <summary>
        /// Writes the group depth-first from the given cell and returns the cell where the next row
        /// should start. Subgroups are written before the group's own tasks. BuildTaskGroup clears
        /// the tasks of every group that receives a child group, so the tasks appear only at the
        /// deepest level.
        /// </summary>
        private Excel.Range WriteTaskGroup(Excel.Range range, Group group) {
            // write a heading if this is not the default group or a workbook group (workbook groups will be separate workbooks)
            if (group.Name != group.Definition.Name && group.Name != GroupDefinition.None) {
                // Only groups named after a dynamic value get a heading, which leaves out the
                // root, filtered groups and groups named GroupDefinition.None.
                range = WriteHeading(range, group.Name, group.Definition.ForeColorIndex, group.Definition.BackColorIndex);
            }
            foreach (Group subGroup in group.SubGroups) {
                range = WriteTaskGroup(range, subGroup);
            }
            foreach (ITask task in group.Tasks) {
                range = WriteTask(range, task);
            }
            return range;
        }

        /// <summary>
        /// Writes the name in the current cell and styles 51 cells of that row. It then shrinks the
        /// range back to one cell and moves down one row, so the next write starts in the same
        /// column.
        /// </summary>
        private static Excel.Range WriteHeading(Excel.Range range, string name, int foreColorIndex, int backColorIndex) {
            range.set_Value(Missing.Value, name);
            // Starting at column A, a 1 by 51 range covers A through AY.
            range = range.get_Resize(1, 51);
            range.Font.Bold = true;
            range.Font.Size = 12;
            range.Font.ColorIndex = foreColorIndex;
            range.Interior.ColorIndex = backColorIndex;
            range = range.get_Resize(1, 1);
            range = range.get_Offset(1, 0);
            return range;
        }

        /// <summary>
        /// Writes one task row, then one row for each resource allocation, and returns the cell in
        /// the starting column just below the last row written.
        /// </summary>
        private Excel.Range WriteTask(Excel.Range range, ITask task) {
            // write all the simple properties in the row
            foreach (ColumnDefinition column in config.Columns) {
                // Skipped columns still move the cursor, so each property stays in its own column
                // whatever the directions are.
                if (column.Direction != DataFlow.OnlyReadIn && column.Property != String.Empty) {
                    SetValue(range, task, column.Property);
                }
                // After the loop the cursor is Columns.Count cells to the right, which is the ID
                // column.
                range = range.get_Offset(0, 1);
            }
            // write the hack column
            range.set_Value(Missing.Value, task.Id.ToString());

            // drop down to the next line, and now write all the allocation data
            range = range.get_Offset(1, -config.Columns.Count);
            // Allocation rows use the same columns, and their ID cell holds the task ID and the
            // resource ID joined by a colon.
            foreach (IResourceAllocation allocation in task.Activity.ResourceAllocations) {
                foreach (ColumnDefinition column in config.Columns) {
                    if (column.Direction != DataFlow.OnlyReadIn && column.Property != String.Empty) {
                        SetValue(range, task, allocation, column.Property);
                    }
                    range = range.get_Offset(0, 1);
                }
                // write the hack column
                range.set_Value(Missing.Value, string.Format("{0}{1}{2}", task.Id, ':', allocation.Resource.Id));

                // Returns to the starting column on the next row, as for the task row.
                range = range.get_Offset(1, -config.Columns.Count);
            }
            return range;
        }

        private void SetValue(Excel.Range range, ITask task, string property) {
            range.set_Value(Missing.Value, propertyReader.GetValue(task, property));
        }

        private void SetValue(Excel.Range range, ITask task, IResourceAllocation resourceAllocation, string property) {
            range.set_Value(Missing.Value, propertyReader.GetValue(task, resourceAllocation, property));
        }
        
        /// <summary>
        /// Builds the group for one definition and recurses into the next definition. When Values
        /// is null, all tasks stay in this group. When Values is empty, one subgroup is made per
        /// distinct property value, in sorted key order. When Values lists entries, only tasks with
        /// those values are kept, in the listed order, and no subgroups are made.
        /// </summary>
        private Group BuildTaskGroup(int groupDefinitionIndex, IEnumerable<ITask> tasks) {
            GroupDefinition groupDefinition = config.Groups[groupDefinitionIndex];
            Group group = new Group(groupDefinition.Name, groupDefinition);
            if (groupDefinition.Values == null) {
                group.Tasks.AddRange(tasks);
            } else {
                // sort by the value, and group
                SortedDictionary<string, List<ITask>> map = new SortedDictionary<string, List<ITask>>();
                string value;
                foreach (ITask task in tasks) {
                    // Tasks are bucketed by their property value. Each task lands in exactly one
                    // bucket, and the order of tasks within a bucket is kept.
                    value = propertyReader.GetValue(task, groupDefinition.Property);
                    // add a list for a new value
                    if (!map.ContainsKey(value)) {
                        map.Add(value, new List<ITask>());
                    }
                    // track each task
                    map[value].Add(task);
                }

                // For example, values East, North and East produce the subgroups East (2 tasks)
                // and North (1 task), ordered by the dictionary's key order.
                if (groupDefinition.Values.Length == 0) {
                    // use all dynamic values
                    foreach (KeyValuePair<string, List<ITask>> pair in map) {
                        string taskValue = pair.Key;
                        List<ITask> taskList = pair.Value;
                        // need empty groups as well to ensure ordering for output for Excel
                        Group taskGroup = new Group(taskValue, groupDefinition);
                        taskGroup.Tasks.AddRange(taskList);
                        group.SubGroups.Add(taskGroup);
                    }
                } else {
                    // don't use all dynamic values
                    foreach (string taskValue in groupDefinition.Values) {
                        // A listed value that no task has is skipped. A value listed twice adds
                        // its tasks twice.
                        if (map.ContainsKey(taskValue)) {
                            List<ITask> taskList = map[taskValue];
                            group.Tasks.AddRange(taskList);
                        }
                    }                                        
                }
            }
            // If another definition follows, tasks move down one level. A group with no subgroups
            // gets a single child built from its own tasks. Otherwise each subgroup gets such a
            // child. The tasks are then cleared, so they remain only at the deepest level.
            if (groupDefinitionIndex + 1 < config.Groups.Count) {
                // if there are no subgroups, use the parent group
                if (group.SubGroups.Count == 0) {
                    group.SubGroups.Add(BuildTaskGroup(groupDefinitionIndex + 1, group.Tasks));
                    group.Tasks.Clear();
                } else {
                    foreach (Group subGroup in group.SubGroups) {
                        subGroup.SubGroups.Add(BuildTaskGroup(groupDefinitionIndex + 1, subGroup.Tasks));
                        subGroup.Tasks.Clear();
                    }
                }
            }
                
            return group;
        }

    }

}
