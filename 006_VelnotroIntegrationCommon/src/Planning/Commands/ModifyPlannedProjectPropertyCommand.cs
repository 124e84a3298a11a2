using System;

namespace Velnotro.Integration.Common.Planning.Commands
{
	/// <summary>
	/// A command object to modify a <see cref="PlannedProject"/> object property.
	/// </summary>
	public class ModifyPlannedProjectPropertyCommand : IPlannedProjectCommand
	{
		private readonly Guid guid;
		private readonly string name;
		private readonly object value;

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="guid">The unique identifier of an existing <see cref="PlannedProject"/></param>
		/// <param name="name">The property name to update</param>
		/// <param name="value">The property value</param>
		public ModifyPlannedProjectPropertyCommand(Guid guid, string name, object value)
		{
			this.guid = guid;
			this.name = name;
			this.value = value;
		}

		/// <summary>
		/// Gets the unique identifier of the existing <see cref="PlannedProject"/>.
		/// </summary>
		public Guid Guid
		{
			get { return guid; }
		}
		/// <summary>
		/// Gets the property name to update.
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Gets the property value in this command.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
		/// <summary>
		/// Overrides <see cref="object.ToString()"/>.
		/// </summary>
		/// <returns>A string representing this command.</returns>
		public override string ToString()
		{
			return string.Format("{0} property='{1}' value='{2}'", GetType().Name, name, value);
		}

		/// <summary>
		/// Executes this command on an existing <see cref="PlannedProject"/>.
		/// </summary>
		/// <param name="project">The <see cref="PlannedProject"/> to update with this command.</param>
		public void Execute(PlannedProject project)
		{
			switch (name)
			{
				case "Name":
					project.Name = (string)value;
					break;
				case "Author":
					project.Author = (string)value;
					break;
				case "Start":
					project.Start = (DateTime)value;
					break;
				case "Report":
					project.Report = (DateTime)value;
					break;
			}
		}
	}
}
