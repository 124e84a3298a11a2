/*
 * Tests the file and interchange helpers on a two-activity model. It covers saving and reopening
 * native files, replaying the recovery file, and exporting to text, Excel, XER and JSON, with a
 * read back through the importer where one exists. Each test instance works in its own temporary
 * folder, which the constructor creates and Dispose deletes with its contents; xUnit makes one
 * instance per test and disposes it afterwards. Two models are compared either as the full XML
 * that ProjectWriter produces or as the sorted lines of activity, duration and producers built by
 * Activities.
 */
using System;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Windows.Helpers.Export;
using Velnotro.Windows.Helpers.Import;
using Velnotro.Windows.Helpers.Models;
using Xunit;

namespace Velnotro.Tests
{
    public class HelpersTests : IDisposable
    {
        /// <summary>
        /// The GUID in N form, 32 hex digits, keeps repeated or parallel runs from sharing files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "velnotro-" + Guid.NewGuid().ToString("N"));

        public HelpersTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A Design heading holds Survey (5) and Drawings (3), with Survey linked before Drawings.
        /// The editor passed in receives the commands, so passing a FileHelper's editor puts the
        /// model in that helper.
        /// </summary>
        private static ModelBuilder SmallModel(ProjectEditor editor)
        {
            var model = new ModelBuilder(editor);
            var design = model.Heading("Design");
            var survey = model.Activity(design, "Survey", 5);
            model.Link(survey, model.Activity(design, "Drawings", 3));
            return model;
        }

        /// <summary>
        /// The project's full XML serves as a deep comparison. Disposing the writer flushes it
        /// before the text is read.
        /// </summary>
        private static string Xml(IProject project)
        {
            var text = new StringWriter();
            using (var writer = new XmlTextWriter(text))
            {
                new ProjectWriter(writer).Write(project);
            }
            return text.ToString();
        }

        /// <summary>
        /// The activities of a project with, for each, the names of the activities it depends on.
        /// </summary>
        private static string[] Activities(IProject project)
        {
            // Sorting by name makes the lines independent of model order. For SmallModel, Drawings
            // 3 depends on Survey, and Survey 5 depends on nothing, so nothing follows its colon.
            return project.ModelSequence.Activities.OrderBy(a => a.Name)
                .Select(a => a.Name + " " + a.Duration + ": " + string.Join(",", a.Dependencies.Select(d => d.Information.Producer.Name)))
                .ToArray();
        }

        /// <summary>
        /// The expected Activities lines for SmallModel, already in name order.
        /// </summary>
        private static readonly string[] SmallModelActivities = { "Drawings 3: Survey", "Survey 5: " };

        [Theory]
        [InlineData(".xml")]
        [InlineData(".aml")]
        public void SavedModelOpensTheSameWithBackupAndHistoryBesideIt(string extension)
        {
            // The theory runs once per extension, so both formats go through the same save, edit
            // and save sequence.
            var helper = new FileHelper { FileName = Path.Combine(folder, "Plan" + extension) };
            var model = SmallModel((ProjectEditor)helper.Editor);
            helper.Save();
            // Report is added between the two saves, so the second save has an earlier file to
            // back up and new content to write.
            model.Activity(model.Project.Model.WbsTree.Root.Children[0], "Report", 2);
            helper.Save();

            var opened = new FileHelper();
            // A second, separate helper opens the file, so nothing is shared in memory with the
            // one that saved it.
            opened.Load(helper.FileName);

            // Equality with the edited model, Report included, shows that the second save wrote
            // the edit.
            Assert.Equal(Xml(model.Project), Xml(opened.Editor.Project));
            var backups = Directory.GetFiles(Path.Combine(folder, "Backup")).Select(Path.GetFileName).ToArray();
            Assert.Contains("Plan.History.xml", backups);
            // Besides the history file, the Backup folder beside the plan holds a copy whose name
            // starts with Plan.20 and keeps the plan's extension.
            Assert.Contains(backups, name => name.StartsWith("Plan.20") && name.EndsWith(extension));
        }

        [Fact]
        public void RecoveryFileReplaysTheEditsSinceTheLastSave()
        {
            var helper = new FileHelper { FileName = Path.Combine(folder, "Plan.aml") };
            var model = SmallModel((ProjectEditor)helper.Editor);
            helper.Save();
            model.Activity(model.Project.Model.WbsTree.Root.Children[0], "Report", 2);
            // Only the recovery file is written after the edit, so the plan file on disk still
            // lacks Report.
            helper.SaveRecoveryFile();

            var opened = new FileHelper();
            opened.Load(helper.FileName);
            // Loading the plan detects the recovery file next to it, but does not apply it until
            // LoadRecoveryFile is called.
            Assert.True(opened.RecoveryFileExists);
            opened.LoadRecoveryFile();

            // After the replay the opened project matches the edited one, Report included.
            Assert.Equal(Xml(model.Project), Xml(opened.Editor.Project));
        }

        [Fact]
        public void TextExportImportsIntoANewModel()
        {
            var model = SmallModel(new ProjectEditor());
            var file = Path.Combine(folder, "Plan.txt");
            // The exporter is disposed before the importer opens the same file, so its output is
            // complete when read.
            using (var exporter = new TextExporter(file))
            {
                exporter.ExportWbs(model.Editor);
            }

            var editor = new ProjectEditor();
            using (var importer = new TextImporter(editor, file))
            {
                importer.Import();
                Assert.False(importer.FileHasInvalidRows);
            }
            Assert.Equal(SmallModelActivities, Activities(editor.Project));
            // The heading survives the round trip by name as the root's first child.
            Assert.Equal("Design", editor.Project.Model.WbsTree.Root.Children[0].Value.Name);
        }

        [Fact]
        public void RowMissingAColumnIsNotImported()
        {
            var file = Path.Combine(folder, "Plan.txt");
            // The header has eleven columns. Row 1.2 has ten, lacking Activity Category, so it is
            // flagged and only Survey is imported.
            File.WriteAllLines(file, new[]
            {
                "Activity WBS Number\tActivity Name\tActivity Duration\tActivity Effort\tPercent Complete\tActivity Discipline\tActivity Company\tActivity Role\tIs Milestone?\tActivity Stage\tActivity Category",
                "1\tDesign",
                "1.1\tSurvey\t5\t0\t0\tCivil\tAcme\tEngineer\tActivity\tStage 1\tDesign",
                "1.2\tDrawings\t3\t0\t0\tCivil\tAcme\tEngineer\tActivity\tStage 1",
            });

            var editor = new ProjectEditor();
            using (var importer = new TextImporter(editor, file))
            {
                importer.Import();
                Assert.True(importer.FileHasInvalidRows);
            }
            Assert.Equal(new[] { "Survey 5: " }, Activities(editor.Project));
        }

        [Fact]
        public void NumberedSiblingsStayActivitiesAndAMissingProducerIsAddedToTheWbs()
        {
            var file = Path.Combine(folder, "Plan.txt");
            // The header adds Information, Producer WBS Number and Classification. Rows 1 and 10
            // are top-level siblings, and Drawings needs Site data from WBS number 9, which no row
            // has.
            File.WriteAllLines(file, new[]
            {
                "Activity WBS Number\tActivity Name\tActivity Duration\tActivity Effort\tPercent Complete\tActivity Discipline\tActivity Company\tActivity Role\tIs Milestone?\tActivity Stage\tActivity Category\tInformation\tProducer WBS Number\tClassification",
                "1\tSurvey\t5\t0\t0\tCivil\tAcme\tEngineer\tActivity\tStage 1\tDesign",
                "10\tDrawings\t3\t0\t0\tCivil\tAcme\tEngineer\tActivity\tStage 1\tDesign\tSite data\t9\tCritical",
            });

            var editor = new ProjectEditor();
            using (var importer = new TextImporter(editor, file))
            {
                importer.Import();
            }
            const string producer = "Auto-generated producer of Site data";
            // The importer makes the missing producer an activity named after the information,
            // with duration 0, and Drawings then depends on it.
            Assert.Equal(new[] { producer + " 0: ", "Drawings 3: " + producer, "Survey 5: " }, Activities(editor.Project));
            // The generated producer is appended as the last top-level WBS node, after the two
            // imported rows.
            Assert.Equal(new[] { "Survey", "Drawings", producer }, editor.Project.Model.WbsTree.Root.Children.Cast<IWbsNode>().Select(node => node.Value.Name));
        }

        [Fact]
        public void ExcelExportImportsIntoANewModel()
        {
            var model = SmallModel(new ProjectEditor());
            var file = Path.Combine(folder, "Plan.xlsx");
            // Unlike the text exporter, the Excel exporter is used without a using block; Export
            // writes the file in one call.
            new ExcelExporter(model.Editor, file).Export();

            var editor = new ProjectEditor();
            var importer = new ExcelImporter(editor, file);
            importer.Import();

            Assert.False(importer.FileHasInvalidRows);
            Assert.Equal(SmallModelActivities, Activities(editor.Project));
        }

        [Fact]
        public void XerExportHoldsTheActivitiesAndTheirRelationship()
        {
            var model = SmallModel(new ProjectEditor());
            // A responsible entity is added so that the XER file has a resource rate row to check.
            model.Editor.Execute(new AddResponsibleEntityToModelCommand(model.Project.Model, "Civil", "", "", 100));
            var file = Path.Combine(folder, "Plan.xer");
            var culture = Thread.CurrentThread.CurrentCulture;
            // German formatting writes decimals with a comma, so the RSRCRATE check below shows
            // that the exporter writes 12.5 with a point regardless of the thread culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var exporter = new XerExporter(file))
                {
                    exporter.Export(model.Editor, false);
                }
            }
            finally
            {
                // The culture is restored in finally, so a failed export cannot leave German
                // formatting on the thread for later tests.
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // In XER text each table begins with a %T line and each row with %R. Splitting on the
            // table marker gives one chunk per table, beginning with its name.
            var tables = File.ReadAllText(file).Split(new[] { "%T\t" }, StringSplitOptions.None);
            Func<string, string[][]> rows = name => tables.Single(t => t.StartsWith(name + "\n")).Split('\n')
                .Where(line => line.StartsWith("%R\t")).Select(line => line.Split('\t')).ToArray();
            // The twelfth field (index 11) is used as the task name and the second (index 1) as
            // its id.
            var tasks = rows("TASK").ToDictionary(row => row[11], row => row[1]);
            var relationship = rows("TASKPRED").Single();
            Assert.Equal(new[] { "Drawings", "Survey" }, tasks.Keys.OrderBy(name => name));
            // In the TASKPRED row, index 2 holds the Drawings id, index 3 the Survey id and index
            // 6 the link type; PR_FS is finish-to-start.
            Assert.Equal(new[] { tasks["Drawings"], tasks["Survey"], "PR_FS" }, new[] { relationship[2], relationship[3], relationship[6] });
            Assert.Contains(rows("RSRCRATE"), row => row[3] == "12.5");
        }

        [Fact]
        public void JsonExportHoldsTheActivitiesAndTheirLink()
        {
            var model = SmallModel(new ProjectEditor());
            // The description holds a quote, a backslash and a newline, each of which JSON must
            // escape. The check below compares the parsed value, so any wrong escaping breaks
            // either the parse or the match.
            const string description = "Site \"A\"\\north\nday 1";
            model.Editor.Execute(new ModifyActivityPropertyCommand(model.Project.Model.WbsTree.FindActivity(@"Design\Survey"), "Description", description));
            var file = Path.Combine(folder, "Plan.json");
            using (var exporter = new JsonExporter(file))
            {
                exporter.Export(model.Editor);
            }

            // The JSON reader from the .NET Framework shows objects as elements named by their
            // keys and array items as child elements. The Max quotas lift its size limits.
            var json = XElement.Load(JsonReaderWriterFactory.CreateJsonReader(File.ReadAllBytes(file), XmlDictionaryReaderQuotas.Max));
            var tasks = json.Element("tasks").Elements().ToDictionary(task => task.Element("id").Value, task => task.Element("name").Value);
            var link = json.Element("links").Elements().Single();
            Assert.Contains(json.Element("tasks").Elements(), task => task.Element("description").Value == description);
            Assert.Equal(new[] { "Drawings", "Survey" }, tasks.Values.OrderBy(name => name));
            // The link's predecessor and successor ids resolve, through the tasks' id map, to
            // Survey and Drawings.
            Assert.Equal("Survey", tasks[link.Element("predecessor_id").Value]);
            Assert.Equal("Drawings", tasks[link.Element("successor_id").Value]);
        }
    }
}
