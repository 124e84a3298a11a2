/*
 * Names two group kinds, Workbook and Heading, pinned to the values 0 and 2.
 */
namespace Velnotro.Workplan.Distribution
{
    public enum GroupType
    {
        Workbook = 0,
        Heading = 2
    }
}
