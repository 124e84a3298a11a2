/*
 * Holds user code types, looked up and tested by name.
 */
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
	public interface ICodeTypes : IEnumerable<ICodeType>
	{
		ICodeType this[string name] { get; }
		bool Contains(string name);
	}
}
