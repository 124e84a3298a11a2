/*
 * Holds code values, looked up and tested by description.
 */
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
	public interface ICodeValues : IEnumerable<ICodeValue>
	{
		ICodeValue this[string description] { get; }
		int Count { get; }
		bool Contains(string description);
	}
}
