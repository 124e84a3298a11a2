/*
 * Removes the WBS node at a path, and throws ArgumentException when the path is absent rather than
 * ignoring it.
 */
using System;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class RemoveNativeWbsNodeCommand : IPlannedProjectCommand
   {
      private readonly string wbsPath;

      public RemoveNativeWbsNodeCommand(string wbsPath)
      {
         this.wbsPath = wbsPath;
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
         if (!project.WbsNodes.Contains(wbsPath))
         {
            throw new ArgumentException(string.Format("Unable to remove WBS node [{0}] as it does not exist", wbsPath));
         }
         // Removal goes by the node object fetched through the path, not by the path string.
         PlannedWbsNode plannedWbsNode = project.WbsNodes[wbsPath];
         project.WbsNodes.Remove(plannedWbsNode);
      }
   }
}
