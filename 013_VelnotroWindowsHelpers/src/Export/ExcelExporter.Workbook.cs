using System.Reflection;
using Microsoft.Office.Interop.Excel;

namespace Velnotro.Windows.Helpers.Export
{
	public partial class ExcelExporter
	{
		/// <summary>
		/// Writes the model's WBS, with each activity's dependencies, to the first sheet of a new workbook saved as the file.
		/// </summary>
		public void Export()
		{
			var application = new ApplicationClass ();
			try
			{
				Workbook workbook = application.Workbooks.Add ();
				range = ((Worksheet)workbook.Worksheets[1]).get_Range ("A1", Missing.Value);

				WriteHeader ();
				foreach (var wbsNode in editor.Project.Model.WbsTree.Root.Descendants())
				{
					WriteWbsNode (wbsNode);
				}

				workbook.SaveAs (fileName, XlFileFormat.xlOpenXMLWorkbook);
				log.Info ("Exported '{0}'", fileName);
			}
			finally
			{
				application.Quit ();
			}
		}

		/// <summary>
		/// Writes the tab-separated values of a line to the cells of the current row and moves to the next row.
		/// </summary>
		private void WriteLine(string line)
		{
			Range cell = range;
			foreach (string value in line.Split ('\t'))
			{
				cell.set_Value (Missing.Value, value);
				cell = cell.get_Offset (0, 1);
			}
			range = range.get_Offset (1, 0);
		}
	}
}
