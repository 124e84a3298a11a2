/*
 * Names four directions data may move: out only, in only, both ways, or none.
 */
namespace Velnotro.Workplan.Distribution
{
    public enum DataFlow
    {
        OnlyWriteOut,
        OnlyReadIn,
        WriteOutAndReadIn,
        None
    }
}
