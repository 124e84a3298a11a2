/*
 * Maps each user code type to the code value an activity holds for it.
 */
using System.Collections.Generic;

using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
	public interface ICodeMap
	{
		IList<ICodeType> Types { get; }
		ICodeValue this[ICodeType type] { get; }
	}
}
