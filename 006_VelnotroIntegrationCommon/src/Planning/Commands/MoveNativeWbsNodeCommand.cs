/*
 * Holds a request to move the WBS node at one path under another parent at a given position.
 * Execute checks that the parent path exists in the project and throws ArgumentException naming
 * both paths when it does not.
 */
using System;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class MoveNativeWbsNodeCommand : IPlannedProjectCommand
   {
      private readonly string parentPath;
      private readonly string wbsPath;
      private readonly int position;

      public MoveNativeWbsNodeCommand(string wbsPath, string parentPath, int position)
      {
         this.parentPath = parentPath;
         this.wbsPath = wbsPath;
         this.position = position;
      }

      public string ParentPath
      {
         get
         {
            return parentPath;
         }
      }

      public string WbsPath
      {
         get
         {
            return wbsPath;
         }
      }

      public int Position
      {
        get
        {
            return position;
        }
      }

      public void Execute(PlannedProject project)
      {
        // This check runs before anything else, so a missing parent stops the command with the
        // project unchanged.
        if (!project.WbsNodes.Contains(parentPath))
        {
            throw new ArgumentException(string.Format("Unable move WBS node [{0}] as parent [{1}] does not exist", wbsPath, parentPath));
        }
      }
   }
}
