/*
 * Holds one activity that has progress while some of its predecessors are incomplete, with a
 * per-predecessor choice of how to resolve that. Every predecessor starts as Unresolved. A caller
 * edits the exposed map or sets BackoutProgress, and ProgressResolver then acts on the result.
 */
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
   public class PrematureActivity
   {
      private readonly IActivity activity;
      private readonly IList< IActivity > incompletePredecessors;
      private readonly Dictionary< IActivity, ProgressResolutionType > incompletePredecessorToResolutionMap;
      private bool backoutProgress;

      public PrematureActivity( IActivity activity, IList< IActivity > incompletePredecessors )
      {
         this.activity = activity;
         this.incompletePredecessors = incompletePredecessors;

         // Add throws if the predecessor list contains the same activity twice.
         incompletePredecessorToResolutionMap = new Dictionary< IActivity, ProgressResolutionType >();
         foreach( var incompletePredecessor in incompletePredecessors )
         {
            incompletePredecessorToResolutionMap.Add( incompletePredecessor, ProgressResolutionType.Unresolved );
         }
      }

      public IActivity Activity
      {
         get { return activity; }
      }

      public IList< IActivity > IncompletePredecessors
      {
         get { return incompletePredecessors; }
      }

      public Dictionary< IActivity, ProgressResolutionType > IncompletePredecessorToResolutionMap
      {
         get { return incompletePredecessorToResolutionMap; }
      }

      /// <summary>
      /// When true, ProgressResolver resets the activity's progress to zero and ignores the map.
      /// </summary>
      public bool BackoutProgress
      {
         get { return backoutProgress; }
         set { backoutProgress = value; }
      }
   }
}
