/*
 * Command that adds a UDF type with the stored name to a PlannedProject when executed, unless the
 * project already lists that name.
 */
namespace Velnotro.Integration.Common.Planning.Commands
{
	public class AddPlannedUdfTypeCommand : IPlannedProjectCommand
	{
		private readonly string name;

		public AddPlannedUdfTypeCommand(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		public override string ToString()
		{
			return string.Format("{0} name='{1}'", GetType().Name, name);
		}

		public void Execute(PlannedProject project)
		{
			// The lookup is by name, so executing again with a name already present leaves the
			// project unchanged.
			if (!project.UdfTypes.Contains(name))
			{
				// A fresh GUID string is generated for each new type.
				var udfType = new PlannedUdfType(System.Guid.NewGuid().ToString(), name);
				project.UdfTypes.Add(udfType);
			}
		}
	}
}
