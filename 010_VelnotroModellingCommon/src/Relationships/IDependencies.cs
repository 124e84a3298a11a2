/*
 * Holds an activity's dependencies, reachable by position, by information flow object or by that
 * flow's id.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Relationships
{
	public interface IDependencies : IEnumerable<IDependency>
	{
		IDependency this[int index] { get; }
		IDependency this[IInformationFlow information] { get; }
		IDependency this[string informationId] { get; }
		int Count { get; }
		bool Contains(string informationId);
	}
}
