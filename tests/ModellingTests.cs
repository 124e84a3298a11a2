/*
 * Checks the modelling layer's persistence and command machinery on small models from
 * ModelBuilder. The cases are: a project written to XML and read back; undo and redo of a rename,
 * a heading removal and a copy; replay of recorded transactions into a fresh project through
 * CommandLoader; the DifferenceEngine's commands between two models; and the cap on activities.
 * The XML round trip writes into a StringBuilder and reparses the text, so only what the writer
 * emits survives.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Resourcing;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Wbs;
using Xunit;

namespace Velnotro.Tests
{
    public class ModellingTests
    {
        /// <summary>
        /// Serialises the project with ProjectWriter into a string, loads the text into an
        /// XmlDocument and reads a new project from its root element.
        /// </summary>
        private static IProject WriteAndRead(IProject project)
        {
            var builder = new StringBuilder();
            using (XmlWriter writer = Command.CreateWriter(builder))
            {
                new ProjectWriter(writer).Write(project);
            }
            var document = new XmlDocument();
            document.LoadXml(builder.ToString());
            return new ProjectReader().Read(document.DocumentElement);
        }

        [Fact]
        public void ProjectWrittenAndReadBackKeepsWbsActivitiesDependenciesAndCalendars()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            var survey = model.Activity(design, "Survey", 5);
            var drawings = model.Activity(design, "Drawings", 3);
            model.Link(survey, drawings);

            IProject read = WriteAndRead(model.Project);

            // The root's first child is the heading, since Heading always adds under the root.
            Assert.Equal("Design", read.Model.WbsTree.Root.Children[0].Value.Name);
            // The read sequence must keep the order in which the activities were created.
            Assert.Equal(new[] { "Survey", "Drawings" }, read.ModelSequence.Activities.Select(a => a.Name).ToArray());
            IActivity readDrawings = read.ModelSequence.Activities.Single(a => a.Name == "Drawings");
            Assert.Equal(3, readDrawings.Duration);
            Assert.Equal("Survey", readDrawings.Dependencies.Single().Information.Producer.Name);
            // Only the number of calendars is compared, not their contents.
            Assert.Equal(model.Project.Model.Calendars.Count, read.Model.Calendars.Count);
        }

        [Fact]
        public void UndoAndRedoRestoreARename()
        {
            var model = new ModelBuilder();
            var activity = model.Activity(model.Heading("Design"), "Survey", 5);

            model.Editor.Execute(new ModifyActivityPropertyCommand(activity, "Name", "Site survey"));
            model.Editor.Undo();
            Assert.Equal("Survey", activity.Name);
            model.Editor.Redo();
            Assert.Equal("Site survey", activity.Name);
        }

        [Fact]
        public void UndoOfARemovedHeadingKeepsTheSequenceAndRedoOfACopyKeepsItsOutputs()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            var survey = model.Activity(design, "Survey", 5);
            model.Link(survey, model.Activity(design, "Drawings", 3));
            model.Activity(design, "Report", 2);

            // Removing the heading takes its three activities with it; undo must restore them in
            // their former sequence order.
            model.Editor.Execute(new RemoveWbsNodeCommand(model.Project, design));
            model.Editor.Undo();
            Assert.Equal(new[] { "Survey", "Drawings", "Report" }, model.Project.ModelSequence.Activities.Select(a => a.Name).ToArray());

            // Copies the heading under the root, giving a second Survey; undo then redo must
            // restore the copy's output as well, checked on the Survey that is not the original.
            model.Editor.Execute(new CopyWbsNodeCommand(model.Project, model.Project.Model.WbsTree.Root, design));
            model.Editor.Undo();
            model.Editor.Redo();
            Assert.Single(model.Project.ModelSequence.Activities.Single(a => a.Name == "Survey" && a != survey).Outputs);
        }

        [Fact]
        public void CommandLoaderReplaysARecordedTransaction()
        {
            var recorded = new ModelBuilder();
            var recordedSurvey = recorded.Activity(recorded.Heading("Design"), "Survey", 4);
            // The recording covers several command kinds: a calendar added and made default, a
            // responsible entity added and its day rate changed, and a resource added then
            // removed, so replay must end with none.
            var site = new AddCalendarToModelCommand(recorded.Project.Model, "Site");
            recorded.Editor.Execute(site);
            recorded.Editor.Execute(new ModifyModelPropertyCommand(recorded.Project.Model, "DefaultCalendar", site.Calendar));
            var entity = new AddResponsibleEntityToModelCommand(recorded.Project.Model, "Civil", "Acme", "Ann", 400);
            recorded.Editor.Execute(entity);
            recorded.Editor.Execute(new ModifyResponsibleEntityPropertyCommand(entity.ResponsibleEntity, "DayRate", 412.5));
            var allocation = new ResourceAllocation { Resource = entity.ResponsibleEntity };
            recorded.Editor.Execute(new AddResourceToActivityCommand(recordedSurvey, allocation));
            recorded.Editor.Execute(new RemoveResourceFromActivityCommand(recordedSurvey, allocation));
            var builder = new StringBuilder();
            using (XmlWriter writer = Command.CreateWriter(builder))
            {
                // Each transaction writes its own element; the Transactions wrapper lets the XPath
                // below select every command element inside every Transaction.
                writer.WriteStartElement("Transactions");
                foreach (ITransaction transaction in recorded.Editor.Transactions)
                {
                    transaction.Write(writer);
                }
                writer.WriteEndElement();
            }
            var document = new XmlDocument();
            document.LoadXml(builder.ToString());

            var replay = new ModelBuilder();
            // The loader builds commands against the replay project, and each is executed as read,
            // in recorded order, because later commands refer to objects that earlier ones
            // created.
            var loader = new CommandLoader(replay.Project);
            foreach (XmlNode node in document.SelectNodes("Transactions/Transaction/*"))
            {
                replay.Editor.Execute(loader.Command(node));
            }

            IActivity survey = replay.Project.ModelSequence.Activities.Single();
            Assert.Equal("Survey", survey.Name);
            Assert.Equal(4, survey.Duration);
            Assert.Equal("Design", survey.WbsNode.Parent.Value.Name);
            Assert.Equal("Site", replay.Project.Model.DefaultCalendar.Name);
            // Looked up by the id from the recorded model, so this also checks that replay keeps
            // entity ids.
            Assert.Equal(412.5, replay.Project.Model.ResponsibleEntities[entity.ResponsibleEntity.Id].DayRate);
            Assert.Equal(0, survey.ResourceAllocations.Count);
        }

        [Fact]
        public void DifferenceEngineFindsAddedAndChangedActivities()
        {
            var old = new ModelBuilder();
            var oldDesign = old.Heading("Design");
            // Survey is added with the same extra argument in both models; Drawings exists only in
            // the changed model.
            old.Editor.Execute(new AddActivityToWbsCommand(old.Project, oldDesign, "Survey", 5, "1"));
            var changed = new ModelBuilder();
            var newDesign = changed.Heading("Design");
            changed.Editor.Execute(new AddActivityToWbsCommand(changed.Project, newDesign, "Survey", 7, "1"));
            changed.Editor.Execute(new AddActivityToWbsCommand(changed.Project, newDesign, "Drawings", 3, "2"));

            // Compares old with changed; the result must include an add for Drawings and a
            // Duration change to 7 for Survey.
            var changes = new DifferenceEngine(old.Project, changed.Project).FindChanges();

            Assert.Contains(changes, c => c is AddActivityToWbsCommand && ((AddActivityToWbsCommand)c).ActivityName == "Drawings");
            Assert.Contains(changes, c => c is ModifyActivityPropertyCommand && ((ModifyActivityPropertyCommand)c).Name == "Duration" && (int)((ModifyActivityPropertyCommand)c).Value == 7);
            // Finding changes must leave the old project untouched: Survey keeps its duration of
            // 5.
            Assert.Equal(5, old.Project.ModelSequence.Activities.Single().Duration);
        }

        [Fact]
        public void ActivityLimitHoldsWhileTheLicenceIsRefused()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            // Adds activities A0 to A999, each with its index as the last argument, for 1000 in
            // all.
            for (int i = 0; i < 1000; i++)
            {
                model.Editor.Execute(new AddActivityToWbsCommand(model.Project, design, "A" + i, 1, i.ToString()));
            }

            // The 1001st add must throw, and the count stays at 1000, so the failed command leaves
            // the sequence unchanged.
            Assert.Throws<System.Exception>(() => model.Activity(design, "One too many", 1));
            Assert.Equal(1000, model.Project.ModelSequence.Count);
        }
    }
}
