/*
 * Adds or updates a planned activity keyed by the caller's GUID. If an activity with that GUID is
 * already in the project, its name, type and duration are overwritten in place. Otherwise a new
 * activity is created with a fresh GUID string as its internal Id and the caller's GUID as its
 * lookup key.
 */
using System;

using Velnotro.Modelling.Common;

namespace Velnotro.Integration.Common.Planning.Commands
{
   public class AddPlannedActivityCommand : IPlannedProjectCommand
   {
      private readonly Guid guid;
      private readonly string name;
      private readonly int duration;
      private readonly ActivityType type;

      public AddPlannedActivityCommand(string name, ActivityType type, int duration, Guid guid) 
      {
         this.guid = guid;

         this.type = type;
         this.name = name;
         this.duration = duration;
      }

      public Guid Guid
      {
         get
         {
            return guid;
         }
      }

      public string Name
      {
         get
         {
            return name;
         }
      }

      public ActivityType Type
      {
         get
         {
            return type;
         }
      }

      public int Duration
      {
          get
          {
              return duration;
          }
      }

      public override string ToString()
      {
         return string.Format(
            "{0} name='{1}' duration='{2}' guid='{3}'",
            GetType().Name,
            name,
            duration,
            guid);
      }

      public void Execute(PlannedProject project)
      {
          // Updating in place keeps the same activity object, so relationships, allocations and
          // codes that refer to it stay attached; building a replacement object would not carry
          // them over.
          if (project.Activities.Contains(guid))
          {
              PlannedActivity existingActivity = project.Activities[guid];
              existingActivity.Name = this.name;
              existingActivity.Type = this.type;
              existingActivity.Duration = this.duration;
          }
          else
          {

              PlannedActivity activity = new PlannedActivity(
                  Guid.NewGuid().ToString(),
                  guid,
                  name,
                  type,
                  duration);
              project.Activities.Add(activity);
          }
      }
   }
}
