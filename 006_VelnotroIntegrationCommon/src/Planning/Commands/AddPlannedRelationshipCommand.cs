/*
 * Creates a dependency of a given type from one activity to another, with both activities found by
 * GUID. Any existing relationship between the same pair is removed first, so re-running the
 * command for that pair replaces the link instead of adding a second one.
 */
using System;
using System.Collections.Generic;
using Velnotro.Common;

using Velnotro.Modelling.Common;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class AddPlannedRelationshipCommand : IPlannedProjectCommand
   {
      private readonly Guid predecessorGuid;
      private readonly Guid successorGuid;
      private readonly DependencyType type;

      public AddPlannedRelationshipCommand(Guid predecessorGuid, Guid successorGuid, DependencyType type)
      {                  
         this.predecessorGuid = predecessorGuid;
         this.successorGuid = successorGuid;
         this.type = type;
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

      public DependencyType Type
      {
         get
         {
            return type;
         }
      }

      public override string ToString()
      {
         return string.Format(
            "{0} predecessorGuid='{1}' successorGuid='{2}' type='{3}'",
            GetType().Name,
            predecessorGuid,
            successorGuid,
            type);
      }

      public void Execute(PlannedProject project)
      {
         PlannedActivity predecessor = project.Activities[predecessorGuid];
         PlannedActivity successor = project.Activities[successorGuid];

         // The replacement is a new object with a new Id and only the given type, so values set on
         // the old relationship, such as Lag through ModifyPlannedRelationshipPropertyCommand, are
         // not kept.
         if (project.Relationships.Contains(predecessor, successor)) 
         {
            project.Relationships.Remove(predecessor, successor);
         }
         PlannedRelationship plannedRelationship = new PlannedRelationship(Guid.NewGuid().ToString(), predecessor, successor, type);
         project.Relationships.Add(plannedRelationship);
      }
   }
}
