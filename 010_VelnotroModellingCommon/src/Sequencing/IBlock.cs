/*
 * Groups activities into an identified, classified block with a duration and an estimated
 * duration. Its methods find the block's latest start and latest finish.
 */
using System;

using System.Collections.Generic;

using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
	public interface IBlock
	{
		string Id { get; }
		string Name { get; }
		ClassificationType Classification { get; }
		int Duration { get; }
		IList<IActivity> Activities { get; }
		int EstimatedDuration();
		DateTime FindLatestFinish();
		DateTime FindLatestStart();
	}
}
