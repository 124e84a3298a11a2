/*
 * Publishes a scheduled model's active work plan to Excel through the workplan distribution, reads
 * progress back from an edited copy, and publishes the dashboard, checking cells with
 * OfficeOpenXml. xUnit makes a new instance per test, so the constructor gives each test its own
 * model and its own temporary folder with an incoming subfolder. It also builds a configuration
 * that splits the plan into a workbook per top WBS heading, with tasks headed by name. Dispose
 * deletes the folder with everything published into it. Workbooks are found by the names the
 * publishers give them, built from the work plan's date and, for the distribution, the group's
 * number and heading.
 */
using System;
using System.IO;
using System.Linq;
using OfficeOpenXml;
using Velnotro.Managing.Workflow;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Resourcing;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Workplan.Distribution;
using Xunit;
using DashboardPublisher = Velnotro.Dashboard.Publishing.ExcelPublisher;

namespace Velnotro.Tests
{
    public class DistributionTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance keeps the folders of parallel tests apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "velnotro-" + Guid.NewGuid().ToString("N"));
        private readonly ModelBuilder model = new ModelBuilder();
        private readonly WorkplanDistributionConfig config;

        /// <summary>
        /// A model with an active work plan over two WBS headings, and a distribution with a workbook per heading.
        /// </summary>
        public DistributionTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "in"));
            var design = model.Heading("Design");
            model.Link(model.Activity(design, "Survey", 3), model.Activity(design, "Report", 5));
            model.Activity(model.Heading("Build"), "Pour", 4);
            // A constraint type that the publish test finds in the second sheet and the import
            // test enters as a reason.
            model.Project.ModelManager.ConstraintTypes.Add("Access");
            var manager = new ProcessManager(model.Editor);
            // The schedule is computed before the work plan is made from it.
            manager.Reschedule(SchedulerMode.All);
            manager.AddNewActiveWorkplan();

            config = new WorkplanDistributionConfig("", folder, Path.Combine(folder, "in"), 7);
            config.ExcelTemplate = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Workplan Template.xlsx");
            config.Groups.Add(new GroupDefinition("Area", GroupType.Workbook, "WBS:1", new string[0], 1, 2));
            config.Groups.Add(new GroupDefinition("Tasks", GroupType.Heading, "Name", null, 1, 2));
            foreach (var property in new[] { "WBS Label", "Name", "Start", "Finish", "PercentComplete", "NewPercentComplete", "ExpectedCompletionDate", "ReasonForFailureOrConstraint", "Note" })
            {
                // Only properties starting with New are read in without being written out; of
                // these nine that is NewPercentComplete.
                config.Columns.Add(new ColumnDefinition(property, property.StartsWith("New") ? DataFlow.OnlyReadIn : DataFlow.WriteOutAndReadIn, property));
            }
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PublishWritesAWorkbookPerGroupWithItsTasks()
        {
            new ExcelPublisher(config, model.Project).Publish(folder, config.ExcelTemplate);

            var files = Directory.GetFiles(folder, "*.xlsx").Select(Path.GetFileName).OrderBy(f => f).ToArray();
            Assert.Equal(new[] { "18 Jan 2026_1 - Design.xlsx", "18 Jan 2026_2 - Build.xlsx" }, files);
            using (var package = new ExcelPackage(new FileInfo(Path.Combine(folder, files[0]))))
            {
                var sheet = package.Workbook.Worksheets[1];
                Assert.True(sheet.Protection.IsProtected);
                // Design's two tasks fill column B of rows 8 and 9 and row 10 is empty, so Pour
                // went to the Build workbook instead.
                Assert.Equal(new object[] { "Survey", "Report", null }, new[] { 8, 9, 10 }.Select(row => sheet.Cells[row, 2].Value));
                Assert.Equal("Access", package.Workbook.Worksheets[2].Cells["A2"].Value);
            }
        }

        [Fact]
        public void ImportReadsTheProgressFilledInToAReturnedWorkbook()
        {
            // Two more columns after Note, each written out and read back.
            config.Columns.Add(new ColumnDefinition("Deadline", DataFlow.WriteOutAndReadIn, "Deadline"));
            config.Columns.Add(new ColumnDefinition("BudgetedEffort", DataFlow.WriteOutAndReadIn, "BudgetedEffort"));
            IActivity survey = model.Project.Model.WbsTree.FindActivity(@"Design\Survey");
            // Survey gets a finish constraint so that clearing its deadline in the workbook can be
            // seen.
            model.Editor.Execute(new ModifyActivityPropertyCommand(survey, "TimeConstraint", new TimeConstraint(TimeConstraintType.FinishOnOrBefore, new DateTime(2026, 2, 2))));
            var civil = new AddResponsibleEntityToModelCommand(model.Project.Model, "Civil", "", "", 0);
            model.Editor.Execute(civil);
            var allocation = new ResourceAllocation { Resource = civil.ResponsibleEntity };
            // Report gets a resource allocation whose budgeted effort the returned workbook
            // changes.
            model.Editor.Execute(new AddResourceToActivityCommand(model.Project.Model.WbsTree.FindActivity(@"Design\Report"), allocation));
            new ExcelPublisher(config, model.Project).Publish(folder, config.ExcelTemplate);
            // Edits a published workbook and saves it under a new name in the incoming folder. Per
            // the asserts, F8 sets Survey to 50 percent, the emptied J8 clears Survey's
            // constraint, H9 gives Report the Access reason, and K10 sets the effort to 2.5.
            using (var package = new ExcelPackage(new FileInfo(Path.Combine(folder, "18 Jan 2026_1 - Design.xlsx"))))
            {
                package.Workbook.Worksheets[1].Cells["F8"].Value = 50;
                package.Workbook.Worksheets[1].Cells["J8"].Value = null;
                package.Workbook.Worksheets[1].Cells["H9"].Value = "Access";
                package.Workbook.Worksheets[1].Cells["J9"].Value = "soon";
                package.Workbook.Worksheets[1].Cells["K10"].Value = "2.5";
                package.SaveAs(new FileInfo(Path.Combine(config.IncomingFolder, "returned.xlsx")));
            }

            // Import returns commands; they are run between the editor's Begin and Commit before
            // anything is checked.
            var commands = new ExcelReader(config, model.Project).Import();
            model.Editor.Begin();
            foreach (var command in commands)
            {
                model.Editor.Execute(command);
            }
            model.Editor.Commit();

            var tasks = model.Project.ModelManager.ActiveWorkPlan.ActiveTasks;
            // Only Survey had a new percentage entered, so the other tasks stay at 0.
            Assert.Equal(new[] { "Survey 50", "Report 0", "Pour 0" }, tasks.Select(t => t.Name + " " + t.PercentComplete).ToArray());
            Assert.Equal("Access", tasks.Single(t => t.Name == "Report").ReasonsForFailure.Single().Type.Name);
            Assert.Equal(TimeConstraintType.AsSoonAsPossible, survey.TimeConstraint.Type);
            Assert.Equal(2.5, allocation.BudgetedEffort);
        }

        [Fact]
        public void DashboardHoldsTheWorkPlansFigures()
        {
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dashboard Template.xlsx");
            model.Editor.Execute(new AddResponsibleEntityToModelCommand(model.Project.Model, "Civil", "", "", 0));

            // DashboardPublisher is the alias for the Dashboard's ExcelPublisher, not the
            // distribution one used above.
            new DashboardPublisher(model.Project).Publish(folder, template);

            using (var package = new ExcelPackage(new FileInfo(Path.Combine(folder, "Dashboard_18 Jan 2026.xlsx"))))
            {
                var sheets = package.Workbook.Worksheets;
                Assert.Equal(new object[] { new DateTime(2026, 1, 18), new DateTime(2026, 1, 19) }, new[] { "B6", "B7" }.Select(cell => sheets["Project"].Cells[cell].Value));
                // Workplan rows 2 to 4 list the three tasks by name in column D and their
                // durations, as doubles, in column N.
                Assert.Equal(new object[] { "Survey", "Report", "Pour" }, new[] { 2, 3, 4 }.Select(row => sheets["Workplan"].Cells[row, 4].Value));
                Assert.Equal(new object[] { 3.0, 5.0, 4.0 }, new[] { 2, 3, 4 }.Select(row => sheets["Workplan"].Cells[row, 14].Value));
                Assert.Equal(new object[] { new DateTime(2026, 1, 5), new DateTime(2026, 1, 7) }, new[] { 12, 13 }.Select(column => sheets["Workplan"].Cells[2, column].Value));
                // The Tasks sheet's first data row carries the plan's date, the entity added above
                // and 3.0.
                Assert.Equal(new object[] { new DateTime(2026, 1, 18), "Civil", 3.0 }, new[] { 1, 2, 5 }.Select(column => sheets["Tasks"].Cells[2, column].Value));
            }

            var manager = new ProcessManager(model.Editor);
            manager.UpdateReason(model.Project.ModelManager.ActiveWorkPlan.ActiveTasks.Single(t => t.Name == "Report"), null, "Access", "Waited", "Chase");
            // A reason on Report and then a new active work plan lead to a second dashboard under
            // another name, found as the file not ending with the first one's date.
            manager.AddNewActiveWorkplan();
            new DashboardPublisher(model.Project).Publish(folder, template);
            using (var package = new ExcelPackage(new FileInfo(Directory.GetFiles(folder, "Dashboard_*.xlsx").Single(file => !file.EndsWith("18 Jan 2026.xlsx")))))
            {
                var sheet = package.Workbook.Worksheets["Workplan"];
                // The New Reasons column is found by its header in row 1 rather than a fixed
                // index, and Report's row 3 must hold 0.
                int newReasons = Enumerable.Range(1, sheet.Dimension.End.Column).Single(column => (string)sheet.Cells[1, column].Value == "New Reasons");
                Assert.Equal(0.0, sheet.Cells[3, newReasons].Value);
            }
        }
    }
}
