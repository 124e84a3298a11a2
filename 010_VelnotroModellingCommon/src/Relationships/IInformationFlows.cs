/*
 * Holds information flows reachable by position or by id. Contains accepts either the object or
 * its id, and IndexOf returns an item's position.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Relationships
{
	public interface IInformationFlows : IEnumerable<IInformationFlow>
	{
		int IndexOf(IInformationFlow information);
		IInformationFlow this[int index] { get; }
		IInformationFlow this[string id] { get; }
		int Count { get; }
		bool Contains(IInformationFlow information);
		bool Contains(string id);
	}
}
