/*
 * Tests conversion between the editing model and the planned-project form used for plan
 * integration: the whole model into a plan, recorded edits into plan commands, the plan back into
 * a model, and the provider factory's fallback. The shared model has a Design heading with Survey
 * (5) linked to Drawings (3), and a Zone code type whose value North is given to Survey. A plan
 * from ProjectConverter is the input both of PlanCommandConverter, whose commands the assertions
 * then find applied to that same plan, and of PlanConverter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotro.Integration.Common;
using Velnotro.Integration.Common.Planning;
using Velnotro.Integration.Common.Planning.Commands;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;
using Xunit;

namespace Velnotro.Tests
{
    public class IntegrationTests
    {
        /// <summary>
        /// The two activities come back through out parameters because the tests need their ids to
        /// find the planned activities.
        /// </summary>
        private static ModelBuilder SmallModel(out IActivity survey, out IActivity drawings)
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            survey = model.Activity(design, "Survey", 5);
            drawings = model.Activity(design, "Drawings", 3);
            model.Link(survey, drawings);
            // The code type, then its value, then the assignment: each command relies on what the
            // one before it added.
            model.Editor.Execute(new AddCodeTypeToModelCommand(model.Project.Model, "Zone"));
            model.Editor.Execute(new AddValueToCodeTypeCommand(model.Project.Model, "Zone", "North"));
            model.Editor.Execute(new AddActivityToCodeValueCommand(model.Project.Model, survey, "Zone", "North"));
            return model;
        }

        [Fact]
        public void ProjectConverterTurnsAModelIntoAPlannedProject()
        {
            IActivity survey, drawings;
            var model = SmallModel(out survey, out drawings);

            // With false, the WBS is carried as a reserved code rather than as native WBS nodes,
            // as the Root\Design path below shows.
            PlannedProject planned = new ProjectConverter(model.Project, false).Convert();

            Assert.Equal(new[] { "Drawings", "Survey" }, planned.Activities.Select(a => a.Name).OrderBy(n => n).ToArray());
            PlannedRelationship relationship = planned.Relationships.Single();
            Assert.Equal("Survey", relationship.Predecessor.Name);
            Assert.Equal("Drawings", relationship.Successor.Name);
            // Planned activities are keyed by a Guid parsed from the model activity's Id.
            PlannedActivity plannedSurvey = planned.Activities[new Guid(survey.Id)];
            Assert.Equal("North", planned.GetCode(plannedSurvey, "Zone").Description);
            Assert.Equal(@"Root\Design", planned.GetCode(plannedSurvey, ReservedCodeType.WbsCoding).Path());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PlanCommandConverterTurnsARecordedEditIntoPlannedCommands(bool useNativeWbs)
        {
            IActivity survey, drawings;
            var model = SmallModel(out survey, out drawings);
            PlannedProject planned = new ProjectConverter(model.Project, useNativeWbs).Convert();
            // The transactions recorded so far are counted, so that Skip below keeps only the
            // edit's commands.
            int recorded = model.Editor.Transactions.Count;

            var heading = survey.WbsNode.Parent;
            var report = model.Activity(heading, "Report", 2);
            model.Editor.Execute(new ModifyActivityPropertyCommand(report, "Duration", 4));
            model.Link(drawings, report);
            model.Editor.Execute(new RenameWbsNodeCommand(model.Project, heading, "Engineering"));
            // The commands of every transaction since then, flattened in order.
            var edit = model.Editor.Transactions.Skip(recorded).SelectMany(t => t.Commands).ToList();

            List<IPlannedProjectCommand> changes = new PlanCommandConverter(planned, edit, useNativeWbs).Convert();

            Guid reportGuid = new Guid(report.Id);
            Assert.Contains(changes, c => c is AddPlannedActivityCommand && ((AddPlannedActivityCommand)c).Guid == reportGuid);
            Assert.Contains(changes, c => c is ModifyPlannedActivityPropertyCommand && ((ModifyPlannedActivityPropertyCommand)c).Name == "Duration" && (int)((ModifyPlannedActivityPropertyCommand)c).Value == 4);
            Assert.Contains(changes, c => c is AddPlannedRelationshipCommand && ((AddPlannedRelationshipCommand)c).SuccessorGuid == reportGuid);
            // The converter also applied the commands to planned: Report has the new duration 4,
            // and there are two relationships, the original one plus Drawings to Report.
            Assert.Equal(4, planned.Activities[reportGuid].Duration);
            Assert.Equal(2, planned.Relationships.Count());
            if (useNativeWbs)
            {
                // With native WBS the rename shows up as a new node named Engineering and the
                // removal of the Design node.
                Assert.Contains(changes, c => c is AddNativeWbsNodeCommand && ((AddNativeWbsNodeCommand)c).Name == "Engineering");
                Assert.Contains(changes, c => c is RemoveNativeWbsNodeCommand && ((RemoveNativeWbsNodeCommand)c).WbsPath == "Design");
                Assert.Equal("Engineering", planned.Activities[reportGuid].WbsNode.Name);
            }
            else
            {
                // Without it, the old Root\Design code value is removed, and Survey's WBS code now
                // reads Root\Engineering.
                Assert.Contains(changes, c => c is RemovePlannedActivityCodeCommand && ((RemovePlannedActivityCodeCommand)c).ValuePath == @"Root\Design");
                Assert.Equal(@"Root\Engineering", planned.GetCode(planned.Activities[new Guid(survey.Id)], ReservedCodeType.WbsCoding).Path());
            }
        }

        [Fact]
        public void PlanConverterTurnsAPlannedProjectBackIntoAModel()
        {
            IActivity survey, drawings;
            var model = SmallModel(out survey, out drawings);
            PlannedProject planned = new ProjectConverter(model.Project, false).Convert();

            IProject converted = new PlanConverter(planned).Convert();

            IActivity convertedDrawings = converted.Model.WbsTree.FindActivity(@"Design\Drawings");
            Assert.Equal(3, convertedDrawings.Duration);
            // Survey's name is reached through the dependency's information producer, which shows
            // that the link survived the round trip.
            Assert.Equal("Survey", convertedDrawings.Dependencies.Single().Information.Producer.Name);
            Assert.Equal("North", converted.Model.CodeTypes["Zone"]["North"].Value);
            Assert.Contains(converted.Model.WbsTree.FindActivity(@"Design\Survey"), converted.Model.CodeTypes["Zone"]["North"].Activities);

            // With BlockMilestone set to Yes on Survey, the converted model no longer has Survey,
            // while Drawings keeps its duration of 3.
            new ModifyPlannedActivityCodeCommand(new Guid(survey.Id), ReservedCodeType.BlockMilestone, "Yes").Execute(planned);
            IProject withMilestone = new PlanConverter(planned).Convert();
            Assert.Null(withMilestone.Model.WbsTree.Find(@"Design\Survey"));
            Assert.Equal(3, withMilestone.Model.WbsTree.FindActivity(@"Design\Drawings").Duration);

            // With Drawings given the same value, Loop, for both BlockFinish and Block, conversion
            // throws ArgumentOutOfRangeException.
            new ModifyPlannedActivityCodeCommand(new Guid(drawings.Id), ReservedCodeType.BlockFinish, "Loop").Execute(planned);
            new ModifyPlannedActivityCodeCommand(new Guid(drawings.Id), ReservedCodeType.Block, "Loop").Execute(planned);
            Assert.Throws<ArgumentOutOfRangeException>(() => new PlanConverter(planned).Convert());
        }

        [Fact]
        public void PlanProviderFactoryGivesTheNullProviderForAnUnknownName()
        {
            var cache = new ProjectProviderConfigCache();

            // The factory returns NullPlanProvider for a name it does not know, instead of
            // throwing; the second argument is null here.
            IPlanProvider provider = PlanProviderFactory.CreateProvider(cache.Config("No such provider"), null);

            Assert.IsType<NullPlanProvider>(provider);
        }
    }
}
