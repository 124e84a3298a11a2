/*
 * Gives the day offset applied between linked dates for each dependency type and pair of activity
 * types; AlapScheduler uses it for latest dates and free float. A FinishMilestone successor gets 0
 * under every dependency type.
 */
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Sequencing
{
   internal static class SchedulerHelper
   {
      public static int CalculateActivityTypeOffset( IDependency dependency, IActivity successor, IActivity predecessor )
      {
         // Argument order is successor, then predecessor. Swapping them changes the result
         // wherever only one side is a milestone.
         return CalculateActivityTypeOffset( dependency.Type, successor.Type, predecessor.Type );
      }

      private static int CalculateActivityTypeOffset( DependencyType dependencyType, ActivityType successorType, ActivityType predecessorType )
      {
         switch( dependencyType )
         {
            // FinishToStart: 1 unless the predecessor is a StartMilestone, which gives 0.
            case DependencyType.FinishToStart:
               switch( successorType )
               {
                  case ActivityType.StartMilestone:
                     return ( predecessorType == ActivityType.StartMilestone ? 0 : 1 );
                  case ActivityType.FinishMilestone:
                     return 0;
                  default:
                     return ( predecessorType == ActivityType.StartMilestone ? 0 : 1 );
               }
            // StartToStart: 0 unless the predecessor is a FinishMilestone, which gives 1.
            case DependencyType.StartToStart:
               switch( successorType )
               {
                  case ActivityType.StartMilestone:
                     return ( predecessorType == ActivityType.FinishMilestone ? 1 : 0 );
                  case ActivityType.FinishMilestone:
                     return 0;
                  default:
                     return ( predecessorType == ActivityType.FinishMilestone ? 1 : 0 );
               }
            // FinishToFinish: ordinary successors always get 1, and a StartMilestone successor
            // gets 0 only after another StartMilestone.
            case DependencyType.FinishToFinish:
               switch( successorType )
               {
                  case ActivityType.StartMilestone:
                     return ( predecessorType == ActivityType.StartMilestone ? 0 : 1 );
                  case ActivityType.FinishMilestone:
                     return 0;
                  default:
                     return 1;
               }
            // StartToFinish: ordinary successors get -1, or 0 after a FinishMilestone. A
            // StartMilestone successor gets 1 after a FinishMilestone, otherwise 0.
            case DependencyType.StartToFinish:
               switch( successorType )
               {
                  case ActivityType.StartMilestone:
                     return ( predecessorType == ActivityType.FinishMilestone ? 1 : 0 );
                  case ActivityType.FinishMilestone:
                     return 0;
                  default:
                     return ( predecessorType == ActivityType.FinishMilestone ? 0 : -1 );
               }
            // Any other dependency type throws ArgumentOutOfRangeException.
            default:
               throw new System.ArgumentOutOfRangeException( "dependencyType" );
         }
      }
   }
}
