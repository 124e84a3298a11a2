/*
 * Removes a named activity-code type from a planned project, first walking its whole value tree
 * and clearing that type from every activity that uses one of its values.
 */
using System;

namespace Velnotro.Integration.Common.Planning.Commands
{
	public class RemovePlannedActivityCodeTypeCommand: IPlannedProjectCommand
	{
		private readonly string name;

		public RemovePlannedActivityCodeTypeCommand(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		#region IPlannedProjectCommand Members

		public void Execute(PlannedProject project)
		{
			var type = project.ActivityCodeTypes[name];
			// Values are cleared before the type is removed, so no activity keeps a code mapping
			// for a type the project no longer holds.
			RemoveValues(type, type.Values);
			project.ActivityCodeTypes.Remove(name);
		}

		private static void RemoveValues(PlannedActivityCodeType type, PlannedActivityCodeValues values)
		{
			foreach (PlannedActivityCodeValue value in values)
			{
				// Recursing into child values first also reaches activities tagged with nested
				// values.
				RemoveValues(type, value.Children);
				foreach (PlannedActivity activity in value.Activities)
				{
					// The map is keyed by type, so whichever value of this type the activity holds
					// is removed.
					activity.ActivityCodeMap.Remove(type);
				}
			}
		}

		#endregion

		public override string ToString()
		{
			return String.Format("{0} name='{1}'",GetType().Name, name);
		}
	}
}
