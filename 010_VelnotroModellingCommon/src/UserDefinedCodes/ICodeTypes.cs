/*
 * Holds user code types, looked up and tested by name.
 */
using System.Collections;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
	public interface ICodeTypes : IEnumerable
	{
		ICodeType this[string name] { get; }
		bool Contains(string name);
	}
}
