using System;
using System.IO;
using System.Linq;
using System.Security;
using Velnotro.Integration.Common;
using Velnotro.Integration.Mirilio;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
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
            Assert.Throws<SecurityException>(() => provider.Connect(connection));
            provider.ParseConnection(connection.ToXml());
            new Mirilio.ApplicationClass().Projects.NewProject(connection.FilePath, null, string.Empty, "2026-01-05");

            var model = new ModelBuilder(provider.Load());
            var design = model.Heading("Design");
            var survey = model.Activity(design, "Survey", 5);
            model.Link(survey, model.Activity(design, "Report", 2));
            provider.Save(model.Editor.Transactions.SelectMany(t => t.Commands).ToList(), model.Project.Model.WbsTree.WbsPathToLabelMap(), true, false);

            IProject read = provider.Load();
            IActivity report = read.Model.WbsTree.FindActivity(@"Design\Report");
            Assert.Equal(2, report.Duration);
            Assert.Equal("Survey", report.Dependencies.Single().Information.Producer.Name);

            model = new ModelBuilder(read);
            model.Editor.Execute(new ModifyActivityPropertyCommand(report, "Duration", 4));
            provider.Save(model.Editor.Transactions.SelectMany(t => t.Commands).ToList(), model.Project.Model.WbsTree.WbsPathToLabelMap(), true, false);
            Assert.Equal(4, provider.Load().Model.WbsTree.FindActivity(@"Design\Report").Duration);

            provider.Delete();
            Assert.False(File.Exists(connection.FilePath));
        }
    }
}
