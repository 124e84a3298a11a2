/*
 * Declares a writer that applies planned-project edits one field at a time. It covers project
 * properties, code types and codes, user-defined field types, activities keyed by Guid,
 * relationships keyed by a predecessor and successor Guid pair, resources, WBS nodes, and resource
 * allocations. Begin, Flush and Commit sit beside these calls, and the interface states no order
 * between them. Execute takes a free-form command string.
 */
using System;

using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Integration.Common
{
	public interface IPlannedProjectWriter
	{
		void Begin();

		void Flush();

		void Commit();

		void Execute(string customCommand);

		void SetProjectName(string value);

		void SetProjectStart(DateTime value);

		void SetProjectFinish(DateTime value);

		void SetProjectReport(DateTime value);

		void SetProjectAuthor(string value);

		void DeleteCodeType(string name);

		void CreateCodeType(string name);

		void RenameCodeType(string name, string rename);

		void DeleteCode(string name, string valuePath);

		void CreateCode(string name, string valuePath);

		void CreateUdfType(string name);

		void CreateResourceUdfType(string name);

		/// <summary>
		/// An activity is created with only a name, a duration and a type; every other activity
		/// field goes through its own SetActivity call, keyed by the same Guid.
		/// </summary>
		void CreateActivity(Guid guid, string name, int duration, ActivityType type);

		void DeleteActivity(Guid guid);

		void SetActivityName(Guid guid, string value);

		void SetActivityDuration(Guid guid, int value);

		void SetActivityEstimatedEffort(Guid guid, int value);

		void SetActivityPercentComplete(Guid guid, decimal value);

		void SetActivityType(Guid guid, ActivityType type);

		void SetActivityCode(Guid guid, string name, string value);

		void SetActivityDescription(Guid guid, string value);

		void SetActivityResource(Guid guid, Guid value);

		void SetActivityUdf(Guid guid, string name, string value);

		void SetActivityTimeConstraint(Guid guid, TimeConstraint value);

		void SetActivityActual(Guid guid, DateTimeWindow value);

		void SetActivityScheduled(Guid guid, DateTimeWindow value);

		void SetActivityEarliest(Guid guid, DateTimeWindow value);

		void SetActivityLatest(Guid guid, DateTimeWindow value);

		void SetActivityExternalId(Guid guid, string value);

		/// <summary>
		/// Relationships carry no id of their own, so the predecessor and successor Guids together
		/// pick one out.
		/// </summary>
		void DeleteRelationship(Guid predecessorGuid, Guid successorGuid);

		void CreateRelationship(Guid predecessorGuid, Guid successorGuid, DependencyType type);

		void SetRelationshipType(Guid predecessorGuid, Guid successorGuid, DependencyType value);

		void SetRelationshipLag(Guid predecessorGuid, Guid successorGuid, int value);

		void CreateResource(Guid guid, string name);

		void SetResourceUdf(Guid guid, string name, string value);

		void DeleteResource(Guid guid);

		void SetResourceName(Guid guid, string value);

		void SetResourceDayRate(Guid guid, double value);

		/// <summary>
		/// WBS nodes are mostly addressed by path strings, and an integer position is given under
		/// the parent path.
		/// </summary>
		void CreateWbs(string parentPath, string name, int position);

		void DeleteWbs(string id);

		void RenameWbs(string wbsPath, string name);

		void MoveWbs(string wbsPath, string parentWbs, int position);

		void SetActivityWbs(Guid guid, string wbsPath);

		void SetWbsIsSummary(string wbsPath, bool value);

		/// <summary>
		/// Takes three effort figures for one activity-resource pair: actual, budgeted and
		/// remaining.
		/// </summary>
		void CreateResourceAllocation(Guid activityGuid, Guid resourceGuid, double actualEffort, double budgetedEffort, double remainingEffort);
	}
}
