/*
 * Holds code values, looked up and tested by description.
 */
using System.Collections;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
	public interface ICodeValues : IEnumerable
	{
		ICodeValue this[string description] { get; }
		int Count { get; }
		bool Contains(string description);
	}
}
