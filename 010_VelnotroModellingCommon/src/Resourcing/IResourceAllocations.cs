/*
 * Holds resource allocations looked up by responsible entity, with a count, a membership test by
 * entity and a copy as an array.
 */
using System.Collections;
using System.Collections.Generic;

using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Resourcing
{
	public interface IResourceAllocations : IEnumerable<IResourceAllocation>
	{
		IResourceAllocation this[IResponsibleEntity responsibleEntity] { get; }
		int Count { get; }
		bool Contains(IResponsibleEntity responsibleEntity);
		IResourceAllocation[] ToArray();
	}
}
