/*
 * Sets an activity's percent complete and actual start and finish together, keeps the two
 * consistent, and copies them to the activity's task in the active work plan. The constructors
 * normalize the requested values against the project's report date and record them as XML. Execute
 * looks up the active task, saves the current activity and task values, then runs
 * ApplyPercentComplete and ApplyActual, which call each other to reconcile the percentage with the
 * dates. Undo writes the saved values back. Redo writes the final values Execute reached without
 * repeating the reconciliation, so both need Execute to have run first.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Projects;
using Task = Velnotro.Modelling.Common.Manager.Task;

namespace Velnotro.Modelling.Common.Activities
{
    /// <summary>
    /// Supports setting of percent complete and actual times.
    /// </summary>
    public class ModifyActivityProgressCommand : Command
    {
        private readonly Project project;
        private readonly Activity activity;
        private DateTimeWindow activityActual;
        /// <summary>
        /// Holds the activity's actual window as captured by Execute, for Undo.
        /// </summary>
        private DateTimeWindow previousActivityActual = DateTimeWindow.None;

        private decimal percentComplete;
        /// <summary>
        /// Stays -1 until Execute records the activity's percentage for Undo.
        /// </summary>
        private decimal previousPercentComplete = decimal.MinusOne;

        private DateTimeWindow taskReported;
        private DateTimeWindow previousTaskReported = DateTimeWindow.None;
        /// <summary>
        /// The active-plan task bound to this activity, found by Execute. It is null when there is
        /// no active plan or no matching task, and then every task step is skipped.
        /// </summary>
        private Task activeTask = null;
        /// <summary>
        /// double.MaxValue means "not yet captured", so ApplyPercentComplete(Task) saves the task's
        /// original percentage only on its first call during an Execute.
        /// </summary>
        private double previousTaskPercentComplete = double.MaxValue;

        /// <summary>
        /// Creates a command to modify an activity's status flags.
        /// </summary>
        /// <param name="project">Project containing the activity.</param>
        /// <param name="activity">Status activity.</param>
        /// <param name="percentComplete">Percent complete (0.0 - 100.0)</param>
        /// <param name="actual">Actual start and finish times.</param>
        public ModifyActivityProgressCommand(IProject project, IActivity activity, decimal percentComplete,
                                             DateTimeWindow actual)
        {
            this.project = (Project) project;
            this.activity = (Activity) activity;
            // decimal.MinusOne is the sentinel passed by the actual-only constructor and means
            // "keep the activity's current percentage".
            this.percentComplete = percentComplete == decimal.MinusOne
                                       ? activity.PercentComplete
                                       : percentComplete;
            if (this.percentComplete < 0 || this.percentComplete > 100)
                throw new ArgumentException("PercentComplete must be between 0 and 100", "percentComplete");

            DateTime start = actual.Start;
            DateTime finish = actual.Finish;

            // Any progress needs a start. A requested start after the report date, or an activity
            // whose reported start is after it, is pulled back to the report date, and a missing
            // start falls back to the reported start. For example, 40% with no start given and a
            // reported start before the report date keeps that reported start.
            if (this.percentComplete > 0)
            {
                if (actual.Start > project.Report || activity.Reported.Start > project.Report)
                    start = project.Report;
                else
                    start = actual.Start == DateTime.MinValue ? activity.Reported.Start : actual.Start;
            }

            // At 100%, a reported finish after the report date is pulled back to it; otherwise the
            // requested finish is used even if unset. Below 100, the requested finish is kept as
            // given.
            if (this.percentComplete == 100)
            {
                if (activity.Reported.Finish > project.Report)
                    finish = project.Report;
                else
                    finish = actual.Finish;
            }

            // A finish earlier than the start is moved up to the start; an unset finish (MinValue)
            // stays unset.
            if (finish < start && finish > DateTime.MinValue)
                finish = start;
            
            activityActual = new DateTimeWindow(start, finish);
            // Having both dates means the activity is finished, so the percentage is forced to
            // 100. For example, 30% with a full start and finish window is recorded as 100.
            if (finish > DateTime.MinValue && start > DateTime.MinValue)
                this.percentComplete = 100;
            
            xml = BuildXml();
        }

        /// <summary>
        /// Creates a command to modify the actual start and finish for an Activity.
        /// </summary>
        /// <remarks>
        /// The value of percentComplete is not changed.
        /// </remarks>
        /// <param name="project">Project containing the activity.</param>
        /// <param name="activity">Status activity.</param>
        /// <param name="actual">Actual start and finish times.</param>
        public ModifyActivityProgressCommand(IProject project, IActivity activity, DateTimeWindow actual) :
            this(project, activity, decimal.MinusOne, actual)
        {}

        /// <summary>
        /// Creates a command to update the percent complete of an Activity.
        /// </summary>
        /// <param name="project">Project containing the activity.</param>
        /// <param name="activity">Status activity.</param>
        /// <param name="percentComplete">Percent complete (0.0 - 100.0)</param>
        public ModifyActivityProgressCommand(IProject project, IActivity activity, decimal percentComplete) :
            this(project, activity, percentComplete, DateTimeWindow.None)
        { }



        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activity", activity.WbsNode.Path);
                // Writes the normalized values, not the raw constructor arguments.
                writer.WriteAttributeString("percentComplete", percentComplete.ToString());
                writer.WriteAttributeString("actual", activityActual.ToString());
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets the associated Activity.
        /// </summary>
        public IActivity Activity
        {
            get { return activity; }
        }

        /// <summary>
        /// Gets the requested percent complete.
        /// </summary>
        public decimal PercentComplete
        {
            get { return percentComplete; }
        }

        /// <summary>
        /// Gets the requested value of the start/finish dates.
        /// </summary>
        public DateTimeWindow ActivityActual
        {
            get { return activityActual; }
        }

        /// <summary>
        /// Gets the previous value of the actual.
        /// </summary>
        public DateTimeWindow PreviousActivityActual
        {
            get { return previousActivityActual; }
        }

        /// <summary>
        /// Gets the previous value of percent complete.
        /// </summary>
        public decimal PreviousPercentComplete
        {
            get { return previousPercentComplete; }
        }

        public override string ToString()
        {
            string actual;
            // MinValue marks an unset date. No start reads "Not Started", a start alone reads
            // "Started on" with the formatted date, and a full window uses the window's own text.
            if (activityActual.Start == DateTime.MinValue)
                actual = "Not Started";
            else if (activityActual.Finish == DateTime.MinValue)
                actual = "Started on " + ProjectWriter.FormatDate(activityActual.Start);
            else
                actual = activityActual.ToString();
            return string.Format("Modified progress of Activity '{0}' to {1}% complete with actual dates of {2}", activity, percentComplete, actual);
        }


        /// <summary>
        /// Builds the actual window implied by a percentage, starting from the current
        /// activityActual. A value of 0 clears it. Any progress fills a missing start from the
        /// scheduled start, or else the report date, and 100 fills a missing finish the same way.
        /// For example, 100 with no dates and a scheduled window yields that scheduled window.
        /// </summary>
        private DateTimeWindow ImpliedActual(IActivity activity, decimal value)
        {
            DateTime start = activityActual.Start;
            DateTime finish = activityActual.Finish;
            
            if (value == 0)
                return DateTimeWindow.None;

            if (value > 0 && start == DateTime.MinValue)
            {
                if (activity.Scheduled.Start == DateTime.MinValue)
                    start = project.Report;
                else
                    start = activity.Scheduled.Start;
            }


            if (value == 100 && finish == DateTime.MinValue)
            {
                if (activity.Scheduled.Finish == DateTime.MinValue)
                    finish = project.Report;
                else
                    finish = activity.Scheduled.Finish;
            }
            return new DateTimeWindow(start, finish);
        }

        /// <summary>
        /// Sets the percentage on the command, the activity and the active task, then replaces the
        /// actual with the window implied by that percentage. ApplyActual may call back here to
        /// correct the percentage.
        /// </summary>
        private void ApplyPercentComplete(Activity activity, decimal value)
        {
            percentComplete = value;
            activity.PercentComplete = value;
            if (activeTask != null)
                ApplyPercentComplete(activeTask, value);
            activityActual = ImpliedActual(activity, value);
            ApplyActual(activity, activityActual);
        }

        /// <summary>
        /// Applies a window to the activity and copies the activity's resulting reported window to
        /// the active task. It then forces the percentage to agree: no start means 0, no finish at
        /// 100 means 50, and any finish means 100.
        /// </summary>
        private void ApplyActual(Activity activity, DateTimeWindow value)
        {
            activityActual = value;
            activity.Actual = value;
            ApplyActual(activeTask, activity.Reported);
            // We need to adjust the percentComplete value so its in sync with the actuals
            if (value.Start == DateTime.MinValue && activity.PercentComplete > 0)
                ApplyPercentComplete(activity, 0);
            if (value.Finish == DateTime.MinValue && activity.PercentComplete == 100)
                ApplyPercentComplete(activity, 50);
            if (value.Finish != DateTime.MinValue && activity.PercentComplete != 100)
                ApplyPercentComplete(activity, 100);
        }

        /// <summary>
        /// Does nothing when no active task was found; otherwise it records the window for Redo and
        /// sets it on the task.
        /// </summary>
        private void ApplyActual(Task task, DateTimeWindow value)
        {
            if (task == null)
                return;

            taskReported = value;
            task.Reported = value;
        }

        /// <summary>
        /// The task stores a double, so the decimal is converted. The task's first value is saved
        /// once per Execute for Undo.
        /// </summary>
        private void ApplyPercentComplete(Task task, decimal value)
        {
            if (previousTaskPercentComplete == double.MaxValue)
                previousTaskPercentComplete = task.PercentComplete;            
            task.PercentComplete = decimal.ToDouble(value);
        }

        /// <summary>
        /// Scans the active work plan's active tasks and returns the first one bound to this
        /// activity. It returns null when there is no active plan or no match.
        /// </summary>
        private Task FindActiveTask(IActivity activity)
        {
            if (project.ModelManager.ActiveWorkPlan != null)
                foreach (Task task in project.ModelManager.ActiveWorkPlan.ActiveTasks)
                    if (task.Activity == activity)
                        return task;
            return null;
        }

        public override void Execute()
        {
            activeTask = FindActiveTask(activity);
            // Reset so that the task's percentage before the command is captured again on this
            // Execute, including a repeated run.
            previousTaskPercentComplete = double.MaxValue;

            // The previous values must be read before the Apply calls below overwrite them.
            previousActivityActual = activity.Actual;
            previousPercentComplete = activity.PercentComplete;
            if (activeTask != null)
                previousTaskReported = activeTask.Reported;

            ApplyPercentComplete(activity, percentComplete);
            // Applies the possibly adjusted actual again, so the activity ends with the window and
            // percentage settled by the reconciliation.
            ApplyActual(activity, activityActual);
        }

        public override void Undo()
        {
            activity.PercentComplete = previousPercentComplete; 
            activity.Actual = previousActivityActual;

            // The task is restored only if Execute found one; its values were saved during that
            // Execute.
            if (activeTask != null)
            {
                activeTask.PercentComplete = previousTaskPercentComplete;
                activeTask.Reported = previousTaskReported;
            }
        }

        public override void Redo()
        {
            // Writes the settled values directly, bypassing ApplyPercentComplete and ApplyActual,
            // so no further reconciliation happens.
            activity.PercentComplete = percentComplete; 
            activity.Actual = activityActual;

            if (activeTask != null)
            {
                activeTask.PercentComplete = decimal.ToDouble(percentComplete);
                activeTask.Reported = taskReported;
            }
        }
    }
}
