/*
 * Changes one property of the relationship between two activities found by GUID. Only the names
 * Type and Lag are handled, and any other name is accepted with no effect. The relationship must
 * already exist, for example created by AddPlannedRelationshipCommand, or an ArgumentException is
 * thrown.
 */
using System;

using Velnotro.Common;
using Velnotro.Modelling.Common;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class ModifyPlannedRelationshipPropertyCommand : IPlannedProjectCommand
   {
      private readonly Guid predecessorGuid;
      private readonly Guid successorGuid;
      private readonly string name;
      private readonly object value;

      public ModifyPlannedRelationshipPropertyCommand(Guid predecessorGuid, Guid successorGuid, string name, object value)
      {
         this.predecessorGuid = predecessorGuid;
         this.successorGuid = successorGuid;
         this.name = name;
         this.value = value;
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

      public string Name
      {
         get
         {
            return name;
         }
      }

      public object Value
      {
         get
         {
            return value;
         }
      }

      public override string ToString()
      {
         return string.Format(
              "{0} predecessorGuid='{1}' successorGuid='{2}' property='{3}' value='{4}'",
              GetType().Name,
              predecessorGuid,
              successorGuid,
              name,
              value);
      }

      public void Execute(PlannedProject project)
      {
         PlannedActivity predecessor = project.Activities[predecessorGuid];
         PlannedActivity successor = project.Activities[successorGuid];

         if (!project.Relationships.Contains(predecessor, successor))
         {
            // The message uses activity names and falls back to the GUID text when a lookup gave
            // null, so both ends are named either way.
            throw new ArgumentException(string.Format(
            "Unable to modify property='{0}' to value='{1}' as a relationship between predecessor '{2}' and successor '{3}' does not exist",
            name,
            value,
            predecessor != null ? predecessor.Name : predecessorGuid.ToString(),
            successor != null ? successor.Name : successorGuid.ToString()));
         }

         PlannedRelationship plannedRelationship = project.Relationships[predecessor, successor];

         switch (name)
         {
            case "Type":
               // Type must arrive as a boxed DependencyType or as a boxed value of the enum's
               // underlying type.
               plannedRelationship.Type = (DependencyType)value;
               break;
            case "Lag":
               // The cast unboxes, so Lag must arrive as a boxed int: a boxed long or double, or
               // null, throws instead of converting.
               plannedRelationship.Lag = (int)value;
               break;
         }
      }
   }
}
