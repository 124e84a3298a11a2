using System;
using System.Collections.Generic;

namespace Velnotro.Integration.Common.Planning.Commands
{
	/// <summary>
	/// A command that removes an existing <see cref="PlannedActivity"/> from a <see cref="PlannedProject"/>.
	/// </summary>
	public class RemovePlannedActivityCommand : IPlannedProjectCommand
	{
		private readonly Guid guid;
		private PlannedActivity removedActivity;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="guid">The unique identifier of an existing <see cref="PlannedActivity"/>.</param>
		public RemovePlannedActivityCommand(Guid guid)
		{
			this.guid = guid;
		}

		/// <summary>
		/// Gets the unique identifier of the <see cref="PlannedActivity"/> to remove.
		/// </summary>
		public Guid Guid
		{
			get { return guid; }
		}

		/// <summary>
		/// Overrides <see cref="object.ToString()"/>.
		/// </summary>
		/// <returns>A string representing this command.</returns>
		public override string ToString()
		{
			return string.Format("{0} guid='{1}'", GetType().Name, guid);
		}

		/// <summary>
		/// Executes this command on an existing <see cref="PlannedActivity"/>.
		/// </summary>
		/// <param name="project">The <see cref="PlannedProject"/> having an activity to remove with this command.</param>
		public void Execute(PlannedProject project)
		{
			removedActivity = project.Activities[guid];

			if (removedActivity == null)
			{
				return;
			}

			PlannedActivityCodeValue codeValue;

			foreach (var codeType in removedActivity.ActivityCodeMap.Types)
			{
				codeValue = removedActivity.ActivityCodeMap[codeType];
				codeValue.Activities.Remove(removedActivity);
			}

			// remove relationships
			var relationshipsToRemove = new List<PlannedRelationship>();

			foreach (PlannedRelationship relationship in project.Relationships)
			{
				if (relationship.Activities.Contains(removedActivity))
				{
					relationshipsToRemove.Add(relationship);
				}
			}

			foreach (PlannedRelationship relationship in relationshipsToRemove)
			{
				project.Relationships.Remove(relationship.Predecessor, relationship.Successor);
			}

			project.Activities.Remove(removedActivity);
		}

		public PlannedActivity RemovedActivity
		{
			get { return removedActivity; }
		}
	}
}
