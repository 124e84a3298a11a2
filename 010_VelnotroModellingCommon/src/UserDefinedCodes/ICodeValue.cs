/*
 * Describes a user code value in a tree, with its parent, its children, an AllValues list, the
 * activities that carry it, its code type and its path.
 */
using System.Collections.Generic;

using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
	public interface ICodeValue
	{
		string Value { get; }
		ICodeValue Parent { get; }
		ICodeValues Children { get; }
		IList<ICodeValue> AllValues { get; }
		IList<IActivity> Activities { get; }
		ICodeType CodeType { get; }
		string Path();
	}
}
