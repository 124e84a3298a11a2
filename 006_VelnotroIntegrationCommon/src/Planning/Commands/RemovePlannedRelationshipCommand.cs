/*
 * Deletes the dependency between two activities found by GUID. An absent relationship is ignored
 * rather than reported, so a second run for the same pair does nothing.
 */
using System;
using System.Collections.Generic;

using Velnotro.Common;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class RemovePlannedRelationshipCommand : IPlannedProjectCommand
   {
      private readonly Guid predecessorGuid;
      private readonly Guid successorGuid;

      public RemovePlannedRelationshipCommand(Guid predecessorGuid, Guid successorGuid)
      {
         this.predecessorGuid = predecessorGuid;
         this.successorGuid = successorGuid;
      }

      public Guid PredecessorGuid
      {
         get
         {
            return predecessorGuid;
         }
      }

      public Guid SuccessorGuid
      {
         get
         {
            return successorGuid;
         }
      }

      public override string ToString()
      {
         return string.Format(
            "{0} predecessorGuid='{1}' successorGuid='{2}'",
            GetType().Name,
            predecessorGuid,
            successorGuid);
      }

      public void Execute(PlannedProject project)
      {
         // Both activities are fetched before the check because the relationship collection is
         // queried with the activity objects, not their GUIDs.
         PlannedActivity predecessor = project.Activities[predecessorGuid];
         PlannedActivity successor = project.Activities[successorGuid];

         if (project.Relationships.Contains(predecessor, successor))
         {
            project.Relationships.Remove(predecessor, successor);
         }
      }
   }
}
