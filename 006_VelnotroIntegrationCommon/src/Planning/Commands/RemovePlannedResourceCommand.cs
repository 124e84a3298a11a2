/*
 * Removes the resource with the given GUID from the project.
 */
using System;
using System.Collections.Generic;

using Velnotro.Common;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class RemovePlannedResourceCommand : IPlannedProjectCommand
   {
      private readonly Guid guid;

      public RemovePlannedResourceCommand(Guid guid)
      {
         this.guid = guid;
      }

      public Guid Guid
      {
         get
         {
            return guid;
         }
      }

      public void Execute(PlannedProject project)
      {
         // Unlike the WBS remove command, there is no existence check here, so an unknown GUID is
         // handled by whatever the Resources indexer and Remove do.
         PlannedResource resource = project.Resources[guid];
         project.Resources.Remove(resource);
      }

      public override string ToString()
      {
         return string.Format(
            "{0} guid='{1}'",
            GetType().Name,
            guid);
      }
   }
}
