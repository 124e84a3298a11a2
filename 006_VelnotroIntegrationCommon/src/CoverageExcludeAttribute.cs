/// <summary>
/// Marks code to be excluded from code coverage.
/// </summary>
internal sealed class CoverageExcludeAttribute : System.Attribute
{
    public CoverageExcludeAttribute()
    {
    }
}
