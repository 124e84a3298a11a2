/*
 * Computes as-late-as-possible windows and float for each activity in the project's model
 * sequence, and writes every changed value through the editor as a command. Reschedule resets the
 * working maps and then walks the activities in sequence order. Scheduling an activity first
 * recursively schedules its forward successors, because a predecessor's latest finish is derived
 * from its successors' Latest windows. The members of an Important block share one window, which
 * is computed for the whole block. The pulling dependency chosen for each activity goes into the
 * model sequence's shared map, which Initialise clears and the free-float calculation later reads
 * back.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Sequencing
{
   public class AlapScheduler
   {
      private readonly IProjectEditor editor;
      private readonly IProject project;
      private readonly IModel model;
      private readonly ModelSequence modelSequence;
      /// <summary>
      /// Activities in sequence order. The scheduled list holds those already done in this run,
      /// including ones skipped by NewOnly mode, and keeps an activity from being scheduled twice.
      /// </summary>
      private List< Activity > activities;
      private List< Activity > scheduled;
      /// <summary>
      /// Sequence position of each activity, which IsNotImpliedTear uses to ignore dependencies
      /// that point backwards.
      /// </summary>
      private Dictionary< IActivity, int > activityToPositionMap;
      /// <summary>
      /// Calendar for each activity, looked up once in Initialise; FindCalendar throws
      /// KeyNotFoundException for an activity outside the sequence.
      /// </summary>
      private Dictionary< IActivity, ICalendar > activityToCalendarMap;
      /// <summary>
      /// Important block containing each activity, or null. Every sequence activity gets a key, so
      /// FindBlock can index without a missing-key check.
      /// </summary>
      private Dictionary< IActivity, IBlock > activityToBlockMap;

      public AlapScheduler( IProjectEditor editor )
      {
         this.editor = editor;
         project = editor.Project;
         model = project.Model;
         modelSequence = ( ModelSequence )project.ModelSequence;
      }

      /// <summary>
      /// In NewOnly mode, activities that already have a scheduled start are left alone; any other
      /// mode recalculates all of them. Activities already reached through recursion are skipped by
      /// the scheduled check.
      /// </summary>
      public void Reschedule( SchedulerMode mode )
      {
         Initialise( mode );

         foreach( Activity activity in activities )
         {
            if( !scheduled.Contains( activity ) )
            {
               Schedule( activity );
            }
         }
      }

      private void Initialise( SchedulerMode mode )
      {
         activities = new List< Activity >();
         scheduled = new List< Activity >();
         activityToPositionMap = new Dictionary< IActivity, int >();
         activityToCalendarMap = new Dictionary< IActivity, ICalendar >();
         activityToBlockMap = new Dictionary< IActivity, IBlock >();

         // The map is cleared here because ScheduleLatestFinish and Schedule(IBlock) use Add,
         // which throws on an activity left over from a previous run.
         modelSequence.ActivityToPullingDependencyMap.Clear();

         int position = 0;
         foreach( Activity activity in modelSequence.Activities )
         {
            // Pre-marked activities are never rescheduled. Their stored Latest windows are still
            // read when their predecessors are scheduled.
            if( mode == SchedulerMode.NewOnly && activity.Scheduled.Start != DateTime.MinValue )
            {
               scheduled.Add( activity );
            }

            activities.Add( activity );
            activityToPositionMap.Add( activity, position++ );
            activityToCalendarMap.Add( activity, project.FindCalendar( activity ) );
            activityToBlockMap.Add( activity, null );
         }

         // Only Important blocks are scheduled as a unit; members of other blocks keep the null
         // entry and are scheduled one by one. If an activity appears in several Important blocks,
         // the last one in Blocks wins.
         foreach( var block in modelSequence.Blocks )
         {
            if( block.Classification == ClassificationType.Important )
            {
               foreach( var activity in block.Activities )
               {
                  activityToBlockMap[ activity ] = block;
               }
            }
         }
      }

      /// <summary>
      /// The order of steps matters. The window calculation stores the pulling dependency in the
      /// map, and Latest is written before the floats are computed, because CalculateFreeFloat
      /// reads that map and CalculateTotalFloat reads Latest. For a block member, the whole block
      /// is processed and marked scheduled at once.
      /// </summary>
      private void Schedule( IActivity activity )
      {
         DateTimeWindow window;
         var setOfActivities = new List< IActivity >();

         if( IsInBlock( activity ) )
         {
            var block = FindBlock( activity );
            window = Schedule( block );

            foreach( var blockActivity in block.Activities )
            {
               setOfActivities.Add( blockActivity );
            }
         }
         else
         {
            window = ScheduleNotInBlock( activity );
            setOfActivities.Add( activity );
         }

         foreach( Activity newActivity in setOfActivities )
         {
            // The active workplan task, when there is one, receives the same float values as the
            // activity; Latest is written to the activity only.
            ITask task = ( ( ModelManager )project.ModelManager ).GetActiveWorkplanTask( newActivity.Id );

            // A command is issued only for a value that actually differs, so unchanged values
            // produce no command.
            if( DifferenceEngine.AreDifferent( newActivity.Latest, window ) )
            {
               editor.Execute( new ModifyActivityPropertyCommand( newActivity, "Latest", window ) );
            }

            var calendar = FindCalendar( newActivity );
            int freeFloat = CalculateFreeFloat( calendar, newActivity );
            if( DifferenceEngine.AreDifferent( newActivity.FreeFloat, freeFloat ) )
            {
               editor.Execute( new ModifyActivityPropertyCommand( newActivity, "FreeFloat", freeFloat ) );
               if( task != null )
               {
                  editor.Execute( new ModifyTaskPropertyCommand( task, "FreeFloat", freeFloat ) );
               }
            }

            int totalFloat = CalculateTotalFloat( calendar, newActivity );
            if( DifferenceEngine.AreDifferent( newActivity.TotalFloat, totalFloat ) )
            {
               editor.Execute( new ModifyActivityPropertyCommand( newActivity, "TotalFloat", totalFloat ) );
               if( task != null )
               {
                  editor.Execute( new ModifyTaskPropertyCommand( task, "TotalFloat", totalFloat ) );
               }
            }

            scheduled.Add( newActivity );
         }
      }

      /// <summary>
      /// Free float is measured against the pulling dependency's Activity using earliest dates;
      /// with no pulling dependency it equals total float. FinishToStart subtracts the
      /// activity-type offset, StartToFinish adds one day, and the other two types use the raw
      /// difference.
      /// </summary>
      private int CalculateFreeFloat( ICalendar calendar, IActivity activity )
      {
         int freeFloat = 0;
         IDependency dependency = modelSequence.ActivityToPullingDependencyMap[ activity ];
         if( dependency == null )
         {
            freeFloat = CalculateTotalFloat( calendar, activity );
         }
         else
         {
            var predecessor = dependency.Activity;
            int activityTypeOffset = SchedulerHelper.CalculateActivityTypeOffset( dependency, predecessor, activity );

            switch( dependency.Type )
            {
               case DependencyType.FinishToStart:
                  freeFloat = calendar.BusinessDaysBetweenDates( activity.Earliest.Finish, predecessor.Earliest.Start ) - activityTypeOffset;
                  break;
               case DependencyType.StartToStart:
                  freeFloat = calendar.BusinessDaysBetweenDates( activity.Earliest.Start, predecessor.Earliest.Start );
                  break;
               case DependencyType.FinishToFinish:
                  freeFloat = calendar.BusinessDaysBetweenDates( activity.Earliest.Finish, predecessor.Earliest.Finish );
                  break;
               case DependencyType.StartToFinish:
                  freeFloat = calendar.BusinessDaysBetweenDates( activity.Earliest.Start, predecessor.Earliest.Finish ) + 1;
                  break;
            }
         }

         // An ALAP activity is shifted: both ends of its earliest window move later by the free
         // float, written through a command, and its free float is then reported as zero.
         if( activity.TimeConstraint.Type == TimeConstraintType.AsLateAsPossible )
         {
            var start = calendar.AddBusinessDays( activity.Earliest.Start, freeFloat );
            var finish = calendar.AddBusinessDays( activity.Earliest.Finish, freeFloat );

            var window = new DateTimeWindow( start, finish );
            if( DifferenceEngine.AreDifferent( activity.Earliest, window ) )
            {
               editor.Execute( new ModifyActivityPropertyCommand( activity, "Earliest", window ) );
            }

            freeFloat = 0;
         }

         return freeFloat;
      }

      /// <summary>
      /// Business days from earliest finish to latest finish. This relies on Schedule having just
      /// written Latest.
      /// </summary>
      private static int CalculateTotalFloat( ICalendar calendar, IActivity activity )
      {
         return calendar.BusinessDaysBetweenDates( activity.Earliest.Finish, activity.Latest.Finish );
      }

      /// <summary>
      /// Starting from project.Finish, picks the smallest constrained latest finish across all
      /// members together with its dependency. The strict comparison keeps the first member on
      /// ties, and if no member beats project.Finish the dependency stays null. Every member then
      /// records that same dependency. The start is the earliest of the block-duration start and
      /// each member's own start; for example, ending Friday with block duration 5 and members of 3
      /// and 6 days at 0% gives Monday, Wednesday and the previous Friday, so the previous Friday
      /// is used.
      /// </summary>
      private DateTimeWindow Schedule( IBlock block )
      {
         DateTime maximumConstrainedSuccessorFinish = project.Finish;
         IDependency dependency = null;

         foreach( var activity in block.Activities )
         {
            var candidateDependency = FindPullingDependency( activity );
            var successorFinish = FindLatestFinish( activity, candidateDependency );
            if( maximumConstrainedSuccessorFinish > successorFinish )
            {
               maximumConstrainedSuccessorFinish = successorFinish;
               dependency = candidateDependency;
            }
         }

         // A zero block duration falls back to the block's estimate. The block-level start ignores
         // progress by passing 0 percent and uses the model's default calendar.
         int duration = block.Duration;
         if( duration == 0 )
         {
            duration = block.EstimatedDuration();
         }
         DateTime earliestStart = ScheduleStart( model.DefaultCalendar, maximumConstrainedSuccessorFinish, duration, 0 );

         foreach( var activity in block.Activities )
         {
            modelSequence.ActivityToPullingDependencyMap.Add( activity, dependency );
            var calendar = FindCalendar( activity );
            DateTime start = ScheduleStart( calendar, maximumConstrainedSuccessorFinish, activity.Duration, activity.PercentComplete );
            if( earliestStart > start )
            {
               earliestStart = start;
            }
         }
         return new DateTimeWindow( earliestStart, maximumConstrainedSuccessorFinish );
      }

      /// <summary>
      /// The finish is recomputed from the chosen dependency without the time-constraint adjustment
      /// that FindPullingDependency used to choose it. For a StartToFinish pulling dependency, the
      /// start is taken straight from that dependency Activity's latest finish instead of from the
      /// duration.
      /// </summary>
      private DateTimeWindow ScheduleNotInBlock( IActivity activity )
      {
         DateTime latestFinish = ScheduleLatestFinish( activity );

         IDependency dependency = modelSequence.ActivityToPullingDependencyMap[ activity ];

         DateTime start;
         if( IsStartToFinish( dependency ) )
         {
            start = dependency.Activity.Latest.Finish;
         }
         else
         {
            var calendar = FindCalendar( activity );
            start = ScheduleStart( calendar, latestFinish, activity.Duration, activity.PercentComplete );
         }

         return new DateTimeWindow( start, latestFinish );
      }

      private static bool IsStartToFinish( IDependency dependency )
      {
         return ( dependency != null && dependency.Type == DependencyType.StartToFinish );
      }

      /// <summary>
      /// Dates are inclusive: a nonzero-duration activity starts remaining minus one business days
      /// before its end, and a zero-duration milestone starts on its end. For example, duration 10
      /// at 50% ending Friday gives 5 remaining and an offset of -4, so Monday on a
      /// Monday-to-Friday calendar.
      /// </summary>
      private static DateTime ScheduleStart( ICalendar calendar, DateTime end, int duration, decimal percentComplete )
      {
         var isUnCompleteTask = ( duration == 0 ? 0 : 1 );
         var remainingDuration = RemainingDuration( duration, percentComplete );

         return calendar.AddBusinessDays( end, isUnCompleteTask - remainingDuration );
      }

      /// <summary>
      /// Remaining whole days, rounded up: duration 10 gives 10 at 0%, 6.7 rounded up to 7 at 33%,
      /// and 0 at 100%.
      /// </summary>
      private static int RemainingDuration( int duration, decimal percentComplete )
      {
         // Ceiling in-case the percent complete is something like 50.1 removing a day, brings it to 50 and scheduling results in the start date on the wrong day
         int remainingDuration = ( int )Math.Ceiling( duration * ( 1 - percentComplete / 100 ) );
         return remainingDuration;
      }

      /// <summary>
      /// Records the pulling dependency in the shared map; Add throws if the activity was already
      /// recorded in this run. With no pulling dependency, the latest finish is the project finish
      /// moved back to a business day on the activity's calendar.
      /// </summary>
      private DateTime ScheduleLatestFinish( IActivity activity )
      {
         var dependency = FindPullingDependency( activity );
         modelSequence.ActivityToPullingDependencyMap.Add( activity, dependency );
         if( dependency == null )
         {
            ICalendar calendar = FindCalendar( activity );
            return calendar.MoveBackToBusinessDay( project.Finish );
         }
         return FindUnconstrainedLatestFinish( dependency );
      }

      /// <summary>
      /// Each qualifying successor is scheduled first if needed, because its Latest window feeds
      /// FindLatestFinish. The earliest constrained finish wins, and ties go to the later
      /// dependency in the list because of the &gt;= test. Null is returned when there are no
      /// successors or every one finishes after project.Finish.
      /// </summary>
      private IDependency FindPullingDependency( IActivity predecessor )
      {
         IDependency pullingDependency = null;

         IList< IDependency > successors = FindNonCircularSuccessors( predecessor );
         DateTime unconstrainedProjectFinish = project.Finish;

         foreach( Dependency successor in successors )
         {
            var successorActivity = successor.Activity;
            if( !scheduled.Contains( successorActivity ) )
            {
               Schedule( successorActivity );
            }

            var latestFinish = FindLatestFinish( predecessor, successor );
            if( unconstrainedProjectFinish >= latestFinish )
            {
               unconstrainedProjectFinish = latestFinish;
               pullingDependency = successor;
            }
         }

         return pullingDependency;
      }

      private DateTime FindLatestFinish( IActivity activity, IDependency dependency )
      {
         var calendar = FindCalendar( activity );

         DateTime unconstrainedFinish;
         if( dependency == null )
         {
            unconstrainedFinish = calendar.MoveBackToBusinessDay( project.Finish );
         }
         else
         {
            unconstrainedFinish = FindUnconstrainedLatestFinish( dependency );
         }

         return ApplyTimeConstraint( calendar, activity.TimeConstraint, unconstrainedFinish, activity.Duration, activity.PercentComplete );
      }

      /// <summary>
      /// StartOn and StartOnOrBefore share one rule, as do FinishOn and FinishOnOrBefore. The
      /// OnOrAfter constraints, ASAP and ALAP leave the finish unchanged, and any other value
      /// throws ArgumentException.
      /// </summary>
      private static DateTime ApplyTimeConstraint( ICalendar calendar, TimeConstraint constraint, DateTime unconstrainedFinish, int duration, decimal percentComplete )
      {
         switch( constraint.Type )
         {
            case TimeConstraintType.StartOnOrBefore:
               return ApplyStartOn( calendar, constraint.Date, unconstrainedFinish, duration, percentComplete );
            case TimeConstraintType.StartOn:
               return ApplyStartOn( calendar, constraint.Date, unconstrainedFinish, duration, percentComplete );
            case TimeConstraintType.StartOnOrAfter:
               return ApplyStartOnOrAfter( unconstrainedFinish );
            case TimeConstraintType.FinishOnOrBefore:
               return ApplyFinishOn( calendar, constraint.Date, unconstrainedFinish );
            case TimeConstraintType.FinishOn:
               return ApplyFinishOn( calendar, constraint.Date, unconstrainedFinish );
            case TimeConstraintType.FinishOnOrAfter:
               return ApplyFinishOnOrAfter( unconstrainedFinish );
            case TimeConstraintType.AsSoonAsPossible:
            case TimeConstraintType.AsLateAsPossible:
               return unconstrainedFinish;
            default:
               throw new ArgumentException( String.Format( "Unexpected value for TimeConstraintType of '{0}'", constraint.Type ), constraint.Type.ToString() );
         }
      }

      private static DateTime ApplyStartOnOrAfter( DateTime unconstrainedFinish )
      {
         return unconstrainedFinish;
      }

      /// <summary>
      /// If the constraint date falls before the start implied by the unconstrained finish, the
      /// finish is pulled back to the constraint date plus the remaining days minus one. For
      /// example, 3 days remaining with an unconstrained finish on Thursday implies a Tuesday
      /// start, so a Monday constraint gives a Wednesday finish.
      /// </summary>
      private static DateTime ApplyStartOn( ICalendar calendar, DateTime constrainingDate, DateTime unconstrainedFinish, int duration, decimal percentComplete )
      {
         int isUnCompleteTask = ( duration == 0 ? 0 : 1 );
         int remainingDuration = RemainingDuration( duration, percentComplete );

         var unconstrainedStart = calendar.AddBusinessDays( unconstrainedFinish, -( remainingDuration - isUnCompleteTask ) );
         if( constrainingDate < unconstrainedStart )
         {
            var constrainingFinish = calendar.MoveBackToBusinessDay( constrainingDate );
            return calendar.AddBusinessDays( constrainingFinish, remainingDuration - isUnCompleteTask );
         }
         return unconstrainedFinish;
      }

      private static DateTime ApplyFinishOnOrAfter( DateTime unconstrainedFinish )
      {
         return unconstrainedFinish;
      }

      /// <summary>
      /// Only a constraint earlier than the unconstrained finish has any effect; that date is then
      /// moved back to a business day.
      /// </summary>
      private static DateTime ApplyFinishOn( ICalendar calendar, DateTime constrainingDate, DateTime unconstrainedFinish )
      {
         if( constrainingDate < unconstrainedFinish )
         {
            return calendar.MoveBackToBusinessDay( constrainingDate );
         }
         return unconstrainedFinish;
      }

      /// <summary>
      /// The dependency's Activity is the successor and its information Producer is the
      /// predecessor. Lags are counted on the model's default calendar, and durations on the
      /// predecessor's calendar.
      /// </summary>
      private DateTime FindUnconstrainedLatestFinish( IDependency dependency )
      {
         IActivity successor = dependency.Activity;
         IActivity predecessor = dependency.Information.Producer;
         var predecessorCalendar = FindCalendar( predecessor );
         var lagCalendar = model.DefaultCalendar;
         int activityTypeOffset = SchedulerHelper.CalculateActivityTypeOffset( dependency, successor, predecessor );

         switch( dependency.Type )
         {
            case DependencyType.FinishToStart:
               return LatestFinishToStart( dependency, successor, lagCalendar, activityTypeOffset );
            case DependencyType.StartToStart:
               return LatestStartToStart( dependency, successor, predecessor, predecessorCalendar, lagCalendar, activityTypeOffset );
            case DependencyType.FinishToFinish:
               return LatestFinishToFinish( dependency, successor, predecessorCalendar, lagCalendar, activityTypeOffset );
            case DependencyType.StartToFinish:
               return LatestStartToFinish( dependency, successor, predecessor, predecessorCalendar, lagCalendar, activityTypeOffset );
            default:
               throw new ArgumentException( String.Format( "Unexpected Dependency Type '{0}'", dependency.Type ) );
         }
      }

      /// <summary>
      /// For example, a successor latest start of Monday with lag 0 and offset 1 gives the previous
      /// Friday on a Monday-to-Friday calendar.
      /// </summary>
      private static DateTime LatestFinishToStart( IDependency dependency, IActivity successor, ICalendar lagCalendar, int activityTypeOffset )
      {
         //  == successor.Latest.Start - ( dependency.Lag + activityTypeOffset )
         DateTime latestPredecessorFinish = lagCalendar.AddBusinessDays( successor.Latest.Start, -( dependency.Lag + activityTypeOffset ) );
         return latestPredecessorFinish;
      }

      /// <summary>
      /// Steps back by the lag from the successor's latest start to get the predecessor's latest
      /// start, then adds the predecessor's duration less the offset. That offset is 0 unless the
      /// predecessor is a FinishMilestone.
      /// </summary>
      private static DateTime LatestStartToStart( IDependency dependency, IActivity successor, IActivity predecessor, ICalendar predecessorCalendar, ICalendar lagCalendar, int activityTypeOffset )
      {
         DateTime latestPredecessorStart = lagCalendar.AddBusinessDays( successor.Latest.Start, -dependency.Lag );
         DateTime latestPredecessorFinish = predecessorCalendar.AddBusinessDays( latestPredecessorStart, predecessor.Duration - activityTypeOffset );
         return latestPredecessorFinish;
      }

      /// <summary>
      /// Adding 1 before subtracting lag and offset means an ordinary FinishToFinish (offset 1)
      /// lands exactly lag days before the successor's latest finish. The result is then moved back
      /// to a business day on the predecessor's calendar.
      /// </summary>
      private static DateTime LatestFinishToFinish( IDependency dependency, IActivity successor, ICalendar predecessorCalendar, ICalendar lagCalendar, int activityTypeOffset )
      {
         DateTime latestPredecessorFinish = lagCalendar.AddBusinessDays( successor.Latest.Finish, 1 - ( dependency.Lag + activityTypeOffset ) );
         latestPredecessorFinish = predecessorCalendar.MoveBackToBusinessDay( latestPredecessorFinish );
         return latestPredecessorFinish;
      }

      /// <summary>
      /// Steps back from the successor's latest finish by lag plus offset, then forward by the
      /// predecessor's full duration. For ordinary activities the offset is -1, so with zero lag
      /// the first step moves one day forward.
      /// </summary>
      private static DateTime LatestStartToFinish( IDependency dependency, IActivity successor, IActivity predecessor, ICalendar predecessorCalendar, ICalendar lagCalendar, int activityTypeOffset )
      {
         DateTime latestSuccessorStart = lagCalendar.AddBusinessDays( successor.Latest.Finish, -( dependency.Lag + activityTypeOffset ) );
         DateTime latestPredecessorFinish = predecessorCalendar.AddBusinessDays( latestSuccessorStart, predecessor.Duration );
         return latestPredecessorFinish;
      }

      /// <summary>
      /// Keeps the dependencies produced by this activity that point forward in sequence order, are
      /// classified below NiceToHave, and do not link two members of the successor's Important
      /// block. It keeps them only while this activity is not 100% complete, so a completed
      /// activity has no pulling successor and is pulled to the project finish.
      /// </summary>
      private IList< IDependency > FindNonCircularSuccessors( IActivity predecessor )
      {
         IList< IDependency > dependencies = new List< IDependency >();
         IList< IActivity > successors = predecessor.Successors;
         foreach( var successor in successors )
         {
            foreach( var dependency in successor.Dependencies )
            {
               if( dependency.Information.Producer == predecessor && IsNotImpliedTear( successor, predecessor, dependency.Classification ) && IsNotIntraBlockRelationship( successor, predecessor ) && !IsCompleted( predecessor ) )
               {
                  dependencies.Add( dependency );
               }
            }
         }
         return dependencies;
      }

      private static bool IsCompleted( IActivity activity )
      {
         return activity.PercentComplete == 100;
      }

      /// <summary>
      /// Links inside a block are ignored because all members share the one window computed in
      /// Schedule(IBlock).
      /// </summary>
      private bool IsNotIntraBlockRelationship( IActivity activity, IActivity predecessor )
      {
         var block = FindBlock( activity );
         if( block == null )
         {
            return true;
         }

         return !block.Activities.Contains( predecessor );
      }

      /// <summary>
      /// Indexes the map directly; an activity outside the model sequence has no entry and throws
      /// KeyNotFoundException.
      /// </summary>
      private IBlock FindBlock( IActivity activity )
      {
         return activityToBlockMap[ activity ];
      }

      private bool IsInBlock( IActivity activity )
      {
         return ( FindBlock( activity ) != null );
      }

      private bool IsNotImpliedTear( IActivity activity, IActivity predecessor, ClassificationType classificationType )
      {
         // Backward dependencies, and those classified NiceToHave or above, count as torn and are
         // ignored, so FindPullingDependency never recurses along a backward link.
         return ( ( predecessor != null ) && ( Position( predecessor ) < Position( activity ) && classificationType < ClassificationType.NiceToHave ) );
      }

      private int Position( IActivity activity )
      {
         return activityToPositionMap[ activity ];
      }

      private ICalendar FindCalendar( IActivity activity )
      {
         return activityToCalendarMap[ activity ];
      }
   }
}
