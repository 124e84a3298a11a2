using System;

namespace Velnotro.Integration.Common.Planning.Commands
{
	/// <summary>
	/// A command that modifies (or removes with value-path=null) a <see cref="PlannedActivityCodeValue"/> 
	/// of a <see cref="PlannedActivity"/>.
	/// </summary>
	public class ModifyPlannedActivityCodeCommand : IPlannedProjectCommand
	{
		private readonly Guid guid;
		private readonly string type;
		private readonly string valuePath;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="guid">The unique identifier of an existing <see cref="PlannedActivity"/>.</param>
		/// <param name="type">The value of the activity code type.</param>
		/// <param name="valuePath">The value of the activity code.</param>
		public ModifyPlannedActivityCodeCommand(Guid guid, string type, string valuePath)
		{
			this.guid = guid;
			this.type = type;
			this.valuePath = valuePath;
		}

		/// <summary>
		/// Gets the unique identifier of the <see cref="PlannedActivity"/> to modify.
		/// </summary>
		public Guid Guid
		{
			get { return guid; }
		}

		/// <summary>
		/// Gets the value of the activity code type.
		/// </summary>
		public string Type
		{
			get { return type; }
		}

		/// <summary>
		/// Gets the value of the acitivity code.
		/// </summary>
		public string ValuePath
		{
			get { return valuePath; }
		}

		/// <summary>
		/// Overrides <see cref="Object.ToString()"/>.
		/// </summary>
		/// <returns>A string representing this command.</returns>
		public override string ToString()
		{
			return string.Format("{0} guid='{1}' type='{2}' valuePath='{3}'", GetType().Name, guid, type, (valuePath ?? "<REMOVE>"));
		}

		/// <summary>
		/// Executes this command on an existing <see cref="PlannedActivity"/> in a <see cref="PlannedProject"/>.
		/// </summary>
		/// <param name="project">The <see cref="PlannedProject"/> having this <see cref="PlannedActivity"/> to update.</param>
		public void Execute(PlannedProject project)
		{
			var activity = project.Activities[guid];
			if (activity == null)
			{
				return;
			}

			PlannedActivityCodeType codeType;
			if (project.ActivityCodeTypes.Contains(this.type))
			{
				codeType = project.ActivityCodeTypes[this.type];
			}
			else
			{
				codeType = new PlannedActivityCodeType(Guid.NewGuid().ToString(), this.type);
				project.ActivityCodeTypes.Add(codeType);
			}

			PlannedActivityCodeValue value;
			if (activity.ActivityCodeMap.Types.Contains(codeType))
			{
				value = activity.ActivityCodeMap[codeType];
				value.Activities.Remove(activity);
				activity.ActivityCodeMap.Remove(codeType);
			}
			if (valuePath == null)
			{
				return;
			}

			// add values

			if (!codeType.Contains(this.valuePath))
			{
				// the value path does not exist - add the full path now
				codeType.Add(this.valuePath);
			}

			value = codeType[this.valuePath];

			activity.ActivityCodeMap.Add(codeType, value);
			value.Activities.Add(activity);
		}
	}
}
