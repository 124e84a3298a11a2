/*
 * Exposes a read-only view of one scheduled activity: timing windows, floats and baseline,
 * progress, cost and effort estimates, responsibility, resources, user codes and its WBS place
 * through IWbsValue. Dependencies and Outputs hold its information-flow links. The neighbour lists
 * give adjacent activities directly, and for the Required pairs they also give the dependencies
 * behind them.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Resourcing;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Activities
{
	public interface IActivity : IWbsValue
	{
		string Id { get; }
		ActivityType Type { get; }
		int Duration { get; }
		string Description { get; }
		bool Highlighted { get; }
		int EstimatedEffort { get; }
		double EstimatedCost { get; }
		decimal EstimatedPercentComplete { get; }
		decimal PercentComplete { get; }
		ActivityCategory Category { get; }
        NamedType Stage { get; }
		IResponsibleEntity Responsibility { get; }
		IResourceAllocations ResourceAllocations { get; }
		TimeConstraint TimeConstraint { get; }
		string ExternalId { get; }
		/// <summary>
		/// Actual, Reported, Scheduled, Earliest and Latest are separate windows, so dates must be
		/// read from the one that fits the purpose.
		/// </summary>
		DateTimeWindow Actual { get; }
		DateTimeWindow Reported { get; }
		DateTimeWindow Scheduled { get; }
		DateTimeWindow Earliest { get; }
		DateTimeWindow Latest { get; }
		int FreeFloat { get; }
		int TotalFloat { get; }
		DateTime BaselineStart { get; }
		DateTime BaselineFinish { get; }
		int BaselineDuration { get; }
		IInformationFlows Outputs { get; }
		IDependencies Dependencies { get; }

		IList<IActivity> Predecessors { get; }
		IList<IActivity> Successors { get; }
		IList<IActivity> RequiredPredecessors { get; }
		IList<IActivity> RequiredSuccessors { get; }

		IList<IDependency> RequiredPredecessorDependencies { get; }
		IList<IDependency> RequiredSuccessorDependencies { get; }

		ICodeMap CodeMap { get; }
	}
}
