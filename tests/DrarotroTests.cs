/*
 * Exercises the Drarotro plan provider against a database reached through ODBC. One test creates a
 * project, saves a model's editor commands into it, reads them back, saves changes and deletes it;
 * another validates a model without connecting; a third expects a wrong password to be refused.
 * Connect reads the provider configuration from an XML file next to the test assembly and has
 * PlanProviderFactory build the provider with the shared CaughtErrors handler. It then connects
 * under a new project name so runs do not collide. The round-trip test requires that no operation
 * reported a caught error.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using Velnotro.Common.Srm;
using Velnotro.Integration.Common;
using Velnotro.Integration.Drarotro.Sdk;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Xunit;

namespace Velnotro.Tests
{
    /// <summary>
    /// Runs against the stand-in Drarotro database (stubs/drarotro/start.sh) through its ODBC data source.
    /// </summary>
    public class DrarotroTests
    {
        /// <summary>
        /// Keeps the errors that the provider caught and went on past.
        /// </summary>
        private class CaughtErrors : List<Exception>, IProviderProgressHandler
        {
            public void StageStarted(string stage, int steps) { }
            public void OperationStarted(string operation, List<string> stages) { }
            public void StepCompleted(int index, string timeRemaining) { }
            public void StageCompleted(string stage) { }
            /// <summary>
            /// The only callback that records anything, so errors from every operation of a test
            /// build up in this one list.
            /// </summary>
            public void OperationCompleted(string operation, IList<Exception> caughtErrors) { AddRange(caughtErrors); }
            public void OperationAborted(string operation) { }
        }

        private readonly CaughtErrors errors = new CaughtErrors();

        private DrarotroPlanProvider Connect(string password, out DrarotroPlanConnection connection)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            ProjectProviderConfig config;
            using (var reader = File.OpenText(Path.Combine(folder, "DrarotroProvider.xml")))
            {
                config = (ProjectProviderConfig)new XmlSerializer(typeof(ProjectProviderConfig)).Deserialize(reader);
            }
            // Set after reading, so the file's value is replaced by the test output folder.
            config.AssemblyFolder = folder;
            var provider = (DrarotroPlanProvider)PlanProviderFactory.CreateProvider(config, errors);
            // The password goes on the connection encrypted, and the project name is T plus the
            // first twelve hex digits of a new GUID, 13 characters in all.
            connection = new DrarotroPlanConnection
            {
                Alias = "Drarotro", Driver = "MariaDB", Server = "localhost", Database = "drarotro", Username = "drarotro",
                Password = new Encryptor().Encrypt(password, "ENCRYPTION_KEY_PLACEHOLDER"),
                ProjectName = "T" + Guid.NewGuid().ToString("N").Substring(0, 12)
            };
            provider.Connect(connection);
            return provider;
        }

        [Fact]
        public void AProjectIsCreatedWrittenReadChangedAndDeleted()
        {
            DrarotroPlanConnection connection;
            var provider = Connect("drarotro", out connection);
            // The project is placed under the tag of the first child of the first EPS node, chosen
            // after connecting and before Create.
            connection.Eps = provider.LoadEpsTree().Nodes[0].Nodes[0].Tag.ToString();
            provider.Create(null);
            provider.Load();

            var model = new ModelBuilder();
            var engineer = new AddResponsibleEntityToModelCommand(model.Project.Model, "Civil", "Acme", "Ann", 420);
            model.Editor.Execute(engineer);
            var design = model.Heading("Design");
            var survey = model.Activity(design, "Survey", 5);
            var drawings = model.Activity(design, "Drawings", 3);
            model.Link(survey, drawings);
            model.Editor.Execute(new AddCodeTypeToModelCommand(model.Project.Model, "Zone"));
            model.Editor.Execute(new AddValueToCodeTypeCommand(model.Project.Model, "Zone", "North"));
            model.Editor.Execute(new AddActivityToCodeValueCommand(model.Project.Model, survey, "Zone", "North"));
            // Survey is made the engineer's responsibility so the person's name can be checked
            // after reading back.
            model.Editor.Execute(new ModifyActivityPropertyCommand(survey, "Responsibility", engineer.ResponsibleEntity));
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Saves under a culture whose decimal separator is a comma; the finally block puts the
            // old culture back even if Save throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB") { NumberFormat = { NumberDecimalSeparator = "," } };
            try
            {
                // All commands run on the model's editor, flattened across its transactions in
                // order, make up what is saved.
                provider.Save(model.Editor.Transactions.SelectMany(t => t.Commands).ToList(), new Dictionary<string, string>(), false, false);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // The asserts check that the duration, the link from Survey, the Zone code on Survey
            // and the responsible person all came back.
            IProject read = provider.Load();
            IActivity readDrawings = read.Model.WbsTree.FindActivity(@"Design\Drawings");
            IActivity readSurvey = read.Model.WbsTree.FindActivity(@"Design\Survey");
            Assert.Equal(3, readDrawings.Duration);
            Assert.Equal("Survey", readDrawings.Dependencies.Single().Information.Producer.Name);
            Assert.Contains(readSurvey, read.Model.CodeTypes["Zone"]["North"].Activities);
            Assert.Equal("Ann", readSurvey.Responsibility.Person.Name);

            // The second save passes only the commands of a new editor on the loaded project.
            var editor = new ProjectEditor(read);
            editor.Execute(new ModifyActivityPropertyCommand(readDrawings, "Duration", 8));
            editor.Execute(new ModifyActivityPropertyCommand(readDrawings, "TimeConstraint", new TimeConstraint(TimeConstraintType.StartOnOrAfter, new DateTime(2026, 2, 2))));
            provider.Save(editor.Transactions.SelectMany(t => t.Commands).ToList(), new Dictionary<string, string>(), false, false);
            readDrawings = provider.Load().Model.WbsTree.FindActivity(@"Design\Drawings");
            Assert.Equal(8, readDrawings.Duration);
            Assert.Equal(TimeConstraintType.StartOnOrAfter, readDrawings.TimeConstraint.Type);
            Assert.Equal(new DateTime(2026, 2, 2), readDrawings.TimeConstraint.Date);

            // No caught error may have been reported by any operation before the project is
            // deleted.
            Assert.Empty(errors);
            provider.Delete();
            // Deletion is confirmed by the name no longer being listed.
            Assert.DoesNotContain(connection.ProjectName, provider.LoadProjectNames());
        }

        [Fact]
        public void ValidateMovesAStartConstraintOnAFinishMilestoneToItsFinish()
        {
            var model = new ModelBuilder();
            var handover = model.Activity(model.Heading("Close"), "Handover", 0);
            model.Editor.Execute(new ModifyActivityPropertyCommand(handover, "Type", ActivityType.FinishMilestone));
            model.Editor.Execute(new ModifyActivityPropertyCommand(handover, "TimeConstraint", new TimeConstraint(TimeConstraintType.StartOnOrBefore, new DateTime(2026, 3, 2))));

            // Validation needs no connection: a default configuration and a null handler suffice,
            // and exactly one incompatibility with one fix is expected.
            var incompatibility = new DrarotroPlanProvider(new ProjectProviderConfig(), null).Validate(model.Project).Single();

            // Applying the fix turns the milestone's StartOnOrBefore constraint into
            // FinishOnOrBefore.
            incompatibility.Fixes.Single().Execute();
            Assert.Equal(TimeConstraintType.FinishOnOrBefore, handover.TimeConstraint.Type);
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            DrarotroPlanConnection connection;
            var error = Assert.Throws<OdbcException>(() => Connect("wrong", out connection));
            // The refusal arrives as an OdbcException carrying the server's access-denied text for
            // the drarotro user.
            Assert.Contains("Access denied for user 'drarotro'", error.Message);
        }
    }
}
