/*
 * Ties an activity to a position in a sequence, with a conflict count and the tears that position
 * implies.
 */
using System.Collections.Generic;

using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
	public interface IAnchor
	{
		IActivity Activity { get; }
		int Position { get; }
		int Conflicts { get; }
		IList<IImpliedTear> ImpliedTears { get; }
	}
}
