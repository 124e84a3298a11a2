/*
 * Finds activities in the model sequence that report progress while the sequence lists incomplete
 * predecessors for them, and returns one PrematureActivity for each. Every Analyse call builds a
 * fresh list, so lists returned by earlier calls are not changed.
 */
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Sequencing
{
   public class ProgressAnalyser
   {
      private readonly IModelSequence modelSequence;
      private List< PrematureActivity > prematureActivities;

      public ProgressAnalyser( IProject project )
      {
         modelSequence = project.ModelSequence;
      }

      public IList< PrematureActivity > Analyse()
      {
         prematureActivities = new List< PrematureActivity >();
         foreach( var activity in modelSequence.Activities )
         {
            Analyse( activity );
         }
         return prematureActivities;
      }

      private void Analyse( IActivity activity )
      {
         // Only started activities, with progress above zero, are checked; an empty predecessor
         // result adds nothing.
         if( activity.PercentComplete > 0 )
         {
            var incompletePredecessors = modelSequence.FindIncompletePredecessors( activity );
            if( incompletePredecessors.Count > 0 )
            {
               var prematureActivity = new PrematureActivity( activity, incompletePredecessors );
               prematureActivities.Add( prematureActivity );
            }
         }
      }
   }
}
