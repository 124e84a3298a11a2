/*
 * Sets one named property on the WBS node at a path. Only IsSummary is handled, and any other name
 * is accepted and ignored.
 */
using System;
using Velnotro.Common;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class ModifyNativeWbsNodeCommand : IPlannedProjectCommand
   {
      private readonly string wbsPath;
      private readonly string name;
      private readonly object value;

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

      public ModifyNativeWbsNodeCommand(string wbsPath, string name, object value)
      {
         this.wbsPath = wbsPath;
         this.name = name;
         this.value = value;
      }

      public string WbsPath
      {
         get
         {
            return wbsPath;
         }
      }

      public void Execute(PlannedProject project)
      {
         // An empty WBS counts as nothing to modify and returns quietly, whereas a non-empty WBS
         // without the path throws.
         if (project.WbsNodes.Count == 0)
         {
            return;
         }

        if (!project.WbsNodes.Contains(wbsPath))
        {
            throw new ArgumentException(string.Format("Unable to modify WBS node [{0}] as it does not exist", wbsPath));
        }
         PlannedWbsNode plannedWbsNode = project.WbsNodes[wbsPath];

         switch (name)
         {
            case "IsSummary":
               // Unboxing needs a boxed bool: any other boxed type throws InvalidCastException,
               // and null throws NullReferenceException.
               plannedWbsNode.IsSummary = (bool)value;
               break;
         }
      }
   }
}
