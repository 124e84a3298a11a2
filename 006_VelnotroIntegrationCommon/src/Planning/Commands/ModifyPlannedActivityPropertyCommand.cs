using System;
using System.Reflection;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Integration.Common.Planning.Commands
{
	/// <summary>
	/// A command that modifies a <see cref="PlannedActivity"/> to a <see cref="PlannedProject"/>.
	/// </summary>
	public class ModifyPlannedActivityPropertyCommand : IPlannedProjectCommand
	{
		private static readonly ILogger log = Logger.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private readonly Guid guid;
		private readonly string name;
		private readonly object value;

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="guid">The unique identifier of an existing <see cref="PlannedActivity"/></param>
		/// <param name="name">The property name to update</param>
		/// <param name="value">The property value</param>
		public ModifyPlannedActivityPropertyCommand(Guid guid, string name, object value)
		{
			this.guid = guid;
			this.name = name;
			this.value = value;
		}

		/// <summary>
		/// Gets the unique identifier of the existing <see cref="PlannedActivity"/>.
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
			return string.Format("{0} guid='{1}' property='{2}' value='{3}'", GetType().Name, guid, name, value);
		}

		/// <summary>
		/// Executes this command on an existing <see cref="PlannedActivity"/>.
		/// </summary>
		/// <param name="project">The <see cref="PlannedProject"/> having an activity to update with this command.</param>
		public void Execute(PlannedProject project)
		{
			PlannedActivity activity = project.Activities[guid];
			if (activity == null)
			{
				log.Warn("Unable to find activity with Id [{0}]", guid);
				return;
			}
			switch (name)
			{
				case "Name":
					activity.Name = (string)value;
					break;
				case "Duration":
					activity.Duration = (int)value;
					break;
				case "EstimatedEffort":
					activity.EstimatedEffort = (int)value;
					break;
				case "PercentComplete":
					activity.PercentComplete = (decimal)value;
					break;
				case "Type":
					activity.Type = (ActivityType)value;
					break;
				case "ExternalId":
					activity.ExternalId = (string)value;
					break;
				case "CreateOn":
					activity.CreatedOn = (DateTime)value;
					break;
				case "Resource":
					var resourceGuid = (Guid)value;
					if (resourceGuid == Guid.Empty)
					{
						activity.Resource = null;
					}
					else
						activity.Resource = project.Resources[resourceGuid];
					break;
				case "TimeConstraint":
					var vTimeConstraint = (TimeConstraint)value;
					activity.TimeConstraint = vTimeConstraint.Clone();
					break;
				case "Actual":
					var vActual = (DateTimeWindow)value;
					activity.Actual = vActual.Clone();
					break;
				case "Scheduled":
					var vScheduled = (DateTimeWindow)value;
					activity.Scheduled = vScheduled.Clone();
					break;
				case "Earliest":
					var vEarliest = (DateTimeWindow)value;
					activity.Earliest = vEarliest.Clone();
					break;
				case "Latest":
					var vLatest = (DateTimeWindow)value;
					activity.Latest = vLatest.Clone();
					break;
				case "Wbs":
					PlannedWbsNode wbsNode;
					if (project.WbsNodes.Contains((string)value))
					{
						wbsNode = project.WbsNodes[(string)value];
					}
					else
					{
						log.Warn("Unable to find WbsNode with path [{0}]", value);
						wbsNode = project.WbsNodes.Root;
					}
					activity.WbsNode = wbsNode;
					break;
			}
		}
	}
}
