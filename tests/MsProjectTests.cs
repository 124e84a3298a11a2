/*
 * Tests the PSI plan provider with plan files in a per-instance temporary folder that Dispose
 * deletes. The class is its own progress handler: OperationCompleted gathers the provider's caught
 * errors into a list that the tests assert on, and the other callbacks do nothing. The tests
 * create, load, save, reload and delete a plan, and check the error reported for a missing one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using Velnotro.Integration.Common;
using Velnotro.Integration.Microsoft.Project.Psi;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Xunit;

namespace Velnotro.Tests
{
    /// <summary>
    /// The Microsoft Project provider against the stand-in program. Connect stops at the licence
    /// check, so the other tests start behind it: the connection is parsed and the application
    /// obtained as Connect does after the check.
    /// </summary>
    public class MsProjectTests : IProviderProgressHandler, IDisposable
    {
        /// <summary>
        /// Each test gets its own folder, since xUnit makes a new instance per test and calls
        /// Dispose after it.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly List<Exception> errors = new List<Exception>();

        /// <summary>
        /// Always uses the project name Plan with the file in this folder, so the same file name
        /// gives a new provider over the same plan; GetApplication is invoked by reflection in
        /// place of Connect.
        /// </summary>
        private PsiPlanProvider Provider(string fileName)
        {
            var provider = new PsiPlanProvider(new ProjectProviderConfig(), this);
            provider.ParseConnection(new PsiPlanConnection { Url = Path.Combine(folder, fileName), ProjectName = "Plan" }.ToXml());
            typeof(PsiPlanProvider).GetMethod("GetApplication", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, null);
            return provider;
        }

        [Fact]
        public void ConnectIsRefusedWithoutALicence()
        {
            var provider = new PsiPlanProvider(new ProjectProviderConfig(), this);

            Assert.Throws<SecurityException>(() => provider.Connect(new PsiPlanConnection { Url = Path.Combine(folder, "Plan.mpp"), ProjectName = "Plan" }));
        }

        [Fact]
        public void APlanIsCreatedReadChangedWrittenBackReadAgainAndDeleted()
        {
            var provider = Provider("Plan.mpp");
            provider.Create("2026-01-05");
            var model = new ModelBuilder(provider.Load());
            var design = model.Heading("Design");
            var survey = model.Activity(design, "Survey", 5);
            var drawings = model.Activity(design, "Drawings", 3);
            model.Link(survey, drawings);
            provider.Save(model.Editor.Transactions.SelectMany(t => t.Commands).ToList(), model.Project.Model.WbsTree.WbsPathToLabelMap(), true, true);
            // Reaches the open plan through the provider's private cache, adds a task with WBS 1.3
            // that the model never had, and saves the plan so that the reload must bring it in.
            var plan = ((PsiPlanCache)typeof(PsiPlanProvider).GetField("cache", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(provider)).Project;
            plan.Tasks.Add("Site visit").WBS = "1.3";
            plan.SaveAs(Path.Combine(folder, "Plan.mpp"));
            provider.Dispose();

            provider = Provider("Plan.mpp");
            IProject project = provider.Load();

            // Checked after the reload, so any error the provider caught while saving or loading
            // fails the test here.
            Assert.Empty(errors);
            IActivity readDrawings = project.ModelSequence.Activities.Single(a => a.Name == "Drawings");
            Assert.Equal(3, readDrawings.Duration);
            Assert.Equal("Survey", readDrawings.Dependencies.Single().Information.Producer.Name);
            Assert.Contains(project.ModelSequence.Activities, a => a.Name == "Site visit");
            var editor = new ProjectEditor(project);
            // Sets a Lag of 2 on the single dependency through a plain editor and saves it; the
            // third provider must read it back as 2.
            editor.Execute(new ModifyDependencyPropertyCommand(readDrawings.Dependencies.Single(), "Lag", 2));
            provider.Save(editor.Transactions.SelectMany(t => t.Commands).ToList(), project.Model.WbsTree.WbsPathToLabelMap(), true, true);
            provider.Dispose();

            provider = Provider("Plan.mpp");
            Assert.Equal(2, provider.Load().ModelSequence.Activities.Single(a => a.Name == "Drawings").Dependencies.Single().Lag);
            Assert.Empty(errors);
            provider.Dispose();
            // Delete is called after Dispose and must still remove the file.
            provider.Delete();
            Assert.False(File.Exists(Path.Combine(folder, "Plan.mpp")));
        }

        [Fact]
        public void AMissingPlanGivesTheProvidersError()
        {
            var provider = Provider("Missing.mpp");

            // Read returns null for a plan that does not exist and reports the error through
            // OperationCompleted rather than throwing.
            Assert.Null(provider.Read());
            Assert.Contains("Unable to find a project named 'Plan'", errors.Single().Message);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Collects every error the provider reports at the end of an operation, for the tests to
        /// inspect.
        /// </summary>
        void IProviderProgressHandler.OperationCompleted(string operation, IList<Exception> caughtErrors)
        {
            errors.AddRange(caughtErrors);
        }

        void IProviderProgressHandler.StageStarted(string stage, int steps) { }

        void IProviderProgressHandler.OperationStarted(string operation, List<string> stages) { }

        void IProviderProgressHandler.StepCompleted(int index, string timeRemaining) { }

        void IProviderProgressHandler.StageCompleted(string stage) { }

        void IProviderProgressHandler.OperationAborted(string operation) { }
    }
}
