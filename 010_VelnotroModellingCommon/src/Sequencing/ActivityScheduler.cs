/*
 * Rescheduling runs an ASAP pass and then an ALAP pass, and then works through the activities that
 * the ASAP pass returned. For each activity it can make four changes: set Scheduled to a clone of
 * Earliest, record an actual start implied by the calendar, copy the schedule into the baseline
 * fields, and flag activities whose scheduled dates break their time constraint. Every change goes
 * through editor.Execute as a command.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    using System;

    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Calendars;
    using Velnotro.Modelling.Common.Projects;

    public class ActivityScheduler
    {
        private readonly IProjectEditor editor;
        private readonly IProject project;
        /// <summary>
        /// Throws InvalidCastException when the project's sequence is some other IModelSequence
        /// type.
        /// </summary>
        private readonly ModelSequence modelSequence;

        public ActivityScheduler(IProjectEditor editor)
        {
            this.editor = editor;
            this.project = editor.Project;
            this.modelSequence = (ModelSequence)project.ModelSequence;
        }

        public void Reschedule(SchedulerMode mode)
        {
            // The ASAP pass runs first and supplies the list the loop visits. The ALAP pass runs
            // after it, so every check below reads Earliest and the other windows as both passes
            // left them.
            AsapScheduler asapScheduler = new AsapScheduler(editor);
            var activities = asapScheduler.Reschedule(mode);

            AlapScheduler alapScheduler = new AlapScheduler(editor);
            alapScheduler.Reschedule(mode);

            foreach (IActivity activity in activities)
            {
                // Assign scheduled using may finish calcs
                if (DifferenceEngine.AreDifferent(activity.Scheduled, activity.Earliest))
                {
                    // The command is issued only when DifferenceEngine reports a difference, so an
                    // activity that is already in step adds no command.
                    editor.Execute(new ModifyActivityPropertyCommand(activity, "Scheduled", activity.Earliest.Clone()));
                }

                // Assign earliest using must finish calcs
                DateTimeWindow earliest = CalcImpliedEarliest(activity);
                // CalcImpliedEarliest works back from Earliest.Finish. When the start it implies
                // is before Earliest.Start and Actual.Start is DateTime.MinValue (no actual start
                // recorded), that start is written as progress.
                if (earliest.Start < activity.Earliest.Start && activity.Actual.Start == DateTime.MinValue)
                {
                    // Finish stays DateTime.MinValue unless PercentComplete is exactly 100.
                    DateTime finish = DateTime.MinValue;
                    if (activity.PercentComplete == 100)
                    {
                        finish = earliest.Finish;
                    }

                    DateTimeWindow actual = new DateTimeWindow(earliest.Start, finish);
                    // Skips the command when the recorded progress already matches.
                    if (DateTimeWindow.Compare(activity.Actual, actual) != 0)
                    {
                        editor.Execute(new ModifyActivityProgressCommand(editor.Project, activity, actual));
                    }
                }

                // Copy the baseline
                if (activity.BaselineFinish < this.project.Start)
                {
                    // Runs only when the baseline finish is before the project start. It reads
                    // Scheduled after the step above, so if that step replaced the window, the
                    // replaced window is the one copied.
                    editor.Execute(new ModifyActivityPropertyCommand(activity, "BaselineStart", activity.Scheduled.Start));
                    editor.Execute(new ModifyActivityPropertyCommand(activity, "BaselineFinish", activity.Scheduled.Finish));

                    // Activities of the default ActivityType get one day added to the business-day
                    // count and other types get none. If BusinessDaysBetweenDates returns 4, the
                    // baseline duration is 5 for the default type and 4 otherwise.
                    int offset = activity.Type != default(ActivityType) ? 0 : 1;
                    int duration = editor.Project.FindCalendar(activity).BusinessDaysBetweenDates(activity.Scheduled.Start.Date, activity.Scheduled.Finish.Date) + offset;
                    editor.Execute(new ModifyActivityPropertyCommand(activity, "BaselineDuration", duration));
                }
            }

            // Runs once after the loop and checks every activity in the model sequence, not only
            // those the ASAP pass returned.
            CheckTimeConstraints();
        }

        /// <summary>
        /// Returns a window ending at Earliest.Finish, starting where the activity's calendar says
        /// an activity finishing then would start. Earliest.Start is not used.
        /// </summary>
        private DateTimeWindow CalcImpliedEarliest(IActivity activity)
        {
            ICalendar calendar = project.FindCalendar(activity);
            DateTime start = calendar.ImpliedStart(activity, activity.Earliest.Finish);
            return new DateTimeWindow(start, activity.Earliest.Finish);
        }

        private void CheckTimeConstraints()
        {
            foreach (IActivity activity in modelSequence.Activities)
            {
                bool conflicts = false;
                // Each constraint type compares one edge of Scheduled with the constraint date.
                // StartOn and FinishOn need exact DateTime equality, so a different time of day
                // counts as a conflict. An activity with no constraint, or with a type not tested
                // here, never conflicts.
                if (activity.TimeConstraint != null)
                {
                    if (activity.TimeConstraint.Type == TimeConstraintType.StartOnOrBefore)
                    {
                        conflicts = activity.Scheduled.Start > activity.TimeConstraint.Date;
                    }
                    else if (activity.TimeConstraint.Type == TimeConstraintType.StartOnOrAfter)
                    {
                        conflicts = activity.Scheduled.Start < activity.TimeConstraint.Date;
                    }
                    else if (activity.TimeConstraint.Type == TimeConstraintType.StartOn)
                    {
                        conflicts = activity.Scheduled.Start != activity.TimeConstraint.Date;
                    }
                    else if (activity.TimeConstraint.Type == TimeConstraintType.FinishOnOrBefore)
                    {
                        conflicts = activity.Scheduled.Finish > activity.TimeConstraint.Date;
                    }
                    else if (activity.TimeConstraint.Type == TimeConstraintType.FinishOnOrAfter)
                    {
                        conflicts = activity.Scheduled.Finish < activity.TimeConstraint.Date;
                    }
                    else if (activity.TimeConstraint.Type == TimeConstraintType.FinishOn)
                    {
                        conflicts = activity.Scheduled.Finish != activity.TimeConstraint.Date;
                    }
                }

                if (conflicts)
                {
                    // Conflicting activities are appended; this method does not remove any
                    // entries.
                    modelSequence.ConstraintBreakingActivities.Add(activity);
                }
            }
        }
    }

}
