/*
 * Tests the Mirilio plan provider end to end against a plan file in a fresh temporary folder. Each
 * test parses the connection into the provider and creates the empty plan through the Mirilio
 * application, then loads it as a project. It then builds activities with ModelBuilder and saves
 * the editor's recorded commands back. The first test reads, changes and deletes the plan. The
 * theory runs the synchronise dialog out to the plan and back for each WBS source and checks that
 * the activities' WBS paths come through unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using Velnotro.Integration.Common;
using Velnotro.Integration.Mirilio;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Forms.Provider;
using Xunit;

namespace Velnotro.Tests
{
    public class MirilioTests
    {
        /// <summary>
        /// Connect (and so Create) stops at the licence check; the test starts behind it: the plan file is
        /// made in the program as Create does, then loaded and saved through the provider.
        /// </summary>
        [Fact]
        public void APlanIsCreatedReadChangedWrittenBackAndDeleted()
        {
            string directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var connection = new MirilioPlanConnection { FilePath = Path.Combine(directory, "Plan.pp"), WbsSource = WbsSourceType.ActivityCode, StartDate = new DateTime(2026, 1, 5) };
            var provider = new MirilioPlanProvider(new ProjectProviderConfig(), null);
            // Confirms that Connect throws before the test goes round it.
            Assert.Throws<SecurityException>(() => provider.Connect(connection));
            // ParseConnection reads the connection's XML form, which is how the provider gets the
            // file path and WBS source here.
            provider.ParseConnection(connection.ToXml());
            new Mirilio.ApplicationClass().Projects.NewProject(connection.FilePath, null, string.Empty, "2026-01-05");

            var model = new ModelBuilder(provider.Load());
            var design = model.Heading("Design");
            var survey = model.Activity(design, "Survey", 5);
            model.Link(survey, model.Activity(design, "Report", 2));
            // Save receives every command executed so far, flattened across transactions in order,
            // together with the map from WBS paths to labels.
            provider.Save(model.Editor.Transactions.SelectMany(t => t.Commands).ToList(), model.Project.Model.WbsTree.WbsPathToLabelMap(), true, false);

            IProject read = provider.Load();
            IActivity report = read.Model.WbsTree.FindActivity(@"Design\Report");
            Assert.Equal(2, report.Duration);
            Assert.Equal("Survey", report.Dependencies.Single().Information.Producer.Name);

            // A fresh builder over the reloaded project, so its transaction list holds only the
            // duration change and the second Save sends just that command.
            model = new ModelBuilder(read);
            model.Editor.Execute(new ModifyActivityPropertyCommand(report, "Duration", 4));
            provider.Save(model.Editor.Transactions.SelectMany(t => t.Commands).ToList(), model.Project.Model.WbsTree.WbsPathToLabelMap(), true, false);
            Assert.Equal(4, provider.Load().Model.WbsTree.FindActivity(@"Design\Report").Duration);

            provider.Delete();
            // Delete must remove the plan file itself.
            Assert.False(File.Exists(connection.FilePath));
        }

        /// <summary>
        /// Out to the plan, then in from it, through the dialog with the provider and the connection's own
        /// WBS setting, behind the licence check as above.
        /// </summary>
        [Theory]
        [InlineData(WbsSourceType.ActivityCode)]
        [InlineData(WbsSourceType.RootChart)]
        [InlineData(WbsSourceType.WbsHierarchy)]
        public void OutToThePlanThenInLeavesTheModelsWbsWithEachWbsSource(WbsSourceType source)
        {
            string directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var connection = new MirilioPlanConnection { FilePath = Path.Combine(directory, "Plan.pp"), WbsSource = source };
            var provider = new MirilioPlanProvider(new ProjectProviderConfig(), null);
            provider.ParseConnection(connection.ToXml());
            new Mirilio.ApplicationClass().Projects.NewProject(connection.FilePath, null, string.Empty, "2026-01-05");
            var model = new ModelBuilder(provider.Load());
            // Stores the connection XML on the project under the name Mirilio, through an editor
            // command like the other changes.
            model.Editor.Execute(new ModifyProjectSynchronizerCommand(model.Project, "Mirilio", connection.ToXml()));
            model.Activity(model.Heading("Design"), "Survey", 5);
            model.Activity(model.Heading("Build"), "Piling", 2);

            // True comes first: SetOutToPlan makes the first pass write to the plan, and the
            // second pass leaves the dialog's direction as constructed.
            foreach (bool outToPlan in new[] { true, false })
            {
                using (var dialog = new SynchronizeDialog(model.Editor, provider))
                {
                    if (outToPlan)
                    {
                        dialog.SetOutToPlan();
                    }
                    // The private OK handler is found by reflection and called twice with the
                    // dialog as sender; the dialog result must be OK afterwards.
                    MethodInfo click = typeof(SynchronizeDialog).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    click.Invoke(dialog, new object[] { dialog, EventArgs.Empty });
                    click.Invoke(dialog, new object[] { dialog, EventArgs.Empty });
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            }
            // After both passes each activity still sits under its own heading, whichever WBS
            // source the connection named.
            Assert.Equal(new[] { @"Design\Survey", @"Build\Piling" }, model.Project.ModelSequence.Activities.Select(activity => activity.WbsNode.Path).ToArray());
            // Recursive delete removes the plan file and anything else written to the folder.
            Directory.Delete(directory, true);
        }
    }
}
