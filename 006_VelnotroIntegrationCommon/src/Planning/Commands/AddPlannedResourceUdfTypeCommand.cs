/*
 * Adds a resource custom-field type with the given name to a planned project, and does nothing if
 * a type with that name already exists, so repeating the command still leaves one type.
 */
using System;

namespace Velnotro.Integration.Common.Planning.Commands
{
	public class AddPlannedResourceUdfTypeCommand: IPlannedProjectCommand
	{
		private readonly string name;

		public AddPlannedResourceUdfTypeCommand(string name)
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
			if (!project.ResourceUdfTypes.Contains(name))
			{
				// A new type is identified by a fresh GUID string, and the name is kept as given.
				var type = new PlannedUdfType(Guid.NewGuid().ToString(), name);
				project.ResourceUdfTypes.Add(type);
			}
		}

		#endregion
	}
}
