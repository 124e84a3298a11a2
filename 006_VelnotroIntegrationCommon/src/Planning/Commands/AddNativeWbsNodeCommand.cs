/*
 * Adds a WBS node under the node found at a parent path, linking it through the parent's Id and
 * giving it a fresh GUID string as its own Id. When the parent path is empty and no node is stored
 * there, a root node named after the project is created first, so a WBS can be built up from
 * nothing.
 */
using System;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class AddNativeWbsNodeCommand : IPlannedProjectCommand
   {
      private readonly string parentPath;
      private readonly string code;
      private readonly string name;
      private readonly int position;

      public AddNativeWbsNodeCommand(string parentPath, string code, string name, int position)
      {
         this.parentPath = parentPath;
         this.code = code;
         this.name = name;
         this.position = position;
      }

      public string ParentPath
      {
         get
         {
            return parentPath;
         }
      }

      public string Code
      {
         get
         {
            return code;
         }
      }

      public string Name
      {
         get
         {
            return name;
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
         // Example: on an empty WBS with an empty parentPath, a root is created with an empty
         // parent Id and position 0, and the existence check below then passes.
         if (!project.WbsNodes.Contains(parentPath) && parentPath == string.Empty)
         {
            project.WbsNodes.Add(new PlannedWbsNode(string.Empty, Guid.NewGuid().ToString(), project.Name, project.Name, 0));
         }

         if(!project.WbsNodes.Contains(parentPath))
         {
            throw new ArgumentException(string.Format("Unable add WBS node [{0}] as parent [{1}] does not exist", name, parentPath));
         }

         string parentId = project.WbsNodes[parentPath].Id;

         PlannedWbsNode plannedWbsNode = new PlannedWbsNode(parentId, Guid.NewGuid().ToString(), code, name, position);

         project.WbsNodes.Add(plannedWbsNode);
      }
   }
}
