using System.IO;
using System.Reflection;
using Velnotro.Modelling.Math;
using Microsoft.Office.Interop.Excel;

namespace Velnotro.Dashboard.Publishing
{
	public partial class ExcelPublisher
	{
		/// <summary>
		/// Opens the template, writes the project's figures to its data sheets, refreshes its pivot charts
		/// and saves it in the folder under the file name.
		/// </summary>
		private void WriteDashboard(Workbooks workbooks, string folder, string template, string fileName)
		{
			Workbook workbook = workbooks.Open(template, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
				Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
				Missing.Value, Missing.Value, Missing.Value, Missing.Value);
			Sheets sheets = workbook.Worksheets;

			RaisePublishingProgress("Compiling the statistics of {0}", project.Name);
			statisticsHelper = new StatisticsHelper();
			statisticsHelper.Initialise(project);
			stageStatisticsHelper = new StageStatisticsHelper();
			stageStatisticsHelper.Initialise(project);

			RaisePublishingProgress("Writing the work plan");
			WriteProjectSummaryData((Worksheet)sheets["Project"]);
			WriteWorkplan((Worksheet)sheets["Workplan"]);
			WriteReasonsForFailureData((Worksheet)sheets["Reasons"]);
			WriteConstraintsData((Worksheet)sheets["Constraints"]);
			WriteActivityCodesData((Worksheet)sheets["Codes"]);

			RaisePublishingProgress("Writing the progress figures");
			WriteProgressByWeek((Worksheet)sheets["Progress By Week"]);
			Range range = ((Worksheet)sheets["Progress By Workplan"])["A2"];
			foreach (ProgressByDateCell cell in statisticsHelper.ProgressByWorkplanCells)
			{
				WriteProgressByWorkPlanCell(range, cell);
				range = range.Offset[1, 0];
			}
			range = ((Worksheet)sheets["Tasks"])["A2"];
			foreach (TaskCell cell in statisticsHelper.TaskCells)
			{
				WriteTaskCell(SetValue(range, cell.WorkPlan.FocusPeriod.Finish), cell);
				range = range.Offset[1, 0];
			}
			range = ((Worksheet)sheets["Stages"])["A2"];
			foreach (StageTaskCell cell in stageStatisticsHelper.StageTaskCells)
			{
				WriteStageTaskCell(SetValue(range, cell.WorkPlan.FocusPeriod.Finish), cell);
				range = range.Offset[1, 0];
			}
			RefreshPivotCharts(workbook);

			string fullPath = folder + "\\" + GetSafeFileName(fileName) + ".xlsx";
			if (File.Exists(fullPath))
			{
				File.Delete(fullPath);
			}
			workbook.SaveAs(fullPath, XlFileFormat.xlOpenXMLWorkbook, Missing.Value, Missing.Value, Missing.Value,
				Missing.Value, XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
			RaisePublishingProgress("Published {0}", fullPath);
		}

		/// <summary>
		/// Writes a table, its first row the column headings, to the sheet from its first cell.
		/// </summary>
		private static void PublishDataSet(_Worksheet worksheet, object[,] data)
		{
			worksheet["A1"].get_Resize(data.GetLength(0), data.GetLength(1)).set_Value(Missing.Value, data);
		}

		/// <summary>
		/// Writes a property's name and value side by side and returns the cell below the name.
		/// </summary>
		private static Range WriteProperty(Range range, string name, object value)
		{
			SetValue(SetValue(range, name), value);
			return range.Offset[1, 0];
		}

		/// <summary>
		/// Writes the value to the cell and returns the cell to its right.
		/// </summary>
		private static Range SetValue(Range range, object value)
		{
			range.set_Value(Missing.Value, value);
			return range.Offset[0, 1];
		}
	}
}
