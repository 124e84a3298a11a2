/*
 * Adds a resource with the given name and caller GUID, and assigns it a fresh GUID string as its
 * internal Id.
 */
using System;

using Velnotro.Common;
using Velnotro.Modelling.Common;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class AddPlannedResourceCommand : IPlannedProjectCommand
   {
      private readonly string name;
      private readonly Guid guid;

      public AddPlannedResourceCommand(string name, Guid guid)
      {
         this.name = name;
         this.guid = guid;
      }

      public string Name
      {
         get
         {
            return name;
         }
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
         // No lookup happens before the add, so a repeated GUID is handled by whatever the
         // Resources collection does on Add; each Execute builds a new object.
         PlannedResource resource = new PlannedResource(Guid.NewGuid().ToString(), name, guid);
         project.Resources.Add(resource);
      }

      public override string ToString()
      {
         return string.Format(
            "{0} name='{1}' guid='{2}'",
            GetType().Name,
               name,
            guid);
      }
   }
}
