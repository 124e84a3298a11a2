/*
 * Empty attribute type: it carries no data, and only its presence on code matters.
 */
using System;

/// <summary>
/// Marks code that is excluded from coverage analysis.
/// </summary>
internal sealed class CoverageExcludeAttribute : Attribute
{
	public CoverageExcludeAttribute()
	{
	}
}
