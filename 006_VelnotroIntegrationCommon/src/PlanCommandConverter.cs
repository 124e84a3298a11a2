/*
 * Replays the editor's model commands, in order, as planned project commands. Convert dispatches
 * each model command by its type to a handler for WBS headings, activities, dependencies, outputs,
 * resources, activity codes or project properties. Every planned command goes through Apply, which
 * runs it against the planned project at once and then appends it to the result list. Later
 * lookups therefore see the effect of earlier ones: finding an activity's Guid by its Id field,
 * finding existing relationships, and checking whether a heading exists. Values are always read
 * from the model as it stands, not from the command's before and after values.
 */
using System;
using System.Collections.Generic;
using Velnotro.Integration.Common.Planning;
using Velnotro.Integration.Common.Planning.Commands;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Integration.Common
{
    /// <summary>
    /// Turns the model commands recorded in the editor into the planned project commands that
    /// <see cref="PlanCommandWriter"/> writes. Each planned command is applied to the planned project as it
    /// is made, so the planned project follows the model; values are taken from the model as it stands.
    /// </summary>
    public class PlanCommandConverter
    {
        /// <summary>
        /// Names of the plan's user-defined fields that carry the model's activity id, description,
        /// inputs and outputs. GuidOf matches activities through the Id field.
        /// </summary>
        private const string IdUdf = "VelnoTro: Id";
        private const string DescriptionUdf = "VelnoTro: Description";
        private const string InputsUdf = "VelnoTro: Inputs";
        private const string OutputsUdf = "VelnoTro: Outputs";

        private readonly PlannedProject plannedProject;
        private readonly IList<ICommand> commands;
        private readonly bool useNativeWbs;
        /// <summary>
        /// Rebuilt on every call to Convert(), so a converter can be run again, but each run
        /// applies its commands to the same planned project again.
        /// </summary>
        private List<IPlannedProjectCommand> plannedCommands;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="plannedProject">The planned project the changes are made against.</param>
        /// <param name="commands">The model commands, in the order they were executed.</param>
        /// <param name="useNativeWbs">Whether the plan holds the WBS as WBS nodes, rather than as the WBS coding.</param>
        public PlanCommandConverter(PlannedProject plannedProject, IList<ICommand> commands, bool useNativeWbs)
        {
            this.plannedProject = plannedProject;
            this.commands = commands;
            this.useNativeWbs = useNativeWbs;
        }

        /// <summary>
        /// Converts the model commands.
        /// </summary>
        /// <returns>The planned project commands, in the order they must be written.</returns>
        public List<IPlannedProjectCommand> Convert()
        {
            // The list must exist before any Apply call, because Apply appends to it.
            plannedCommands = new List<IPlannedProjectCommand>();
            foreach (ICommand command in commands)
            {
                Convert(command);
            }
            return plannedCommands;
        }

        /// <summary>
        /// Applies and keeps the command; a user-defined field of a type the plan lacks first adds the type.
        /// </summary>
        private void Apply(IPlannedProjectCommand command)
        {
            var udf = command as ModifyPlannedActivityUdfCommand;
            // The recursive Apply puts the new field type both into the plan and into the output
            // ahead of the field command, so a writer that replays the list in order meets the
            // type first.
            if (udf != null && !plannedProject.UdfTypes.Contains(udf.Type))
            {
                Apply(new AddPlannedUdfTypeCommand(udf.Type));
            }
            command.Execute(plannedProject);
            plannedCommands.Add(command);
        }

        /// <summary>
        /// The checks are separate ifs, not an else-if chain, so a command that matches several
        /// types is converted once for each. A command that matches none produces nothing.
        /// </summary>
        private void Convert(ICommand command)
        {
            if (command is AddHeadingToWbsCommand)
                AddHeadings(((AddHeadingToWbsCommand)command).HeadingNode);

            if (command is AddActivityToWbsCommand)
                AddActivity(((AddActivityToWbsCommand)command).NewActivity);

            if (command is IWbsBranchCommand)
                Convert((IWbsBranchCommand)command);

            if (command is RenameWbsNodeCommand)
                Convert((RenameWbsNodeCommand)command);

            if (command is MoveWbsNodeCommand)
                Convert((MoveWbsNodeCommand)command);

            if (command is RemoveWbsNodeCommand)
                Convert((RemoveWbsNodeCommand)command);

            if (command is ModifyActivityPropertyCommand)
                ModifyActivity(((ModifyActivityPropertyCommand)command).Activity, ((ModifyActivityPropertyCommand)command).Name);

            if (command is ModifyActivityProgressCommand)
                Convert((ModifyActivityProgressCommand)command);

            if (command is AddDependencyToActivityCommand)
                SyncRelationships(((AddDependencyToActivityCommand)command).Activity);

            if (command is RemoveDependencyFromActivityCommand)
                SyncRelationships(((RemoveDependencyFromActivityCommand)command).Activity);

            if (command is ModifyDependencyPropertyCommand)
                SyncRelationships(((ModifyDependencyPropertyCommand)command).Dependency.Activity);

            if (command is AddOutputToActivityCommand)
                SyncOutputs(((AddOutputToActivityCommand)command).Activity, ((AddOutputToActivityCommand)command).Information);

            if (command is RemoveOutputFromActivityCommand)
                SyncOutputs(((RemoveOutputFromActivityCommand)command).Activity, ((RemoveOutputFromActivityCommand)command).Information);

            if (command is AddResponsibleEntityToModelCommand)
                AddResource(((AddResponsibleEntityToModelCommand)command).ResponsibleEntity);

            if (command is ModifyResponsibleEntityPropertyCommand)
                ModifyResource(((ModifyResponsibleEntityPropertyCommand)command).ResponsibleEntity);

            if (command is RemoveResponsibleEntityFromModelCommand)
                Apply(new RemovePlannedResourceCommand(ResourceGuid(((RemoveResponsibleEntityFromModelCommand)command).ResponsibleEntity)));

            if (command is AddCodeTypeToModelCommand)
                Apply(new AddPlannedActivityCodeTypeCommand(((AddCodeTypeToModelCommand)command).CodeType.Name));

            if (command is RemoveCodeTypeFromModelCommand)
                Apply(new RemovePlannedActivityCodeTypeCommand(((RemoveCodeTypeFromModelCommand)command).CodeType.Name));

            if (command is RenameCodeTypeInModelCommand)
                Apply(new RenamePlannedActivityCodeTypeCommand(((RenameCodeTypeInModelCommand)command).Name, ((RenameCodeTypeInModelCommand)command).Rename));

            if (command is AddValueToCodeTypeCommand)
                Apply(new AddPlannedActivityCodeCommand(((AddValueToCodeTypeCommand)command).Name, ((AddValueToCodeTypeCommand)command).ValuePath));

            if (command is RemoveValueFromCodeTypeCommand)
                Convert((RemoveValueFromCodeTypeCommand)command);

            if (command is AddActivityToCodeValueCommand)
                Convert((AddActivityToCodeValueCommand)command);

            if (command is RemoveActivityFromCodeValueCommand)
                Convert((RemoveActivityFromCodeValueCommand)command);

            if (command is ModifyProjectPropertyCommand)
                Apply(new ModifyPlannedProjectPropertyCommand(plannedProject.Guid, ((ModifyProjectPropertyCommand)command).Name, ((ModifyProjectPropertyCommand)command).Value));

            // Only the Modeller property of the model reaches the plan, where it becomes the
            // project's Author. Other model properties are dropped.
            if (command is ModifyModelPropertyCommand && ((ModifyModelPropertyCommand)command).Name == "Modeller")
                Apply(new ModifyPlannedProjectPropertyCommand(plannedProject.Guid, "Author", ((ModifyModelPropertyCommand)command).Value));
        }

        #region WBS

        /// <summary>
        /// Two passes: every heading and activity in the branch is added first, and relationships
        /// are synced only after that. SyncRelationships skips producers that are not yet in the
        /// plan, so syncing during the first pass would miss links between activities later in the
        /// same branch.
        /// </summary>
        private void Convert(IWbsBranchCommand command)
        {
            foreach (IWbsNode node in command.CopyOfWbsNodes)
            {
                AddHeadings(node);
                foreach (IActivity activity in node.DescendantActivities())
                {
                    AddActivity(activity);
                }
            }
            foreach (IWbsNode node in command.CopyOfWbsNodes)
            {
                foreach (IActivity activity in node.DescendantActivities())
                {
                    SyncActivityRelationships(activity);
                }
            }
        }

        private void Convert(RenameWbsNodeCommand command)
        {
            // Renaming an activity only changes its planned name. Renaming a heading changes its
            // path, so the heading is rebuilt at the new path and the old path is removed.
            if (command.WbsNode.Value is IActivity)
            {
                Apply(new ModifyPlannedActivityPropertyCommand(GuidOf((IActivity)command.WbsNode.Value), "Name", command.Name));
            }
            else
            {
                // The old path is built from the parent's path and the name before the rename,
                // because the node itself already carries the new name.
                RelocateHeading(ChildPath(command.WbsNode.Parent, command.PreviousName), command.WbsNode);
            }
        }

        private void Convert(MoveWbsNodeCommand command)
        {
            if (command.WbsNode.Value is IActivity)
            {
                PlaceActivity((IActivity)command.WbsNode.Value);
            }
            else
            {
                // For a move, the name is unchanged but the parent differs, so the old path comes
                // from the previous parent.
                RelocateHeading(ChildPath(command.PreviousParent, command.WbsNode.Value.Name), command.WbsNode);
            }
        }

        private void Convert(RemoveWbsNodeCommand command)
        {
            WbsNodeRemover remover = command.WbsNodeRemover;
            foreach (IActivity activity in remover.RemovedActivities)
            {
                Apply(new RemovePlannedActivityCommand(GuidOf(activity)));
            }
            foreach (IDependency dependency in remover.RemovedDependencies)
            {
                // A dependency whose consumer was itself removed is skipped, since that activity
                // is already gone from the plan. Surviving consumers are resynced so that links to
                // removed producers are dropped.
                if (!remover.RemovedActivities.Contains(dependency.Activity))
                {
                    SyncRelationships(dependency.Activity);
                }
            }
            if (!(remover.RemovedWbsNode.Value is IActivity))
            {
                RemoveHeading(ChildPath(remover.Parent, remover.RemovedWbsNode.Value.Name));
            }
        }

        /// <summary>
        /// Adds the heading and the headings beneath it.
        /// </summary>
        private void AddHeadings(IWbsNode heading)
        {
            // Activity nodes are skipped here. AddActivity and PlaceActivity put them under their
            // headings.
            if (heading.Value is IActivity)
            {
                return;
            }
            if (useNativeWbs)
            {
                // In the native WBS the heading is added under its parent's path at the same
                // position it has among its siblings.
                Apply(new AddNativeWbsNodeCommand(heading.Parent.Path, heading.Label, heading.Value.Name, heading.Parent.Children.IndexOf(heading)));
            }
            else
            {
                Apply(new AddPlannedActivityCodeCommand(ReservedCodeType.WbsCoding, CodePath(heading.Path)));
            }
            // Children are added after their parent, so each heading's parent already exists when
            // it is added.
            foreach (IWbsNode child in heading.Children)
            {
                AddHeadings(child);
            }
        }

        /// <summary>
        /// Moves a heading from its old path to where it stands now, taking its activities with it.
        /// </summary>
        private void RelocateHeading(string oldPath, IWbsNode heading)
        {
            // The order matters: the new heading is added first, the activities are moved onto it,
            // and only then is the old heading removed, so activities always have a heading to sit
            // under.
            AddHeadings(heading);
            foreach (IActivity activity in heading.DescendantActivities())
            {
                PlaceActivity(activity);
            }
            RemoveHeading(oldPath);
        }

        private void RemoveHeading(string path)
        {
            if (useNativeWbs)
            {
                // Removal is skipped when the path is not in the plan. This covers a heading that
                // was never added or was already removed.
                if (plannedProject.WbsNodes.Contains(path))
                {
                    Apply(new RemoveNativeWbsNodeCommand(path));
                }
            }
            else if (plannedProject.ActivityCodeTypes.Contains(ReservedCodeType.WbsCoding)
                     && plannedProject.ActivityCodeTypes[ReservedCodeType.WbsCoding].Contains(CodePath(path)))
            {
                Apply(new RemovePlannedActivityCodeCommand(ReservedCodeType.WbsCoding, CodePath(path)));
            }
        }

        /// <summary>
        /// Puts the activity under its heading in the plan.
        /// </summary>
        private void PlaceActivity(IActivity activity)
        {
            // An activity is placed under the path of its parent heading. A top-level activity
            // gets the empty path, which the coding maps to the Root value.
            string parentPath = activity.WbsNode.Parent.Path;
            if (useNativeWbs)
            {
                Apply(new ModifyPlannedActivityPropertyCommand(GuidOf(activity), "Wbs", parentPath));
            }
            else
            {
                Apply(new ModifyPlannedActivityCodeCommand(GuidOf(activity), ReservedCodeType.WbsCoding, CodePath(parentPath)));
            }
        }

        private static string ChildPath(IWbsNode parent, string name)
        {
            // For example, a parent path of "" with name "B" gives "B", while a parent path of "A"
            // gives "A", the separator, then "B".
            return parent.Path == string.Empty ? name : parent.Path + WbsTree.PathSeperator + name;
        }

        /// <summary>
        /// Gets the value path of the WBS coding for a WBS path, under its Root value.
        /// </summary>
        private static string CodePath(string wbsPath)
        {
            // For example, "" maps to Root itself, and "A" maps to Root, the separator, then "A".
            // This keeps the whole WBS coding under one top value.
            return wbsPath == string.Empty ? ReservedCodeValue.Root : ReservedCodeValue.Root + WbsTree.PathSeperator + wbsPath;
        }

        #endregion

        #region Activities

        private void AddActivity(IActivity activity)
        {
            Guid guid = GuidOf(activity);
            // The Guid is fetched once and reused, and the Id field is written straight after the
            // add. That way the later GuidOf calls in PlaceActivity and ModifyActivity can match
            // the new activity through its Id field instead of making another new Guid.
            Apply(new AddPlannedActivityCommand(activity.Name, activity.Type, activity.Duration, guid));
            Apply(new ModifyPlannedActivityUdfCommand(guid, IdUdf, activity.Id));
            PlaceActivity(activity);
            // Name, Type and Duration already travel with the add command. These are the remaining
            // properties to copy.
            foreach (string property in new[] { "Description", "Category", "Stage", "Responsibility", "EstimatedEffort", "ExternalId", "TimeConstraint" })
            {
                ModifyActivity(activity, property);
            }
        }

        private void ModifyActivity(IActivity activity, string property)
        {
            Guid guid = GuidOf(activity);
            switch (property)
            {
                case "Name":
                case "Duration":
                case "Type":
                case "EstimatedEffort":
                case "ExternalId":
                case "TimeConstraint":
                case "Scheduled":
                case "Earliest":
                case "Latest":
                    // These properties are copied by reflection under the same name as the model
                    // property, so the names here must match the activity's public properties.
                    // Property names not listed in any case are ignored.
                    Apply(new ModifyPlannedActivityPropertyCommand(guid, property, activity.GetType().GetProperty(property).GetValue(activity, null)));
                    break;
                case "Responsibility":
                    Apply(new ModifyPlannedActivityPropertyCommand(guid, "Resource", ResourceGuid(activity.Responsibility)));
                    break;
                case "Description":
                    Apply(new ModifyPlannedActivityUdfCommand(guid, DescriptionUdf, activity.Description));
                    break;
                case "Category":
                    Apply(new ModifyPlannedActivityCodeCommand(guid, ReservedCodeType.ActivityCategory, activity.Category.ToString()));
                    break;
                case "Stage":
                    // An activity with no stage clears the planned stage code by writing null.
                    Apply(new ModifyPlannedActivityCodeCommand(guid, ReservedCodeType.Stage, activity.Stage == NamedType.None ? null : activity.Stage.Name));
                    break;
            }
        }

        private void Convert(ModifyActivityProgressCommand command)
        {
            Guid guid = GuidOf(command.Activity);
            Apply(new ModifyPlannedActivityPropertyCommand(guid, "PercentComplete", command.Activity.PercentComplete));
            Apply(new ModifyPlannedActivityPropertyCommand(guid, "Actual", command.Activity.Actual));
        }

        /// <summary>
        /// Gets the plan's identifier of an activity: its own id where that is a Guid, else the planned activity
        /// that carries its id, else a new one.
        /// </summary>
        private Guid GuidOf(IActivity activity)
        {
            Guid guid;
            // This lookup scans every planned activity, so its cost grows with the plan. If
            // nothing matches, the new Guid is not stored anywhere, so each call for that activity
            // returns a different Guid until an activity carrying its Id field exists in the plan.
            if (Guid.TryParse(activity.Id, out guid))
            {
                return guid;
            }
            foreach (PlannedActivity plannedActivity in plannedProject.Activities)
            {
                if (plannedProject.GetUdf(plannedActivity, IdUdf) == activity.Id)
                {
                    return plannedActivity.Guid;
                }
            }
            return Guid.NewGuid();
        }

        #endregion

        #region Relationships

        /// <summary>
        /// Writes the producer's outputs and brings the relationships of the output's consumers into step.
        /// </summary>
        private void SyncOutputs(IActivity producer, IInformationFlow output)
        {
            // The producer's whole output list is rewritten, not just the added or removed flow.
            // Each consumer of that flow then gains or loses its link to the producer.
            Apply(new ModifyPlannedActivityUdfCommand(GuidOf(producer), OutputsUdf, JoinIds(producer.Outputs)));
            foreach (IActivity consumer in output.Consumers)
            {
                SyncRelationships(consumer);
            }
        }

        private void SyncActivityRelationships(IActivity activity)
        {
            Apply(new ModifyPlannedActivityUdfCommand(GuidOf(activity), OutputsUdf, JoinIds(activity.Outputs)));
            SyncRelationships(activity);
        }

        /// <summary>
        /// Writes the consumer's inputs and makes its planned predecessor relationships match its dependencies.
        /// </summary>
        private void SyncRelationships(IActivity consumer)
        {
            Guid consumerGuid = GuidOf(consumer);
            // An activity not yet in the plan is skipped. The two-pass branch conversion relies on
            // this.
            PlannedActivity successor = plannedProject.Activities[consumerGuid];
            if (successor == null)
            {
                return;
            }

            var inputs = new List<IInformationFlow>();
            var predecessorToDependencyMap = new Dictionary<PlannedActivity, IDependency>();
            foreach (IDependency dependency in consumer.Dependencies)
            {
                inputs.Add(dependency.Information);
                IActivity producer = dependency.Information.Producer;
                PlannedActivity predecessor = producer == null ? null : plannedProject.Activities[GuidOf(producer)];
                // Only the first dependency on each producer is kept, so its type and lag decide
                // the relationship. Producers that are missing or not yet planned add an input id
                // but no relationship.
                if (predecessor != null && !predecessorToDependencyMap.ContainsKey(predecessor))
                {
                    predecessorToDependencyMap.Add(predecessor, dependency);
                }
            }
            Apply(new ModifyPlannedActivityUdfCommand(consumerGuid, InputsUdf, JoinIds(inputs)));

            // The loop runs over a copy because Apply removes relationships from the live
            // collection while it is being walked.
            foreach (PlannedRelationship relationship in new List<PlannedRelationship>(plannedProject.Relationships))
            {
                if (relationship.Successor == successor && !predecessorToDependencyMap.ContainsKey(relationship.Predecessor))
                {
                    Apply(new RemovePlannedRelationshipCommand(relationship.Predecessor.Guid, consumerGuid));
                }
            }

            foreach (KeyValuePair<PlannedActivity, IDependency> pair in predecessorToDependencyMap)
            {
                PlannedRelationship relationship = plannedProject.Relationships.Find(pair.Key, successor);
                if (relationship == null)
                {
                    Apply(new AddPlannedRelationshipCommand(pair.Key.Guid, consumerGuid, pair.Value.Type));
                    // The relationship is looked up again after the add so that the lag check
                    // below compares against the relationship that was just created.
                    relationship = plannedProject.Relationships.Find(pair.Key, successor);
                }
                else if (relationship.Type != pair.Value.Type)
                {
                    Apply(new ModifyPlannedRelationshipPropertyCommand(pair.Key.Guid, consumerGuid, "Type", pair.Value.Type));
                }
                if (relationship.Lag != pair.Value.Lag)
                {
                    Apply(new ModifyPlannedRelationshipPropertyCommand(pair.Key.Guid, consumerGuid, "Lag", pair.Value.Lag));
                }
            }
        }

        private static string JoinIds(IEnumerable<IInformationFlow> informationFlows)
        {
            var ids = new List<string>();
            foreach (IInformationFlow information in informationFlows)
            {
                ids.Add(information.Id);
            }
            // Flow ids are joined with the plan's list separator. No flows give an empty string,
            // which clears the field.
            return string.Join(PlannedProject.ListSeperator.ToString(), ids.ToArray());
        }

        #endregion

        #region Resources and codes

        private void AddResource(IResponsibleEntity entity)
        {
            Apply(new AddPlannedResourceCommand(ResourceName(entity), ResourceGuid(entity)));
            Apply(new ModifyPlannedResourcePropertyCommand(ResourceGuid(entity), "DayRate", entity.DayRate));
        }

        private void ModifyResource(IResponsibleEntity entity)
        {
            Apply(new ModifyPlannedResourcePropertyCommand(ResourceGuid(entity), "Name", ResourceName(entity)));
            Apply(new ModifyPlannedResourcePropertyCommand(ResourceGuid(entity), "DayRate", entity.DayRate));
        }

        private static string ResourceName(IResponsibleEntity entity)
        {
            // The resource name combines discipline, company and person, so changing any one of
            // them goes through ModifyResource as a rename.
            return PlannedResource.FormatName(entity.Discipline.Name, entity.Company.Name, entity.Person.Name);
        }

        private static Guid ResourceGuid(IResponsibleEntity entity)
        {
            Guid guid;
            // An entity whose id is not a Guid is mapped to Guid.Empty, so all such entities share
            // that one resource identifier.
            return Guid.TryParse(entity.Id, out guid) ? guid : Guid.Empty;
        }

        private void Convert(RemoveValueFromCodeTypeCommand command)
        {
            Apply(new RemovePlannedActivityCodeCommand(command.CodeType.Name, command.CodeValue.Path()));
        }

        private void Convert(AddActivityToCodeValueCommand command)
        {
            Apply(new ModifyPlannedActivityCodeCommand(GuidOf(command.Activity), command.CodeValue.CodeType.Name, command.CodeValue.Path()));
        }

        private void Convert(RemoveActivityFromCodeValueCommand command)
        {
            // Writing null clears the activity's value for that code type. The value itself stays
            // in the plan.
            Apply(new ModifyPlannedActivityCodeCommand(GuidOf(command.Activity), command.CodeValue.CodeType.Name, null));
        }

        #endregion
    }
}
