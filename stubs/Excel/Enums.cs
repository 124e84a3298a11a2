/*
 * Stand-in for Microsoft.Office.Interop.Excel (the Excel program reached over COM, which Mono lacks):
 * the enumerations that the suite passes to it, with Excel's values.
 */
namespace Microsoft.Office.Interop.Excel
{
    public enum XlRangeValueDataType
    {
        xlRangeValueDefault = 10
    }

    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 51
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public enum XlDeleteShiftDirection
    {
        xlShiftUp = -4162
    }
}
