/*
 * Turns the spreadsheets in an incoming folder into one ordered list of project commands, with a
 * before-sync command first and an after-sync command last. Excel automation walks the first sheet
 * of each workbook row by row. On each row, an id cell just right of the configured columns names
 * a task and, optionally, a resource allocation. Task rows feed the progress, actuals, deadline,
 * note and constraint or reason-for-failure imports, and allocation rows feed only effort values.
 * Some imports append commands directly, while others change the project through the shared
 * editor, then copy its transactions into the list and undo them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using XlRangeValueDataType = Microsoft.Office.Interop.Excel.XlRangeValueDataType;
using Velnotro.Common.Logging;
using Velnotro.Managing.Workflow;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Resourcing;

namespace Velnotro.Workplan.Distribution
{
    public class ExcelReader
    {
        private static readonly ILogger log = Logger.GetLogger(typeof (ExcelReader));

        /// <summary>
        /// Splits the id cell into the task id and an optional second id, as in
        /// "&lt;taskGuid&gt;:&lt;secondGuid&gt;".
        /// </summary>
        public const char GuidSeperator = ':';
        private readonly WorkplanDistributionConfig config;
        /// <summary>
        /// Editor over the target project. Note edits and the process manager's updates go through
        /// it, and UndoAndRecordTransactions reads its transactions back as commands.
        /// </summary>
        private readonly IProjectEditor importEditor;
        private readonly ProcessManager processManager;
        /// <summary>
        /// The result of Import. Every Import* method appends to it, so command order follows row
        /// order and, within a row, the order in which ReadRow calls the imports.
        /// </summary>
        private readonly List<ICommand> commands;

        public ExcelReader(WorkplanDistributionConfig config, IProject project)
        {
            this.config = config;
            importEditor = new ProjectEditor(project);
            processManager = new ProcessManager(importEditor);
            commands = new List<ICommand>();
        }


        /// <summary>
        /// Clears and returns the field itself, so a later Import call empties the list a caller
        /// still holds. A failure in one workbook is logged and the loop goes on to the next file,
        /// keeping the commands already added from that workbook's earlier rows.
        /// </summary>
        public IList<ICommand> Import()
        {
            commands.Clear();

            commands.Add(new BeforeSyncCommand());

            var excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            var excelWorkbooks = excelApp.Workbooks;

            var files = Directory.GetFiles(config.IncomingFolder, "*.xls*", SearchOption.TopDirectoryOnly);
            foreach (var file in files)
            {
                try
                {
                    ReadWorkbook(excelWorkbooks, file);
                }
                catch(Exception e)
                {
                    log.Error("Retrieve", e);
                }
            }

            excelApp.Quit();
            if (System.Runtime.InteropServices.Marshal.IsComObject(excelWorkbooks)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelWorkbooks);
            if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);

            commands.Add(new AfterSyncCommand());

            return commands;
        }

        /// <summary>
        /// Reads only the first worksheet (COM collections are 1-based). The row limit is found
        /// first so that ReadWorksheet knows where to stop.
        /// </summary>
        private void ReadWorkbook(Microsoft.Office.Interop.Excel.Workbooks workbooks, string file)
        {
            var excelWorkbook = workbooks.Open(file, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                               Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                               Missing.Value, Missing.Value);
            var worksheets = excelWorkbook.Worksheets;
            var sheet = (Microsoft.Office.Interop.Excel.Worksheet) worksheets[1];

            var lastRow = FindLastDataRow(sheet);
            ReadWorksheet(sheet, lastRow);

            if (System.Runtime.InteropServices.Marshal.IsComObject(sheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(sheet);
            if (System.Runtime.InteropServices.Marshal.IsComObject(worksheets)) System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheets);
            if (System.Runtime.InteropServices.Marshal.IsComObject(excelWorkbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelWorkbook);
        }

        /// <summary>
        /// Parses the text before the first ':' as a Guid, or the whole text when there is no
        /// separator. Unparseable text, including an empty cell, gives Guid.Empty, which
        /// ReadWorksheet treats as no task.
        /// </summary>
        private static Guid GetTaskId(string value)
        {
            try
            {
                // cell has form <Task.ID:Activity.ResourceAllocation.ID>
                var ids = value.Split(GuidSeperator);
                return new Guid(ids[0]);
            }
            catch
            {
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Gives Guid.Empty when the cell has no separator or its second part is not a Guid.
        /// ReadResourceAllocation then returns null, and the row is read as a task row.
        /// </summary>
        private static Guid GetResourceAllocationId(string value)
        {
            try
            {
                // cell has form <Task.ID:Activity.ResourceAllocation.ID>
                var ids = value.Split(GuidSeperator);
                return ids.Length == 1 ? Guid.Empty : new Guid(ids[1]);
            }
            catch
            {
                return Guid.Empty;
            }
        }

        /// <summary>
        /// The row counter starts at SkipRows, while reading starts on sheet row SkipRows + 1. For
        /// each row the range sits on the id cell and is shifted back to column A for ReadRow,
        /// which finds the named columns by offset from there.
        /// </summary>
        private void ReadWorksheet(Microsoft.Office.Interop.Excel._Worksheet worksheet, int lastDataRow)
        {
            var tasks = importEditor.Project.ModelManager.ActiveWorkPlan.ActiveTasks;
            int row = config.SkipRows;
            var range = worksheet.Range["A" + (row + 1), Type.Missing];
            // The id cell lies just past the configured columns: with 5 columns and SkipRows 1 it
            // is F2.
            range = range.Offset[0, config.Columns.Count];
            while (row < lastDataRow)
            {
                var id = GetTaskId(GetValue(range));
                // A row whose id is empty or not among the active workplan's active tasks is
                // logged and skipped.
                var task = id == Guid.Empty || !tasks.Contains(id) ? 
                                null : tasks[id];
                if (task == null)
                {
                    log.Error("Missing Task with Id: {0} in the Active Workplan", id.ToString());
                }
                else
                {
                    var resourceAllocation = ReadResourceAllocation(task, range);
                    ReadRow(task, resourceAllocation, range.Offset[0, -config.Columns.Count]);
                }
                range = range.Offset[1, 0];
                ++row;
            }
        }

        /// <summary>
        /// The second id is not matched against allocations directly. It is used as a string key
        /// into the model's responsible entities, and the entity found becomes the key into the
        /// activity's allocations. If any step misses, the result is null.
        /// </summary>
        private IResourceAllocation ReadResourceAllocation(ITask task, Microsoft.Office.Interop.Excel.Range range)
        {
            var resourceAllocationId = GetResourceAllocationId(GetValue(range));
            var responsibleEntities = importEditor.Project.Model.ResponsibleEntities;
            var resourceAllocations = task.Activity.ResourceAllocations;
            var idKey = resourceAllocationId.ToString();
            if (resourceAllocationId != Guid.Empty && responsibleEntities.Contains(idKey) && resourceAllocations.Contains(responsibleEntities[idKey]))
                return resourceAllocations[responsibleEntities[idKey]];
        
            return null;
        }

        /// <summary>
        /// All cells are read up front, and a column missing from the template reads as empty. A
        /// null allocation marks a task row; otherwise only the three efforts of that allocation
        /// are imported.
        /// </summary>
        private void ReadRow(ITask task, IResourceAllocation resourceAllocation, Microsoft.Office.Interop.Excel.Range range)
        {
            var priorityCell = GetValue(range, "Priority");
            var newPercentCompleteCell = GetValue(range, "NewPercentComplete");
            var expectedStartDateCell = GetValue(range, "ExpectedStartDate");
            var expectedCompletionDateCell = GetValue(range, "ExpectedCompletionDate");
            var reasonForFailureOrConstraintCell = GetValue(range, "ReasonForFailureOrConstraint");
            var dateConstraintExpectedToBeRemovedCell = GetValue(range, "DateConstraintExpectedToBeRemoved");
            var explanationCell = GetValue(range, "Explanation");
            var plannedActionCell = GetValue(range, "PlannedAction");
            var noteCell = GetValue(range, "Note");
            var budgetedEffortCell = GetValue(range, "BudgetedEffort");
            var actualEffortCell = GetValue(range, "ActualEffort");
            var remainingEffortCell = GetValue(range, "RemainingEffort");
            var actualStartCell = GetValue(range, "ActualStart");
            var actualFinishCell = GetValue(range, "ActualFinish");
            var deadlineCell = GetValue(range, "Deadline");

            if (resourceAllocation == null)
            {
                var focusPeriodFinish = importEditor.Project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish;

                ImportProgress(task, expectedStartDateCell, expectedCompletionDateCell, newPercentCompleteCell, focusPeriodFinish);

                // Actuals are imported only when a start is given; an empty finish then becomes an
                // open end.
                if (actualStartCell != string.Empty)
                    ImportActuals(task, actualStartCell, actualFinishCell);

                // The check is on the column, not the cell, so an empty Deadline cell can still
                // clear a finish-on-or-before constraint.
                if (config.ColumnIndex("Deadline") != -1)
                    ImportDeadline(task, deadlineCell);

                if(!string.IsNullOrEmpty(noteCell))
                    ImportNote(task, noteCell);
   
                var constraintTypes = importEditor.Project.ModelManager.ConstraintTypes;
                if (reasonForFailureOrConstraintCell != string.Empty)
                {
                    var reasonType = constraintTypes[reasonForFailureOrConstraintCell];
                    // A focus period that ends on or after the baseline finish, even on the same
                    // day, records the cause as a reason for failure; otherwise it is recorded as
                    // a constraint.
                    var isReasonForFailure = DateTime.Compare(focusPeriodFinish, task.Activity.BaselineFinish) >= 0;
                    if (isReasonForFailure)
                        ImportReasonForFailure(task, reasonType, plannedActionCell, explanationCell);
                    else
                        ImportConstraint(task, reasonType, plannedActionCell, dateConstraintExpectedToBeRemovedCell, explanationCell);
                }
            }
            else
                ImportResourceAllocation(task.Activity, resourceAllocation, budgetedEffortCell, actualEffortCell, remainingEffortCell);
        }

        /// <summary>
        /// An empty cell fails TryParse, so the reset to as-soon-as-possible and the new deadline
        /// never both fire. A non-empty but unreadable cell adds nothing.
        /// </summary>
        private void ImportDeadline(ITask task, string deadlineCell)
        {
            if(task.Activity.TimeConstraint.Type == TimeConstraintType.FinishOnOrBefore && string.IsNullOrEmpty(deadlineCell))
                commands.Add(new ModifyActivityPropertyCommand(task.Activity, "TimeConstraint", new TimeConstraint(TimeConstraintType.AsSoonAsPossible, DateTime.MinValue)));

            DateTime deadline;
            if (DateTime.TryParse(deadlineCell, out deadline))
                commands.Add(new ModifyActivityPropertyCommand(task.Activity, "TimeConstraint", new TimeConstraint(TimeConstraintType.FinishOnOrBefore, deadline)));
        }

        /// <summary>
        /// DateTime.Parse throws on unreadable text, and the exception reaches the per-file catch
        /// in Import, so the rest of that workbook is not read.
        /// </summary>
        private void ImportActuals(ITask task, string actualStartCell, string actualFinishCell)
        {
            var start = string.IsNullOrEmpty(actualStartCell) ? DateTime.MinValue : DateTime.Parse(actualStartCell);
            var finish = string.IsNullOrEmpty(actualFinishCell) ? DateTime.MaxValue : DateTime.Parse(actualFinishCell);

            commands.Add(new ModifyActivityProgressCommand(importEditor.Project, task.Activity, new DateTimeWindow(start, finish)));
        }


        /// <summary>
        /// Each effort is set only when its cell parses as a decimal, and it is passed to the
        /// command as a double.
        /// </summary>
        private void ImportResourceAllocation(IActivity activity, IResourceAllocation resourceAllocation, string budgetedEffortCell, string actualEffortCell, string remainingEffortCell)
        {
            decimal budgetedEffort;
            bool hasBudgetedEffort = decimal.TryParse(budgetedEffortCell, out budgetedEffort);

            decimal actualEffort;
            bool hasActualEffort = decimal.TryParse(actualEffortCell, out actualEffort);

            decimal remainingEffort;
            bool hasRemainingEffort = decimal.TryParse(remainingEffortCell, out remainingEffort);

            if (hasBudgetedEffort)
                commands.Add(new ModifyResourceAllocationPropertyCommand(activity, resourceAllocation, "BudgetedEffort", (double)budgetedEffort));
            if(hasActualEffort)
                commands.Add(new ModifyResourceAllocationPropertyCommand(activity, resourceAllocation, "ActualEffort", (double)actualEffort));
            if (hasRemainingEffort)
                commands.Add(new ModifyResourceAllocationPropertyCommand(activity, resourceAllocation, "RemainingEffort", (double)remainingEffort));
        }

        /// <summary>
        /// A completion date alone goes through UpdateExpectedCompletionDate with the percent
        /// complete, using the task's previous percent when the cell is not a number. Both dates go
        /// through UpdateExpectedDates. A start date alone is ignored.
        /// </summary>
        private void ImportProgress(ITask task, string expectedStartDateCell, string expectedCompletionDateCell, string newPercentCompleteCell, DateTime focusPeriodFinish)
        {
            DateTime expectedStartDate;
            bool hasExpectedStartDate = DateTime.TryParse(expectedStartDateCell, out expectedStartDate);

            DateTime expectedCompletionDate;
            bool hasExpectedCompletionDate = DateTime.TryParse(expectedCompletionDateCell, out expectedCompletionDate);

            double newPercentComplete;
            bool hasNewPercentComplete = double.TryParse(newPercentCompleteCell, out newPercentComplete);
            newPercentComplete = hasNewPercentComplete ? newPercentComplete : task.GetPreviousPercentComplete(importEditor.Project.ModelManager);

            if (!hasExpectedStartDate && hasExpectedCompletionDate)
                ImportExpectedCompletionDate(task, expectedCompletionDate, newPercentComplete);

            if (hasExpectedStartDate && hasExpectedCompletionDate)
                ImportExpectedDates(task, expectedStartDate, expectedCompletionDate);

            // For a task reported as started before the focus period ends, a given completion date
            // wins and the percent cell is not applied. Otherwise the raw cell text is passed on,
            // not the fallback value computed above.
            var isInProgress = task.Reported.Start < focusPeriodFinish;
            if(isInProgress)
            {
                if(hasExpectedCompletionDate)
                {
                    return;
                }
            }

            ImportPercentComplete(task, newPercentCompleteCell);
        }

        /// <summary>
        /// Works inside an editor transaction, so that an unchanged note is discarded by Rollback,
        /// together with any note created just above. Only the first note is compared and updated.
        /// </summary>
        private void ImportNote(ITask task, string noteCell)
        {
            importEditor.Begin();

            INote note;
            if (task.Notes.Count == 0)
            {
                // create note
                var createNote = new AddUniqueObjectToCollectionCommand<INote, Note>(task.Notes, Guid.NewGuid(), task.Id);
                importEditor.Execute(createNote);
                note = createNote.Item;
            }
            else
                note = task.Notes.ToArray()[0];

            if (note.Text == noteCell)
            {
                importEditor.Rollback();
                return;
            }

            importEditor.Execute(new ModifyNotePropertyCommand(note, task.Id, "WrittenBy", Environment.UserName));
            importEditor.Execute(new ModifyNotePropertyCommand(note, task.Id, "WrittenOn", DateTime.Now));
            importEditor.Execute(new ModifyNotePropertyCommand(note, task.Id, "Text", noteCell));
           
            importEditor.Commit();

            UndoAndRecordTransactions();
        }

        /// <summary>
        /// The index is an offset from the row's column-A cell; -1 means the template lacks this
        /// column.
        /// </summary>
        private string GetValue(Microsoft.Office.Interop.Excel.Range range, string columnName)
        {
            var columnIndex = config.ColumnIndex(columnName);
            if (columnIndex == -1) // not part of the excel template
                return string.Empty;
            return GetValue(range.Offset[0, columnIndex]);
        }

        /// <summary>
        /// The cell is compared as a decimal, so a cell reading "50" against a current value of 50
        /// adds no command.
        /// </summary>
        private void ImportPercentComplete(ITask task, string newPercentCompleteCell)
        {
            decimal newPercentComplete;
            var success = decimal.TryParse(newPercentCompleteCell, out newPercentComplete);
            // only update if different
            if (success && newPercentComplete != task.Activity.PercentComplete)
            {
                var modifyActivityProgressCommand = new ModifyActivityProgressCommand(importEditor.Project, task.Activity, newPercentComplete);

                commands.Add(modifyActivityProgressCommand);
            }
        }

        private void ImportExpectedDates(ITask task, DateTime expectedStartDate, DateTime expectedCompletionDate)
        {
            // The process manager changes the project through the shared editor; the resulting
            // transactions are then copied as commands and undone.
            processManager.UpdateExpectedDates(task, expectedStartDate, expectedCompletionDate);

            UndoAndRecordTransactions();
        }

        private void ImportExpectedCompletionDate(ITask task, DateTime expectedCompletionDate, double newPercentComplete)
        {
            processManager.UpdateExpectedCompletionDate(task, expectedCompletionDate, newPercentComplete);

            UndoAndRecordTransactions();
        }

        /// <summary>
        /// Passes the task's existing constraint of this type, or null if it has none. A blank or
        /// unreadable removal date becomes DateTime.MaxValue.Date.
        /// </summary>
        private void ImportConstraint(ITask task, ConstraintType constraintType, string plannedActionCell, string dateConstraintExpectedToBeRemovedCell,
                                      string explanationCell)
        {

            var constraint = FindConstraint(task, constraintType);
            if (!DateTime.TryParse(dateConstraintExpectedToBeRemovedCell, out DateTime removedOnDate))
                removedOnDate = DateTime.MaxValue.Date;

            processManager.UpdateConstraint(task, constraint, constraintType.Name, explanationCell, false, string.Empty, plannedActionCell, DateTime.MaxValue.Date, removedOnDate, false, false);
            UndoAndRecordTransactions();
        }

        private void ImportReasonForFailure(ITask task, ConstraintType constraintType, string plannedActionCell, string explanationCell)
        {
            // Finds the first reason of this type, or null, the same way FindConstraint does for
            // constraints.
            var reasonForFailure = FindReasonForFailure(task, constraintType);
            processManager.UpdateReason(task, reasonForFailure, constraintType.Name, explanationCell, plannedActionCell);

            UndoAndRecordTransactions();
        }

        /// <summary>
        /// Turns editor changes into commands like the ones the direct imports add: every
        /// transaction's commands are copied in order, then one Undo is issued per transaction and
        /// BaseLine is called.
        /// </summary>
        private void UndoAndRecordTransactions()
        {
            foreach(var transaction in importEditor.Transactions)
            {
                commands.AddRange(transaction.Commands);
            }

            // The count is taken once, before undoing, so that the number of Undo calls matches
            // the transactions just copied.
            var transactionCount = importEditor.Transactions.Count;
            // Undo the transactions
            for (var i=0; i < transactionCount; ++i)
                importEditor.Undo();
            importEditor.BaseLine();
        }

        private static IConstraint FindConstraint(ITask task, ConstraintType type)
        {
            foreach (var value in task.Constraints)
            {
                var constraint = value;
                if (constraint.Type == type)
                    return constraint;
            }
            return null;
        }

        private static IReason FindReasonForFailure(ITask task, ConstraintType type)
        {
            foreach (var value in task.ReasonsForFailure)
            {
                var reason = value;
                if (reason.Type == type)
                    return reason;
            }
            return null;
        }

        /// <summary>
        /// Walks column A from row SkipRows + 1 and returns the 1-based number of the first empty
        /// cell. With SkipRows 1 and A2 to A4 filled it returns 5; with A2 empty it returns 2.
        /// </summary>
        public int FindLastDataRow(Microsoft.Office.Interop.Excel._Worksheet worksheet)
        {
            var rows = config.SkipRows + 1;

            var range = worksheet.Range["A" + rows, Type.Missing];
            while (!string.IsNullOrEmpty(GetValue(range)))
            {
                range = range.Offset[1, 0];
                rows++;
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(range)) System.Runtime.InteropServices.Marshal.ReleaseComObject(range);

            return rows;
        }

        /// <summary>
        /// Numbers and dates become text through ToString under the current culture, which is the
        /// culture the parsers above use to read them back. An empty cell gives string.Empty, never
        /// null.
        /// </summary>
        private static string GetValue(Microsoft.Office.Interop.Excel.Range range)
        {
            var value = range.Value[XlRangeValueDataType.xlRangeValueDefault];
            if (value != null)
                return value.ToString();

            return string.Empty;
        }

        /// <summary>
        /// Reads header names left to right from the template's first sheet until the first empty
        /// cell. Any error is logged, and the names gathered so far are returned.
        /// </summary>
        public List<string> ReadColumnNames()
        {
            List<string> names = new List<string>();

            var excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            var excelWorkbooks = excelApp.Workbooks;
            Microsoft.Office.Interop.Excel.Workbook excelWorkbook = null;
            Microsoft.Office.Interop.Excel.Sheets worksheets = null;
            Microsoft.Office.Interop.Excel.Worksheet sheet = null;
            Microsoft.Office.Interop.Excel.Range range = null;

            try
            {
                excelWorkbook = excelWorkbooks.Open(config.ExcelTemplate, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                    Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                                    Missing.Value, Missing.Value);
                worksheets = excelWorkbook.Worksheets;
                sheet = (Microsoft.Office.Interop.Excel.Worksheet)worksheets[1];
                // The header is read from row SkipRows, one above the first data row, so SkipRows
                // 0 gives the address A0, which Excel rejects.
                range = sheet.Range["A" + config.SkipRows, Type.Missing];
                for (var i = 0; ; ++i)
                {
                    var value = GetValue(range.Offset[0, i]);
                    if (value == string.Empty) break;

                    names.Add(value);
                }
            }
            catch (Exception e)
            {
                log.Error("Retrieve", e);
            }
            finally
            {
                if (range != null)
                    if (System.Runtime.InteropServices.Marshal.IsComObject(range)) System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
                if (sheet != null)
                    if (System.Runtime.InteropServices.Marshal.IsComObject(sheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(sheet);
                if (worksheets != null)
                    if (System.Runtime.InteropServices.Marshal.IsComObject(worksheets)) System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheets);
                if (excelWorkbook != null)
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excelWorkbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelWorkbook);
            }

            excelApp.Quit();
            if (System.Runtime.InteropServices.Marshal.IsComObject(excelWorkbooks)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelWorkbooks);
            if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);

            return names;
        }

        /// <summary>
        /// Converts a 1-based column number to letters in bijective base 26. For 28, the modulo is
        /// 1 ('B') and the dividend becomes 1, whose modulo 0 gives 'A', so the result is "AB"; 26
        /// gives "Z", and zero or negative input gives an empty string.
        /// </summary>
        public static string GetExcelColumnName(int columnNumber)
        {
            var dividend = columnNumber;
            var columnName = string.Empty;

            while (dividend > 0)
            {
                var modulo = (dividend - 1) % 26;
                columnName = Convert.ToChar(65 + modulo) + columnName;
                dividend = (dividend - modulo)/26;
            }
            return columnName;
        }
    }
}
