namespace Velnotro.Common.Helpers
{
    /// <summary>
    /// How EnumHelper turns the words of an enumerable key into its display value.
    /// </summary>
    public enum Format
    {
        Unspecified,
        Camel,
        Proper
    }
}
