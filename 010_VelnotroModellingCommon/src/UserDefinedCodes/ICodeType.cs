/*
 * Defines a named user code type whose values are found by path, with None standing for no value.
 */
namespace Velnotro.Modelling.Common.UserDefinedCodes
{
	public interface ICodeType
	{
		string Name { get; }
		ICodeValues Values { get; }
		bool Contains(string valuePath);
		ICodeValue this[string valuePath] { get; }
		ICodeValue None { get; }
	}
}
