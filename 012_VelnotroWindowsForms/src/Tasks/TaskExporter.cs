/*
 * Writes work plans and single tasks as tab-separated lines through one StreamWriter that is
 * opened on construction and closed by Dispose. Both exports begin with the same work-plan line
 * and task column header, then write task rows. A task export adds three more tables (constraints,
 * reasons and notes), each under its own header line and separated by blank lines. Several exports
 * on one exporter go, one after another, into the same file.
 */
using System;
using System.IO;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// Writes work plans and tasks to a tab-separated text file that Excel opens: a work plan as a
    /// line per active task, a task with its constraints, reasons for failure and notes.
    /// </summary>
    public class TaskExporter : IDisposable
    {
        private readonly StreamWriter streamWriter;

        public TaskExporter(string fileName)
        {
            // A StreamWriter opened on a path creates the file, or overwrites it if it already
            // exists.
            streamWriter = new StreamWriter(fileName);
        }

        public void ExportWorkPlan(IProject project, IWorkPlan workPlan)
        {
            WriteWorkPlanHeader(workPlan);
            WriteTaskHeader();
            foreach (ITask task in workPlan.ActiveTasks)
            {
                WriteTask(workPlan, task);
            }
            // A blank line closes the work plan's block, so a later export on the same exporter
            // starts apart from it.
            streamWriter.WriteLine();
        }

        public void ExportTask(IProjectEditor editor, IWorkPlan workPlan, ITask task)
        {
            WriteWorkPlanHeader(workPlan);
            WriteTaskHeader();
            WriteTask(workPlan, task);
            streamWriter.WriteLine();
            streamWriter.WriteLine("Constraint Type\tDescription\tApplied On\tRemoved On\tWork At Risk");
            foreach (IConstraint constraint in task.Constraints)
            {
                // The removal date and the at-risk reason are left blank unless the constraint is
                // removed or has work at risk, which keeps five cells on every row.
                streamWriter.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}", constraint.Type, constraint.Description, ProjectWriter.FormatDate(constraint.WhenApplied),
                    constraint.IsRemoved ? ProjectWriter.FormatDate(constraint.WhenRemoved) : string.Empty, constraint.WorkAtRisk ? constraint.WhyWorkAtRisk : string.Empty);
            }
            streamWriter.WriteLine();
            streamWriter.WriteLine("Reason Type\tExplanation\tAction\tGiven On");
            foreach (IReason reason in task.ReasonsForFailure)
            {
                streamWriter.WriteLine("{0}\t{1}\t{2}\t{3}", reason.Type, reason.Explanation, reason.Action, ProjectWriter.FormatDate(reason.WhenGiven));
            }
            streamWriter.WriteLine();
            streamWriter.WriteLine("Note Written On\tWritten By\tText");
            foreach (INote note in task.Notes)
            {
                // Note times show the day, abbreviated month, four-digit year and 24-hour time,
                // formatted under the current culture.
                streamWriter.WriteLine("{0}\t{1}\t{2}", note.WrittenOn.ToString("dd MMM yyyy HH:mm"), note.WrittenBy, note.Text);
            }
        }

        private void WriteWorkPlanHeader(IWorkPlan workPlan)
        {
            streamWriter.WriteLine("{0}\tFocus Period\t{1}\t{2}\tStatus\t{3}", workPlan.Name,
                ProjectWriter.FormatDate(workPlan.FocusPeriod.Start), ProjectWriter.FormatDate(workPlan.FocusPeriod.Finish), workPlan.Status);
        }

        private void WriteTaskHeader()
        {
            streamWriter.WriteLine("WBS\tTask Name\tResponsibility\tPlanned Start\tPlanned Finish\tPercent Complete\tPriority Code\tConstraints Outstanding\tReasons\tNotes");
        }

        private void WriteTask(IWorkPlan workPlan, ITask task)
        {
            // Only the WBS label is wrapped in double quotes, and the priority code is worked out
            // against this work plan.
            streamWriter.WriteLine("\"{0}\"\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}", task.Activity.WbsNode.Label, task.Name, task.Resource,
                task.PlannedStart, task.PlannedFinish, task.PercentComplete, task.GetPriorityCode(workPlan),
                task.NumberOfConstraintsNotRemoved(), task.ReasonsForFailure.Count, task.Notes.Count);
        }

        public void Dispose()
        {
            if (streamWriter != null)
            {
                // Closing flushes the buffered lines to the file, so text that has been written
                // may not reach the file until Dispose runs.
                streamWriter.Close();
            }
        }
    }
}
