/*
 * Sets a user-defined field value on an activity found by GUID. The field type is looked up by
 * name in the project's activity UDF types and is created with a fresh GUID Id when absent, so a
 * new field name registers itself on first use. The activity's value for that type is then
 * overwritten or added.
 */
using System;

using Velnotro.Common;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class ModifyPlannedActivityUdfCommand : IPlannedProjectCommand
   {
      private readonly Guid guid;
      private readonly string type;
      private readonly string value;

      public ModifyPlannedActivityUdfCommand(Guid guid, string type, string value)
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
         PlannedActivity activity = project.Activities[guid];
         if (activity == null)
         {
            throw new Exception(string.Format("Unable to find corresponding activity with GUID: {0}", guid));
         }

         PlannedUdfType udfType;

         if(project.UdfTypes.Contains(type))
         {
            udfType = project.UdfTypes[type];
         }
         else
         {
            udfType = new PlannedUdfType(Guid.NewGuid().ToString(), type);
            project.UdfTypes.Add(udfType);
         }
              
         // Checking Types first chooses between replacing through the indexer and calling Add, so
         // a repeated command for the same type updates the one stored value.
         if (activity.UdfValueMap.Types.Contains(udfType))
         {
            activity.UdfValueMap[udfType] = value;
         }
         else
         {
            activity.UdfValueMap.Add(udfType, value);
         }         
      }
   }
}
