/*
 * Adds an activity-code type with the given name to a planned project, and skips it when that name
 * is already present, so the command can run more than once without adding duplicates.
 */
using System;

namespace Velnotro.Integration.Common.Planning.Commands
{
	public class AddPlannedActivityCodeTypeCommand: IPlannedProjectCommand
	{
		private readonly string name;

		public AddPlannedActivityCodeTypeCommand(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		public override string ToString()
		{
			return String.Format("{0} name='{1}'", GetType().Name, name);
		}

		#region IPlannedProjectCommand Members

		public void Execute(PlannedProject project)
		{
			if (!project.ActivityCodeTypes.Contains(name))
			{
				// The type's identifier is a newly generated GUID string.
				var type = new PlannedActivityCodeType(Guid.NewGuid().ToString(), name);
				project.ActivityCodeTypes.Add(type);
			}
		}

		#endregion
	}
}
