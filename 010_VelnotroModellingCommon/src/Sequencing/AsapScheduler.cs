/*
 * Computes as-soon-as-possible earliest windows for the activities of the project's model sequence
 * and writes any changes through the editor as commands. Reschedule walks activities in sequence
 * order. For each activity it picks a driving dependency from predecessors that sit earlier in the
 * sequence and are not finished, recursively scheduling those predecessors first. The start comes
 * from the latest resulting constrained start. Members of an Important block share one window.
 * Driving dependencies are stored in the model sequence's shared map, and the project Finish is
 * finally set to the latest earliest finish.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Sequencing
{
    /// <summary>
    /// Per-run state lives in the lists and maps below, which Initialise rebuilds at the start of
    /// every Reschedule call.
    /// </summary>
    public class AsapScheduler
    {
        private readonly IProjectEditor editor;
        private readonly IProject project;
        private readonly Models.IModel model;
        private readonly ModelSequence modelSequence;
        /// <summary>
        /// Every activity of the model sequence in sequence order; also the set scanned for the
        /// project finish.
        /// </summary>
        private List<Activity> activities;
        /// <summary>
        /// Activities whose window is settled in this run; membership stops an activity being
        /// scheduled again when it is reached both by the main loop and by recursion from a
        /// successor.
        /// </summary>
        private List<Activity> scheduled;
        /// <summary>
        /// Activities processed in this run, returned to the caller; activities pre-marked in
        /// NewOnly mode never enter it.
        /// </summary>
        private List<IActivity> rescheduled;

        /// <summary>
        /// Index in the model sequence; a dependency counts only when its producer has a lower
        /// index, so recursion into predecessors always moves backward and ends.
        /// </summary>
        private Dictionary<IActivity, int> activityToPositionMap;
        private Dictionary<IActivity, ICalendar> activityToCalendarMap;
        /// <summary>
        /// Holds null for activities outside any Important block.
        /// </summary>
        private Dictionary<IActivity, IBlock> activityToBlockMap;

        public AsapScheduler(IProjectEditor editor)
        {
            this.editor = editor;
            this.project = editor.Project;
            this.model = project.Model;
            // The explicit cast throws InvalidCastException if the project's sequence is not a
            // ModelSequence.
            this.modelSequence = (ModelSequence)project.ModelSequence;
        }

        /// <summary>
        /// In NewOnly mode activities that already have a scheduled start keep their window;
        /// otherwise every activity is recomputed. The returned order can differ from sequence
        /// order, because predecessors and block mates are scheduled on demand.
        /// </summary>
        public IEnumerable<IActivity> Reschedule(SchedulerMode mode)
        {
            Initialise(mode);
            foreach (Activity activity in activities)
            {
                // May already be scheduled by pre-marking, or as a predecessor or block mate of an
                // earlier activity.
                if (!scheduled.Contains(activity))
                {
                    Schedule(activity);
                }
            }
            CalculateProjectFinish();
            return rescheduled;
        }

        /// <summary>
        /// Takes the maximum Earliest.Finish over all activities, including those left untouched in
        /// NewOnly mode, and issues a command only when it differs from the stored Finish. With no
        /// activities the maximum stays DateTime.MinValue.
        /// </summary>
        private void CalculateProjectFinish()
        {
            var maximum = DateTime.MinValue;
            foreach (Activity activity in activities)
            {
                if (maximum < activity.Earliest.Finish)
                {
                    maximum = activity.Earliest.Finish;
                }
            }
            if (project.Finish != maximum)
            {
                editor.Execute(new ModifyProjectPropertyCommand(project, "Finish", maximum));
            }
        }

        private void Initialise(SchedulerMode mode)
        {
            activities = new List<Activity>();
            scheduled = new List<Activity>();
            rescheduled = new List<IActivity>();

            activityToPositionMap = new Dictionary<IActivity, int>();
            activityToCalendarMap = new Dictionary<IActivity, ICalendar>();
            activityToBlockMap = new Dictionary<IActivity, IBlock>();

            // These collections belong to the model sequence and persist between runs, so they are
            // reset before being refilled with Add calls during scheduling.
            modelSequence.ConstraintBreakingActivities.Clear();
            modelSequence.ActivityToDrivingDependencyMap.Clear();

            int position = 0;
            foreach (Activity activity in modelSequence.Activities)
            {
                // An activity counts as already scheduled when its Scheduled.Start is anything
                // other than DateTime.MinValue.
                if ((mode == SchedulerMode.NewOnly) && (activity.Scheduled.Start != DateTime.MinValue))
                {
                    scheduled.Add(activity);
                }
                activities.Add(activity);
                activityToPositionMap.Add(activity, position++);
                activityToCalendarMap.Add(activity, project.FindCalendar(activity));
                // The null default lets FindBlock use the indexer without a missing-key exception
                // for activities outside blocks.
                activityToBlockMap.Add(activity, null);                
            }

            foreach (IBlock block in modelSequence.Blocks)
            {
                // Only Important blocks are scheduled as a unit; members of other blocks are
                // scheduled one by one. An activity in several Important blocks ends up mapped to
                // the last one listed.
                if (block.Classification == ClassificationType.Important)
                {
                    foreach (IActivity activity in block.Activities)
                    {
                        activityToBlockMap[activity] = block;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps a dependency only when its producer exists, sits earlier in the sequence, has a
        /// classification below NiceToHave, lies outside the successor's block and is not 100%
        /// complete.
        /// </summary>
        private IList<IDependency> FindNonCircularDependencies(IActivity activity)
        {
            var nonCircularDependencies = new List<IDependency>();

            foreach (var dependency in activity.Dependencies)
            {
                var predecessor = dependency.Information.Producer;
                if (IsNotImpliedTear(activity, predecessor, dependency.Classification))
                {
                    if (IsNotIntraBlockRelationship(activity, predecessor))
                    {
                        if (!IsCompleted(predecessor))
                        {
                            nonCircularDependencies.Add(dependency);
                        }
                    }
                }
            }
            return nonCircularDependencies;
        }

        private static bool IsCompleted(IActivity activity)
        {
            // Exact comparison, so 99.9 still counts as unfinished and its dependency is kept.
            return activity.PercentComplete == 100;
        }

        /// <summary>
        /// Links between members of the same block are ignored, since the whole block shares one
        /// start.
        /// </summary>
        private bool IsNotIntraBlockRelationship(IActivity activity, IActivity predecessor)
        {
            var block = FindBlock(activity);
            if (block == null)
            {
                return true;
            }
            return !block.Activities.Contains(predecessor);
        }

        private IBlock FindBlock(IActivity activity)
        {
            return activityToBlockMap[activity];
        }

        private bool IsInBlock(IActivity activity)
        {
            return FindBlock(activity) != null;
        }

        private bool IsNotImpliedTear(IActivity activity, IActivity predecessor, ClassificationType classificationType)
        {
            // A producer at the same or a later position is treated as a tear and dropped. The
            // null test comes first because the map lookup in Position would throw for a null key.
            return (predecessor != null) && (Position(predecessor) < Position(activity)) && (classificationType < ClassificationType.NiceToHave);
        }

        private int Position(IActivity activity)
        {
            // Throws KeyNotFoundException for an activity that is not in the model sequence.
            return activityToPositionMap[activity];
        }

        private ICalendar FindCalendar(IActivity activity)
        {
            return activityToCalendarMap[activity];
        }

        /// <summary>
        /// Computes one window, either for the activity alone or for its whole Important block,
        /// then applies it to every affected activity. Each one is marked scheduled even when its
        /// Earliest is unchanged, but a property command is issued only when it differs.
        /// </summary>
        private void Schedule(Activity activity)
        {
            DateTimeWindow window;

            var activities = new List<IActivity>();
            if (IsInBlock(activity))
            {
                var block = FindBlock(activity);
                window = Schedule(block);
                foreach (var cmpt in block.Activities)
                {
                    activities.Add(cmpt);
                }
            }
            else
            {
                window = ScheduleNotInBlock(activity);
                activities.Add(activity);
            }

            foreach (Activity cmpt in activities)
            {
                if (Velnotro.Modelling.Common.Projects.DifferenceEngine.AreDifferent(cmpt.Earliest, window))
                {
                    editor.Execute(new ModifyActivityPropertyCommand(cmpt, "Earliest", window));
                }
                scheduled.Add(cmpt);
                rescheduled.Add(cmpt);
            }
        }

        /// <summary>
        /// The block start is the latest of the members' own earliest starts and the report date.
        /// The driving dependency comes from the member that set that start, and it stays null if
        /// no member starts after the report date. The finish starts from the block duration on the
        /// default calendar. Each member whose remaining duration on its own calendar ends later
        /// pushes the finish out.
        /// </summary>
        private DateTimeWindow Schedule(IBlock block)
        {
            var earliestStart = project.Report;

            IDependency drivingDependency = null;
            foreach (var member in block.Activities)
            {
                var dependency = FindDrivingDependency(member);
                var earliestStartOfMember = FindEarliestStart(member, dependency);
                if (earliestStart < earliestStartOfMember)
                {
                    earliestStart = earliestStartOfMember;
                    drivingDependency = dependency;
                }
            }

            var duration = block.Duration;
            // A zero block duration falls back to the block's estimate.
            if (duration == 0)
            {
                duration = block.EstimatedDuration();
            }
            var earliestFinish = ScheduleEnd(model.DefaultCalendar, earliestStart, duration, 0);

            foreach (var member in block.Activities)
            {
                // Every member records the same driving dependency.
                modelSequence.ActivityToDrivingDependencyMap.Add(member, drivingDependency);

                var calendar = FindCalendar(member);
                var finish = ScheduleEnd(calendar, earliestStart, member.Duration, member.PercentComplete);
                if (earliestFinish < finish)
                {
                    earliestFinish = finish;
                }
            }

            return new DateTimeWindow(earliestStart, earliestFinish);
        }

        /// <summary>
        /// ScheduleEarliestStart stores the driving dependency in the shared map, which is read
        /// back here. For a start-to-finish driver, the finish is pinned to the producer's earliest
        /// start instead of being derived from the duration.
        /// </summary>
        private DateTimeWindow ScheduleNotInBlock(Activity activity)
        {
            var earliestStart = ScheduleEarliestStart(activity);
            var drivingDependency = modelSequence.ActivityToDrivingDependencyMap[activity];

            DateTime earliestFinish;
            if (IsStartToFinish(drivingDependency))
            {
                earliestFinish = drivingDependency.Information.Producer.Earliest.Start;
            }
            else
            {
                var calendar = FindCalendar(activity);
                earliestFinish = ScheduleEnd(calendar, earliestStart, activity.Duration, activity.PercentComplete);
            }

            return new DateTimeWindow(earliestStart, earliestFinish);
        }

        private static bool IsStartToFinish(IDependency dependency)
        {
            return (dependency != null) && (dependency.Type == DependencyType.StartToFinish);
        }

        /// <summary>
        /// Records the driver with Add, so it must run only once per activity in each run.
        /// </summary>
        private DateTime ScheduleEarliestStart(IActivity activity)
        {
            var dependency = FindDrivingDependency(activity);
            modelSequence.ActivityToDrivingDependencyMap.Add(activity, dependency);
            return FindEarliestStart(activity, dependency);
        }

        /// <summary>
        /// With no driver, the start is the report date moved forward to the activity's next
        /// business day; otherwise it follows the dependency type. In both cases the time
        /// constraint is applied last.
        /// </summary>
        private DateTime FindEarliestStart(IActivity activity, IDependency dependency)
        {
            var calendar = FindCalendar(activity);

            DateTime unconstrainedStart;
            if (dependency == null)
            {
                unconstrainedStart = calendar.MoveForwardToBusinessDay(project.Report);
            }
            else
            {
                unconstrainedStart = FindUnconstrainedEarliestStart(dependency);
            }

            return ApplyTimeConstraint(calendar, activity, unconstrainedStart);
        }

        /// <summary>
        /// Only the StartOn and FinishOn families move the start, and each pair shares one helper.
        /// So StartOnOrAfter behaves like StartOn, and FinishOnOrAfter behaves like FinishOn.
        /// AsLateAsPossible and the two "or before" types leave the start unchanged here.
        /// </summary>
        private DateTime ApplyTimeConstraint(ICalendar calendar, IActivity activity, DateTime unconstrainedStart)
        {
            var type = activity.TimeConstraint.Type;
            switch (type)
            {
                case TimeConstraintType.AsSoonAsPossible:
                    {
                        return unconstrainedStart;
                    }
                case TimeConstraintType.AsLateAsPossible:
                    {
                        return unconstrainedStart;
                    }
                case TimeConstraintType.StartOnOrBefore:
                    {
                        return ApplyStartOnOrBefore(unconstrainedStart);
                    }
                case TimeConstraintType.StartOn:
                    {
                        return ApplyStartOn(calendar, activity.TimeConstraint.Date, unconstrainedStart);
                    }
                case TimeConstraintType.StartOnOrAfter:
                    {
                        return ApplyStartOn(calendar, activity.TimeConstraint.Date, unconstrainedStart);
                    }
                case TimeConstraintType.FinishOnOrBefore:
                    {
                        return ApplyFinishOnOrBefore(unconstrainedStart);
                    }
                case TimeConstraintType.FinishOn:
                    {
                        return ApplyFinishOn(calendar, activity.TimeConstraint.Date, unconstrainedStart, activity.Duration, activity.PercentComplete);
                    }
                case TimeConstraintType.FinishOnOrAfter:
                    {
                        return ApplyFinishOn(calendar, activity.TimeConstraint.Date, unconstrainedStart, activity.Duration, activity.PercentComplete);
                    }
                default:
                    {
                        // Any enum value not handled above stops scheduling with an
                        // ArgumentException.
                        throw new ArgumentException(string.Format("Unexpected value for TimeConstraintType of '{0}'", type), type.ToString());
                    }
            }
        }

        private static DateTime ApplyStartOnOrBefore(DateTime unconstrainedStart)
        {
            return unconstrainedStart;
        }

        /// <summary>
        /// Can only delay the start. A constraint date later than the unconstrained start replaces
        /// it, moved forward to a business day; an earlier date is ignored.
        /// </summary>
        private static DateTime ApplyStartOn(ICalendar calendar, DateTime constrainingDate, DateTime unconstrainedStart)
        {
            if (constrainingDate > unconstrainedStart)
            {
                return calendar.MoveForwardToBusinessDay(constrainingDate);
            }
            return unconstrainedStart;
        }

        private static DateTime ApplyFinishOnOrBefore(DateTime unconstrainedStart)
        {
            return unconstrainedStart;
        }


        /// <summary>
        /// Finishes are inclusive: remaining duration R ends R - 1 business days after the start,
        /// and a zero-duration milestone ends on its start day. For example, duration 5 at 40%
        /// gives R = 3, so the finish is the start plus 2 business days. If the constraint date is
        /// later, the start becomes that date moved back to a business day, minus 2 business days.
        /// </summary>
        private static DateTime ApplyFinishOn(ICalendar calendar, DateTime constrainingDate, DateTime unconstrainedStart, int duration, decimal percentComplete)
        {
            var delta = duration == 0 ? 0 : 1;            
            var remainingDuration = RemainingDuration(duration, percentComplete);
            var unconstrainedFinish = calendar.AddBusinessDays(unconstrainedStart, remainingDuration - delta);
            if (constrainingDate > unconstrainedFinish)
            {
                var constrainingAdjustedDate = calendar.MoveBackToBusinessDay(constrainingDate);
                return calendar.AddBusinessDays(constrainingAdjustedDate, -(remainingDuration - delta));
            }

            return unconstrainedStart;
        }

        /// <summary>
        /// Rounds up, so 10 days at 25% complete gives ceil(7.5) = 8, and 100% gives 0.
        /// </summary>
        private static int RemainingDuration(int duration, decimal percentComplete)
        {
            var remainingDuration = (int)Math.Ceiling(((decimal)duration) * (1M - (percentComplete / 100M)));
            return remainingDuration;
        }

        /// <summary>
        /// The lag is always counted on the model's default calendar, while the result is snapped
        /// to the successor's calendar. The offset from SchedulerHelper is added to the day count.
        /// </summary>
        private DateTime FindUnconstrainedEarliestStart(IDependency dependency)
        {
            var successor = dependency.Activity;
            var predecessor = dependency.Information.Producer;

            var successorCalendar = FindCalendar(successor);
            var lagCalendar = model.DefaultCalendar;

            var activityTypeOffset = SchedulerHelper.CalculateActivityTypeOffset(dependency, successor, predecessor);

            switch (dependency.Type)
            {
                case DependencyType.FinishToStart:
                {
                    return EarliestFinishToStart(dependency, predecessor, successorCalendar, lagCalendar, activityTypeOffset);
                }

                case DependencyType.StartToStart:
                {
                    return EarliestStartToStart(dependency, predecessor, successorCalendar, lagCalendar, activityTypeOffset);
                }

                case DependencyType.FinishToFinish:
                {
                    return EarliestFinishToFinish(dependency, successor, predecessor, successorCalendar, lagCalendar, activityTypeOffset);
                }

                case DependencyType.StartToFinish:
                {
                    return EarliestStartToFinish(dependency, successor, predecessor, successorCalendar, lagCalendar, activityTypeOffset);
                }

                default:
                {
                    throw new ArgumentException(string.Format("Unexpected Dependency Type '{0}'", dependency.Type));
                }
            }
        }

        /// <summary>
        /// For example, lag 2 and offset 1 count three business days after the producer's earliest
        /// finish on the default calendar, then move forward to the successor's next business day.
        /// </summary>
        private static DateTime EarliestFinishToStart(IDependency dependency, IActivity predecessor, ICalendar successorCalendar, ICalendar lagCalendar, int activityTypeOffset)
        {
            var start = lagCalendar.AddBusinessDays(predecessor.Earliest.Finish, dependency.Lag + activityTypeOffset);
            start = successorCalendar.MoveForwardToBusinessDay(start);
            return start;
        }

        /// <summary>
        /// Same as finish-to-start, but counted from the producer's earliest start.
        /// </summary>
        private static DateTime EarliestStartToStart(IDependency dependency, IActivity predecessor, ICalendar successorCalendar, ICalendar lagCalendar, int activityTypeOffset)
        {
            var start = lagCalendar.AddBusinessDays(predecessor.Earliest.Start, dependency.Lag + activityTypeOffset);
            start = successorCalendar.MoveForwardToBusinessDay(start);
            return start;
        }

        /// <summary>
        /// Backs off the successor's full Duration, not its remaining duration, from the producer's
        /// finish plus the offset on the successor calendar, then adds the lag on the default
        /// calendar. For example, Duration 4, offset 1 and lag 0 give three business days before
        /// the producer's finish.
        /// </summary>
        private static DateTime EarliestFinishToFinish(IDependency dependency, IActivity successor, IActivity predecessor, ICalendar successorCalendar, ICalendar lagCalendar, int activityTypeOffset)
        {
            var start = successorCalendar.AddBusinessDays(predecessor.Earliest.Finish, activityTypeOffset - successor.Duration);
            start = lagCalendar.AddBusinessDays(start, dependency.Lag);
            start = successorCalendar.MoveForwardToBusinessDay(start);
            return start;
        }

        /// <summary>
        /// Same as finish-to-finish, but anchored on the producer's earliest start.
        /// </summary>
        private static DateTime EarliestStartToFinish(IDependency dependency, IActivity successor, IActivity predecessor, ICalendar successorCalendar, ICalendar lagCalendar, int activityTypeOffset)
        {
            var start = successorCalendar.AddBusinessDays(predecessor.Earliest.Start, activityTypeOffset - successor.Duration);
            start = lagCalendar.AddBusinessDays(start, dependency.Lag);
            start = successorCalendar.MoveForwardToBusinessDay(start);
            return start;
        }			

        /// <summary>
        /// Each qualifying producer that is not yet scheduled is scheduled first, by recursion, so
        /// its Earliest window is current. The driver is the dependency with the latest constrained
        /// start, and a later dependency wins a tie because of &lt;=. A start before the report
        /// date never qualifies, so null is returned when none reaches it.
        /// </summary>
        private IDependency FindDrivingDependency(IActivity successor)
        {
            IDependency drivingDependency = null;
            var dependencies = FindNonCircularDependencies(successor);
            var earliestStart = project.Report;
            foreach (Dependency dependency in dependencies)
            {
                var predecessor = dependency.Information.Producer;
                if (!scheduled.Contains(predecessor))
                {
                    Schedule(predecessor);
                }

                DateTime start = FindEarliestStart(successor, dependency);
                if (earliestStart <= start)
                {
                    earliestStart = start;
                    drivingDependency = dependency;
                }
            }
            return drivingDependency;
        }

        /// <summary>
        /// Uses the same inclusive rule as ApplyFinishOn: the start plus the remaining duration
        /// minus one business day, or the start itself for zero duration.
        /// </summary>
        private static DateTime ScheduleEnd(ICalendar calendar, DateTime start, int duration, decimal percentComplete)
        {
            var delta = duration == 0 ? 0 : 1;
            var remainingDuration = RemainingDuration(duration, percentComplete);
            return calendar.AddBusinessDays(start, remainingDuration - delta);
        }
    }
}
