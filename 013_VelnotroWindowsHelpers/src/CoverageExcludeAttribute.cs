/// <summary>
/// Marker attribute carrying no data; without AttributeUsage, it applies to any target, once each.
/// </summary>
internal sealed class CoverageExcludeAttribute : System.Attribute
{
	public CoverageExcludeAttribute()
	{
	}
}
