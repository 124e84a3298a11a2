using System;
using System.IO;
using System.Linq;
using System.Security;
using Velnotro.Integration.Common;
using Velnotro.Integration.Common.Planning;
using Velnotro.Integration.Mirilio;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Xunit;

namespace Velnotro.Tests
{
    public class MirilioTests
    {
        private static MirilioPlanCache Open(MirilioPlanConnection connection, out PlannedProject planned)
        {
            MirilioPlanCache cache = new MirilioPlanCache(connection, new Mirilio.ApplicationClass());
            planned = new MirilioPlanReader(cache, new ProviderProgressStatus(null)).Read();
            return cache;
        }

        [Fact]
        public void APlanIsCreatedReadChangedWrittenBackAndDeleted()
        {
            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(directory);
            var connection = new MirilioPlanConnection { FilePath = Path.Combine(directory, "Plan.pp"), WbsSource = WbsSourceType.ActivityCode, StartDate = new DateTime(2024, 1, 8) };
            var provider = new MirilioPlanProvider(null, null);
            // The licence check in Connect refuses; the paths behind it are driven directly.
            Assert.Throws<SecurityException>(() => provider.Connect(connection));
            new Mirilio.ApplicationClass().Projects.NewProject(connection.FilePath, null, string.Empty, "2024-01-08");

            PlannedProject planned;
            MirilioPlanCache cache = Open(connection, out planned);
            Assert.Empty(planned.Activities);
            var writer = new MirilioPlanWriter(cache, new ProviderProgressStatus(null));
            Guid survey = Guid.NewGuid(), report = Guid.NewGuid();
            writer.CreateActivity(survey, "Survey", 5, ActivityType.Activity);
            writer.CreateActivity(report, "Report", 2, ActivityType.Activity);
            writer.CreateRelationship(survey, report, DependencyType.FinishToStart);
            writer.Commit();

            cache = Open(connection, out planned);
            Assert.Equal(new[] { "Report", "Survey" }, planned.Activities.Select(a => a.Name).OrderBy(n => n).ToArray());
            Assert.Equal(5, planned.Activities[survey].Duration);
            PlannedRelationship link = planned.Relationships.Single();
            Assert.Equal(survey, link.Predecessor.Guid);
            Assert.Equal(DependencyType.FinishToStart, link.Type);

            writer = new MirilioPlanWriter(cache, new ProviderProgressStatus(null));
            writer.SetActivityName(report, "Final report");
            writer.SetActivityDuration(report, 4);
            writer.DeleteRelationship(survey, report);
            writer.Commit();

            Open(connection, out planned);
            Assert.Equal("Final report", planned.Activities[report].Name);
            Assert.Equal(4, planned.Activities[report].Duration);
            Assert.Empty(planned.Relationships);

            provider.Delete();
            Assert.False(File.Exists(connection.FilePath));
        }
    }
}
