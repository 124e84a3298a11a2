/*
 * Marks code to be left out of coverage measurement.
 */
using System;

internal sealed class CoverageExcludeAttribute : Attribute
{
	public CoverageExcludeAttribute()
	{
	}
}
