/*
 * Pairs a list of activities with the blocks found among them.
 */
using System.Collections.Generic;

using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
	public interface IIterativeSequence
	{
		IList<IActivity> Activities  { get; }
		IList<IBlock> Blocks { get; }
	}
}
