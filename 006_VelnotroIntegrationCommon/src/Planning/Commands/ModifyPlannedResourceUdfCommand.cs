/*
 * Sets a user-defined field value on a resource found by GUID, as the activity version does, but
 * keeps its field types in the project's ResourceUdfTypes, a collection separate from the UdfTypes
 * used for activities. A missing type is created by name with a fresh GUID Id, and the resource's
 * value for it is then replaced or added.
 */
using System;

using Velnotro.Common;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class ModifyPlannedResourceUdfCommand : IPlannedProjectCommand
   {
      private readonly Guid guid;
      private readonly string type;
      private readonly string value;

      public ModifyPlannedResourceUdfCommand(Guid guid, string type, string value)
      {
         this.guid = guid;
         this.type = type;
         this.value = value;
      }

      public Guid Guid
      {
         get
         {
            return guid;
         }
      }

      public string Type
      {
         get
         {
            return type;
         }
      }

      public string Value
      {
         get
         {
            return value;
         }
      }

      public override string ToString()
      {
         return string.Format(
            "{0} guid='{1}' type='{2}' value='{3}'",
            GetType().Name,
            guid,
            type,
            value);
      }

      public void Execute(PlannedProject project)
      {         
         PlannedResource resource = project.Resources[guid];

         PlannedUdfType udfType;

         // Because the two type collections are separate, the same field name used on an activity
         // and on a resource produces two distinct type objects.
         if(project.ResourceUdfTypes.Contains(type))
         {
            udfType = project.ResourceUdfTypes[type];
         }
         else
         {
            udfType = new PlannedUdfType(Guid.NewGuid().ToString(), type);
            project.ResourceUdfTypes.Add(udfType);
         }
              
         if (resource.UdfValueMap.Types.Contains(udfType))
         {
            resource.UdfValueMap[udfType] = value;
         }
         else
         {
            resource.UdfValueMap.Add(udfType, value);
         }         
      }
   }
}
