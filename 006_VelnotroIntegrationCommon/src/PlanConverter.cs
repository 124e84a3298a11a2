/*
 * Converts a PlannedProject into a Project model in one pass. Convert runs a fixed chain of steps
 * that share state through the fields below. The first steps pick the activities and relationships
 * that can be converted. Later steps build calendars, stages, responsible entities, activities,
 * information flows, dependencies, blocks, code types and the WBS tree. Each later step looks up
 * what an earlier one created: stages, entities and calendars by key or name, converted activities
 * through the two activity maps, and information flows through the single placeholder document.
 * Calling the steps in any other order breaks those lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotro.Common.Logging;
using Velnotro.Integration.Common.Planning;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Integration.Common
{
    /// <summary>
    /// Holds a single PlannedProject; each call to Convert starts a new Project and rebuilds every
    /// working field from it.
    /// </summary>
    public class PlanConverter
    {
        private readonly PlannedProject plannedProject;
        private Project project;
        /// <summary>
        /// Every planned activity except the block milestones; set by ProcessActivities and used as
        /// the filter by all later steps.
        /// </summary>
        private PlannedActivities convertableActivities;
        /// <summary>
        /// Activities that carry the "Yes" value of the BlockMilestone code; left out of conversion
        /// and stood in for by their related activity when relationships are processed.
        /// </summary>
        private PlannedActivities blockMilestones;
        /// <summary>
        /// The one placeholder document that ConvertInformation attaches to every information flow
        /// it creates.
        /// </summary>
        private Document unknownDocument;

        /// <summary>
        /// Holds only activities that ConvertActivity finished, so an activity whose conversion
        /// threw is missing from this map and from the reverse map.
        /// </summary>
        private Dictionary<PlannedActivity, Activity> convertableActivityToActivityMap;
        private Dictionary<IActivity, PlannedActivity> activityToConvertableActivityMap;
        /// <summary>
        /// Relationships whose ends are both convertable, some with a related activity in place of
        /// a block milestone predecessor.
        /// </summary>
        private PlannedRelationships convertableRelationships;
        private static readonly ILogger log = Logger.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Relationships already turned into dependencies by ConvertInput;
        /// ConvertMissingInformation handles the rest of convertableRelationships.
        /// </summary>
        private PlannedRelationships convertedRelationships;

        public PlanConverter(PlannedProject plannedProject)
        {
            this.plannedProject = plannedProject;
        }

        /// <summary>
        /// Runs the steps in dependency order. Calendars come before responsible entities, which
        /// look calendars up by name. Stages and entities come before activities, which look both
        /// up. Activities come before everything that reads the activity maps. Documents come
        /// before relationships, because new information flows need the placeholder document. Any
        /// exception that escapes a step is logged and rethrown, so no partly built project is
        /// returned.
        /// </summary>
        public IProject Convert()
        {
            project = new Project();
            try
            {
                ProcessActivities();
                ProcessRelationships();
                ConvertProjectProperties();
                ConvertCalendars();
                ConvertStages();
                ConvertResponsibleEntities();
                ConvertActivities();
                ConvertDocuments();
                ConvertRelationships();
                ConvertBlocks();
                ConvertCodeTypes();
                // A planned WBS node tree is used when it has a root; otherwise the tree is built
                // from the "WBS Coding" activity code, if present.
                if (plannedProject.WbsNodes.Root == null)
                {
                    ConvertWbsTreeFromActivityCodes();
                }
                else
                {
                    ConvertWbsTreeFromWbsNodes();
                }
            }
            catch (Exception e)
            {
                log.Error("An unhandled exception occured in the Convert process: {0}", e, e.Message);
                throw;
            }
            return project;
        }

        /// <summary>
        /// Copies the planned WBS headings into the model tree, then hangs each convertable
        /// activity under the heading at its WBS node's path. Headings are found by path with
        /// WbsTree.Find, so each parent must already be added when its child is reached; the loop
        /// walks the nodes in SortByPathAndPosition order for this.
        /// </summary>
        private void ConvertWbsTreeFromWbsNodes()
        {
            var plannedWbsNodes = plannedProject.WbsNodes;
            var sortedWbsNodes = plannedWbsNodes.SortByPathAndPosition();
            foreach (var plannedWbsNode in sortedWbsNodes)
            { 
                // The model tree already has its own root, so the planned root is skipped and its
                // children go under the model root.
                if (plannedWbsNode != plannedWbsNodes.Root)
                {
                    var path = plannedWbsNodes.Path(plannedWbsNode.ParentId);
                    var parent = (WbsNode) project.Model.WbsTree.Find(path);
                    var node = new WbsNode(plannedWbsNode.Name);
                    // IsSummary is copied only when the new node's Value is a Heading.
                    var heading = node.Value as Heading;
                    if (heading != null)
                    {
                        heading.IsSummary = plannedWbsNode.IsSummary;
                    }
                    parent.Children.Add(node);
                }
            }
            // Runs after all headings exist so that every activity's path can be resolved.
            foreach (var plannedActivity in convertableActivities)
            {
                var path = plannedWbsNodes.Path(plannedActivity.WbsNode.Id);
                var activity = convertableActivityToActivityMap[plannedActivity];
                var node = new WbsNode(activity);
                var parent = (WbsNode)project.Model.WbsTree.Find(path);
                parent.Children.Add(node);
            }
        }

        /// <summary>
        /// Converts every activity code type except those whose names appear in
        /// ReservedCodeType.All.
        /// </summary>
        private void ConvertCodeTypes()
        {
            foreach (var codeType in plannedProject.ActivityCodeTypes)
            {
                var code = ReservedCodeType.All.Contains(codeType.Name);
                if (code == false)
                {
                    ConvertCodeType(codeType);
                }
            }
        }

        private void ConvertCodeType(PlannedActivityCodeType plannedActivityCodeType)
        {
            var codeType = new CodeType(plannedActivityCodeType.Name);
            ConvertCodeValues(plannedActivityCodeType.Values, codeType, null);
            project.Model.CodeTypes.Add(codeType);
        }

        /// <summary>
        /// Recursively copies a value hierarchy. A value keeps only the activities that are
        /// convertable, mapped to their converted Activity. Its children are built before the value
        /// itself is attached. Top-level values (parent null) go straight into the code type;
        /// nested ones are added to their parent value.
        /// </summary>
        private void ConvertCodeValues(PlannedActivityCodeValues plannedActivityCodeValues, CodeType codeType, CodeValue parent)
        {
            foreach (var plannedActivityCodeValue in plannedActivityCodeValues)
            {
                var codeValue = new CodeValue(plannedActivityCodeValue.Description, codeType);
                foreach (var plannedActivity in plannedActivityCodeValue.Activities)
                {
                    if (convertableActivities.Contains(plannedActivity))
                    {
                        var activity = convertableActivityToActivityMap[plannedActivity];
                        codeValue.AddActivity(activity);
                    }
                }
                ConvertCodeValues(plannedActivityCodeValue.Children, codeType, codeValue);
                if (parent == null)
                {
                    codeType.Values.Add(codeValue);
                }
                else
                {
                    parent.AddChild(codeValue);
                }
            }
        }

        /// <summary>
        /// Keeps a relationship only when its successor is convertable. A convertable predecessor
        /// keeps the relationship as it is. Otherwise the predecessor is swapped for the activity
        /// named by its RelatedId, and the relationship is kept only if that activity is
        /// convertable. Relationships whose successor is a block milestone are dropped.
        /// </summary>
        private void ProcessRelationships()
        {
            convertableRelationships = new PlannedRelationships();
            foreach (var r in plannedProject.Relationships)
            {
                if (convertableActivities.Contains(r.Successor))
                {
                    if (convertableActivities.Contains(r.Predecessor))
                    {
                        convertableRelationships.Add(r);
                    }
                    else
                    {
                        var relatedPredecessor = FindRelatedActivity(r.Predecessor);
                        if (convertableActivities.Contains(relatedPredecessor))
                        {
                            // The copy keeps the original Id, Type and Lag, so later lookups by
                            // predecessor and successor find it under the related activity.
                            var convertableRelationship = new PlannedRelationship(r.Id, relatedPredecessor, r.Successor, r.Type);
                            convertableRelationship.Lag = r.Lag;
                            convertableRelationships.Add(convertableRelationship);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds blocks only when both the "Block Finish" and "Block" code types exist. Each
        /// "Block Finish" value names a block. The first activity carrying it supplies the block id
        /// and is the finish end for the duration. The "Block" value with the same description
        /// lists the block's members.
        /// </summary>
        private void ConvertBlocks()
        {
            var activityCodeTypes = plannedProject.ActivityCodeTypes;
            if (activityCodeTypes.Contains("VelnoTro: Block Finish") == false)
            {
                return;
            }
            if (activityCodeTypes.Contains("VelnoTro: Block") == false)
            {
                return;
            }
            var blockFinishActivityCodeType = activityCodeTypes["VelnoTro: Block Finish"];
            var blockActivityCodeType = activityCodeTypes["VelnoTro: Block"];

            foreach (var blockFinishActivityCodeValue in blockFinishActivityCodeType.Values)
            {
                foreach (var blockFinishActivity in blockFinishActivityCodeValue.Activities)
                {
                    var id = blockFinishActivity.Guid.ToString();
                    var name = blockFinishActivityCodeValue.Description;
                    var blockActivityCodeValue = blockActivityCodeType.Values[name];
                    var duration = ConvertBlockDuration(id, name);
                    ConvertBlock(id, name, duration, blockActivityCodeValue.Activities);
                    // Only the first finish activity of a value is used; a value with no
                    // activities makes no block.
                    break;
                }
            }
        }

        /// <summary>
        /// Gets a block's duration from the lag of the planned relationship that runs from the
        /// block's start milestone to its finish milestone. The start milestone is the first
        /// activity carrying the "Block Start" value of the same name. Example: a start linked to
        /// the finish with lag 10 gives 10. With no start activity or no such relationship the
        /// result is 0. The search covers all planned relationships, not just the convertable ones,
        /// because both milestones are normally left out of conversion.
        /// </summary>
        private int ConvertBlockDuration(string id, string name)
        {
            var blockFinishActivityGuid = new Guid(id);

            var blockStartActivityCodeType = plannedProject.ActivityCodeTypes["VelnoTro: Block Start"];
            var blockStartActivityCodeValue = blockStartActivityCodeType.Values[name];

            var blockStartActivityGuid = Guid.Empty;
            foreach (var activity in blockStartActivityCodeValue.Activities)
            {
                blockStartActivityGuid = activity.Guid;
                break;
            }
            if (blockStartActivityGuid == Guid.Empty)
            {
                return 0;
            }
            var blockStartActivity = plannedProject.Activities[blockStartActivityGuid];
            var blockFinishActivity = plannedProject.Activities[blockFinishActivityGuid];
            var planRelationship = plannedProject.Relationships.Find(blockStartActivity, blockFinishActivity);

            if (planRelationship == null)
            {
                return 0;
            }
            return planRelationship.Lag;
        }

        /// <summary>
        /// Keeps only the members that were converted, and creates a block only when at least two
        /// remain, because a block of one or no activities is not added.
        /// </summary>
        private void ConvertBlock(string id, string name, int duration, IEnumerable<PlannedActivity> blockActivities)
        {
            var blockActivities2 = new List<IActivity>();
            foreach (var blockActivity in blockActivities)
            {
                if (convertableActivities.Contains(blockActivity))
                {
                    var activity = convertableActivityToActivityMap[blockActivity];
                    blockActivities2.Add(activity);
                }
            }
            if (blockActivities2.Count > 1)
            {
                var block = new Block(id, ClassificationType.Important, blockActivities2);
                block.Name = name;
                block.Duration = duration;
                project.ModelSequence.Blocks.Add(block);
            }
        }

        /// <summary>
        /// Creates the single Unspecified document named DifferenceEngine.UnknownText, which every
        /// information flow made afterwards refers to.
        /// </summary>
        private void ConvertDocuments()
        {
            unknownDocument = new Document();
            unknownDocument.Name = DifferenceEngine.UnknownText;
            unknownDocument.Type = DocumentType.Unspecified;
            project.Model.Documents.Add(unknownDocument);
        }

        /// <summary>
        /// Outputs must be created before inputs so ConvertInput can find each input's producer.
        /// ConvertMissingInformation runs last because it needs the convertedRelationships set that
        /// ConvertInputs fills.
        /// </summary>
        private void ConvertRelationships()
        {
            convertedRelationships = new PlannedRelationships();
            ConvertOutputs();
            ConvertInputs();
            ConvertMissingInformation();
        }

        /// <summary>
        /// Turns each convertable relationship that no input covered into a dependency. The
        /// dependency goes from the predecessor's first output, and a fresh Guid-named output is
        /// made first when the predecessor has none. The relationship's own type and lag are kept.
        /// A failure is logged and the loop moves on to the next relationship.
        /// </summary>
        private void ConvertMissingInformation()
        {
            foreach (var convertableRelationship in convertableRelationships)
            {
                try
                {
                    if (convertedRelationships.Contains(convertableRelationship) == false)
                    {
                        var predecessor = convertableActivityToActivityMap[convertableRelationship.Predecessor];
                        if (predecessor.Outputs.Count == 0)
                        {
                            var outputId = Guid.NewGuid().ToString();
                            ConvertOutput(predecessor, outputId);
                        }
                        var output = predecessor.Outputs[0];
                        AddConnectedInput(convertableRelationship.Successor, output, convertableRelationship.Type, convertableRelationship.Lag);
                    }
                }
                catch (Exception e)
                {
                    log.Error("Unable to convert missing information for predecessor {0} to successor {1} reason: {2}", e, convertableRelationship.Activities.Predecessor.Name, convertableRelationship.Activities.Successor.Name, e.Message);
                }
            }
        }

        /// <summary>
        /// The "Inputs" UDF value of each convertable activity is split into information ids; each
        /// id is converted on its own so one bad id does not stop the rest.
        /// </summary>
        private void ConvertInputs()
        {
            var inputUdfType = plannedProject.UdfTypes.Find("VelnoTro: Inputs");
            foreach (var plannedActivity in convertableActivities)
            {
                var inputs = plannedActivity.UdfValueMap.Split(inputUdfType);
                foreach (var input in inputs)
                {
                    try
                    {
                        ConvertInput(plannedActivity, input);
                    }
                    catch (Exception e)
                    {
                        log.Error("Unable to convert input {0} for activity {1} reason: {2}", e, input, plannedActivity.Name, e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves an input id to a dependency. An id no output declared is created here without a
        /// producer and becomes a disconnected input. Otherwise the input is kept only when a
        /// convertable relationship runs from its producer to this consumer. It then takes that
        /// relationship's type and lag, and the relationship is recorded as covered so
        /// ConvertMissingInformation skips it.
        /// </summary>
        private void ConvertInput(PlannedActivity plannedConsumer, string inputId)
        {
            if (InformationExists(inputId) == false)
            {
                ConvertInformation(inputId);
            }
            var input = project.Model.Information[inputId];
            var producer = input.Producer;
            if (producer == null)
            {
                AddDisconnectedInput(plannedConsumer, input);
                return;
            }
            var plannedProducer = activityToConvertableActivityMap[producer];
            var plannedRelationship = convertableRelationships.Find(plannedProducer, plannedConsumer);
            if (plannedRelationship == null)
            {
                IgnoreInputThatHasHadItsRelationshipRemoved();
                return;
            }
            AddConnectedInput(plannedConsumer, input, plannedRelationship.Type, plannedRelationship.Lag);

            if (convertedRelationships.Contains(plannedRelationship) == false)
            {
                convertedRelationships.Add(plannedRelationship);
            }
        }

        /// <summary>
        /// Named so the dropped case reads clearly at the call site; an input whose producer has no
        /// convertable relationship to the consumer leaves no dependency.
        /// </summary>
        private static void IgnoreInputThatHasHadItsRelationshipRemoved()
        {
            // do nothing, i.e. ignore that this input existed
        }

        /// <summary>
        /// The predecessor check runs before AddDependency, so only the first dependency on a given
        /// producer gets the real lag. Any later one gets DifferenceEngine.UnknownInteger. Example:
        /// B consumes two outputs of A, linked with lag 3; the first dependency has lag 3 and the
        /// second UnknownInteger.
        /// </summary>
        private void AddConnectedInput(PlannedActivity plannedConsumer, IInformationFlow input, DependencyType type, int lag)
        {
            var consumer = convertableActivityToActivityMap[plannedConsumer];
            var existingDependency = consumer.Predecessors.Contains(input.Producer);
            var dependency = (Dependency)consumer.AddDependency(input, ClassificationType.Unclassified, type);
            dependency.Lag = existingDependency ? DifferenceEngine.UnknownInteger : lag;
        }

        /// <summary>
        /// A producerless input has no relationship to copy from, so both its type and lag are
        /// marked unknown.
        /// </summary>
        private void AddDisconnectedInput(PlannedActivity plannedConsumer, IInformationFlow input)
        {
            var consumer = (Activity) convertableActivityToActivityMap[plannedConsumer];
            var dependency = (Dependency)consumer.AddDependency(input, ClassificationType.Unclassified, DependencyType.Unknown);
            dependency.Lag = DifferenceEngine.UnknownInteger;
        }

        private bool InformationExists(string informationId)
        {
            return project.Model.Information.Contains(informationId);
        }

        /// <summary>
        /// Makes each convertable activity the producer of the information ids in its "Outputs" UDF
        /// value. A failure on one id is logged and the others are still tried.
        /// </summary>
        private void ConvertOutputs()
        {
            var outputUdfType = plannedProject.UdfTypes.Find("VelnoTro: Outputs");
            foreach (var plannedActivity in convertableActivities)
            {
                var outputs = plannedActivity.UdfValueMap.Split(outputUdfType);
                foreach (var output in outputs)
                {
                    try
                    {
                        ConvertOutput(plannedActivity, output);
                    }
                    catch (Exception e)
                    {
                        log.Error("Unable to convert output {0} for activity {1} reason: {2}", e, output, plannedActivity.Name, e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// An id that already exists keeps its first producer, so when two activities list the same
        /// output only the first one processed owns it.
        /// </summary>
        private void ConvertOutput(PlannedActivity plannedProducer, string outputId)
        {
            var producer = convertableActivityToActivityMap[plannedProducer];
            if (project.Model.Information.Contains(outputId) == false)
            {
                ConvertOutput(producer, outputId);
            }
        }

        /// <summary>
        /// Shared by ConvertOutputs and ConvertMissingInformation; creates the flow and registers
        /// it as the producer's output.
        /// </summary>
        private void ConvertOutput(Activity producer, string outputId)
        {
            var output = ConvertInformation(outputId);
            producer.AddOutput(output);
        }

        /// <summary>
        /// New flows get the unknown name and the placeholder document, which is why
        /// ConvertDocuments must have run before this is called.
        /// </summary>
        private InformationFlow ConvertInformation(string informationId)
        {
            var information = new InformationFlow(informationId);
            information.Name = DifferenceEngine.UnknownText;
            information.AddDocument(unknownDocument);
            project.Model.Information.Add(information);
            return information;
        }

        /// <summary>
        /// Builds headings from the "WBS Coding" code, which must have a value named "Root". The
        /// Root value itself becomes the model tree's existing root, its descendants become nested
        /// headings, and activities are attached afterwards. Without the code type or a Root value
        /// no headings are built and no activities are placed.
        /// </summary>
        private void ConvertWbsTreeFromActivityCodes()
        {
            var activityCodeTypes = plannedProject.ActivityCodeTypes;
            if (activityCodeTypes.Contains("VelnoTro: WBS Coding") == false)
            {
                return;
            }
            var activityCodeType = activityCodeTypes["VelnoTro: WBS Coding"];
            if (activityCodeType.Values.Count == 0)
            {
                return;
            }
            if (activityCodeType.Values.Contains("Root") == false)
            {
                return;
            }
            var activityCodeValue = activityCodeType.Values["Root"];
            foreach (var childActivityCodeValue in activityCodeValue.Children)
            {
                var child = ConvertWbsHeadingFromActivityCode(childActivityCodeValue);
                project.Model.WbsTree.Root.Children.Add(child);
            }

            AttachActivitiesToWbsTree();
        }

        /// <summary>
        /// Places each converted activity under the heading matching the path of the WBS value it
        /// carries, in WBS Label order within a value. Activities with no WBS code, or a null value
        /// for it, go directly under the root. Planned activities that are not in the map, such as
        /// block milestones or failed conversions, are skipped.
        /// </summary>
        private void AttachActivitiesToWbsTree()
        {
            var activityCodeType = plannedProject.ActivityCodeTypes["VelnoTro: WBS Coding"];
            var activityCodeValue = activityCodeType.Values["Root"];
            var allActivityCodeValues = activityCodeValue.AllValues;
            foreach (var codeValue in allActivityCodeValues)
            {
                var sorted = SortActivitiesByWbsLabel(codeValue.Activities);
                foreach (var convertableActivity in sorted)
                {
                    Activity activity;
                    if (convertableActivityToActivityMap.TryGetValue(convertableActivity, out activity) == false)
                    {
                        continue;
                    }
                    var path = codeValue.Path();
                    WbsNode parent;
                    if (path == "Root")
                    {
                        parent = project.Model.WbsTree.Root;
                    }
                    else
                    {
                        // Model headings sit below the tree root, so "Root" and the one separator
                        // character after it are cut off. Example: an 11-character path of "Root",
                        // a separator and "Design" keeps its last 6 characters, "Design".
                        var lengthOfRootToken = "Root".Length + 1;
                        var lengthOfPathWithoutRootToken = path.Length - lengthOfRootToken;
                        var pathWithoutRootToken = path.Substring(lengthOfRootToken, lengthOfPathWithoutRootToken);
                        parent = (WbsNode)project.Model.WbsTree.Find(pathWithoutRootToken);
                    }
                    var node = new WbsNode(activity);
                    parent.Children.Add(node);
                }
            }
            foreach (var plannedActivity in convertableActivities)
            {
                Activity activity;
                if (convertableActivityToActivityMap.TryGetValue(plannedActivity, out activity) == false)
                {
                    continue;
                }
                if (plannedActivity.ActivityCodeMap.Types.Contains(activityCodeType) == false)
                {
                    var node = new WbsNode(activity);
                    project.Model.WbsTree.Root.Children.Add(node);
                } else if (plannedActivity.ActivityCodeMap[activityCodeType] == null)
                {
                    var node = new WbsNode(activity);
                    project.Model.WbsTree.Root.Children.Add(node);
                }
            }
        }

        /// <summary>
        /// Without a "WBS Label" UDF type the order is left as given. Otherwise the activities come
        /// back ordered by label through a SortedDictionary. Missing labels and repeated labels are
        /// made unique with a six-digit counter that both cases share. Example: labels "A", "A", ""
        /// become "A", "A000001" and "MissingWbsLabel000002".
        /// </summary>
        private IEnumerable<PlannedActivity> SortActivitiesByWbsLabel(IEnumerable<PlannedActivity> plannedActivities)
        {
            if (plannedProject.UdfTypes.Contains("VelnoTro: WBS Label") == false)
            {
                return plannedActivities;
            }
            var activityMap = new SortedDictionary<string, PlannedActivity>();
            var wbsLabelUdfType = plannedProject.UdfTypes["VelnoTro: WBS Label"];
            var duplicatedLabelCount = 0;

            foreach (var plannedActivity in plannedActivities)
            {
                var wbsLabel = plannedActivity.UdfValueMap.Types.Contains(wbsLabelUdfType) ? plannedActivity.UdfValueMap[wbsLabelUdfType] : null;
                if (string.IsNullOrEmpty(wbsLabel))
                {
                    duplicatedLabelCount++;
                    wbsLabel = string.Format("MissingWbsLabel{0:000000}", duplicatedLabelCount);
                }
                else
                {
                    if (activityMap.ContainsKey(wbsLabel))
                    {
                        duplicatedLabelCount++;
                        wbsLabel = string.Format("{0}{1:000000}", wbsLabel, duplicatedLabelCount);
                    }
                }
                activityMap.Add(wbsLabel, plannedActivity);
            }
            return activityMap.Values;
        }

        /// <summary>
        /// Recursively turns a code value and its descendants into headings named by their
        /// descriptions; Tree is set on each heading before its children are added.
        /// </summary>
        private WbsNode ConvertWbsHeadingFromActivityCode(PlannedActivityCodeValue codeValue)
        {
            var heading = new WbsNode(codeValue.Description);
            heading.Tree = project.Model.WbsTree;
            foreach (var childActivityCodeValue in codeValue.Children)
            {
                heading.Children.Add(ConvertWbsHeadingFromActivityCode(childActivityCodeValue));
            }
            return heading;
        }

        /// <summary>
        /// Resets both maps on every run. A failing activity is logged and skipped, so it never
        /// enters the maps and later steps treat it as not converted.
        /// </summary>
        private void ConvertActivities()
        {
            convertableActivityToActivityMap = new Dictionary<PlannedActivity, Activity>();
            activityToConvertableActivityMap = new Dictionary<IActivity, PlannedActivity>();
            foreach (var convertableActivity in convertableActivities)
            {
                try
                {
                    ConvertActivity(convertableActivity);
                }
                catch (Exception e)
                {
                    log.Error("Unable to convert activity {0} reason: {1}", e, convertableActivity.Name, e.Message);
                }
            }
        }

        /// <summary>
        /// Builds one Activity. Its id is the "Id" UDF value when the activity has that UDF and the
        /// value is not empty; otherwise it is the activity's Guid string. Category, stage and
        /// responsibility are looked up in what earlier steps created. The activity joins both maps
        /// only after every property is set and it is added to the sequence, so a failure partway
        /// leaves it out of the maps.
        /// </summary>
        private void ConvertActivity(PlannedActivity convertableActivity)
        {
            var guid = convertableActivity.Guid.ToString();

            var id = guid;
            // Read with the indexer, so the "Id" UDF type has to be defined on the planned project
            // even when no activity uses it.
            var idType = plannedProject.UdfTypes["VelnoTro: Id"];
            if (convertableActivity.UdfValueMap.Types.Contains(idType))
            {
                id = convertableActivity.UdfValueMap[idType];
                if (id == string.Empty)
                {
                    id = convertableActivity.Guid.ToString();
                }
            }

            var activity = new Activity(convertableActivity.Name, id);
            activity.Category = ConvertActivityCategory(convertableActivity);

            var description = plannedProject.GetUdf(convertableActivity, "VelnoTro: Description");
            activity.Description = description ?? string.Empty;

            activity.Duration = convertableActivity.Duration;

            activity.PercentComplete = convertableActivity.PercentComplete;

            activity.EstimatedEffort = convertableActivity.EstimatedEffort;

            activity.Type = convertableActivity.Type;

            activity.Responsibility = ConvertActivityResponsiblility(convertableActivity.Resource);

            activity.Stage = ConvertActivityStage(convertableActivity);

            activity.TimeConstraint = convertableActivity.TimeConstraint.Clone();

            activity.ExternalId = convertableActivity.ExternalId;

            activity.Actual = convertableActivity.Actual.Clone();
            activity.Scheduled = convertableActivity.Scheduled.Clone();
            activity.Earliest = convertableActivity.Earliest.Clone();
            activity.Latest = convertableActivity.Latest.Clone();

            project.ModelSequence.Add(activity);
            convertableActivityToActivityMap.Add(convertableActivity, activity);
            activityToConvertableActivityMap.Add(activity, convertableActivity);
        }

        /// <summary>
        /// Follows the "RelatedId" UDF to another planned activity, returning null when the UDF is
        /// absent or empty or names no planned activity. Every branch inside the loop returns, so
        /// only the first UDF type that Find returns is looked at. The text must parse as a Guid;
        /// otherwise the Guid constructor throws.
        /// </summary>
        private PlannedActivity FindRelatedActivity(PlannedActivity activity)
        {
            var relatedIdUdfTypes = plannedProject.UdfTypes.Find("VelnoTro: RelatedId");
            if (relatedIdUdfTypes.Count == 0)
            {
                return null;
            }
            foreach (var relatedIdUdfType in relatedIdUdfTypes)
            {
                if (activity.UdfValueMap.Types.Contains(relatedIdUdfType) == false)
                {
                    return null;
                }
                var text = activity.UdfValueMap[relatedIdUdfType];
                if (string.IsNullOrEmpty(text))
                {
                    return null;
                }
                var guid = new Guid(text);
                if (plannedProject.Activities.Contains(guid) == false)
                {
                    return null;
                }
                return plannedProject.Activities[guid];
            }
            return null;
        }

        /// <summary>
        /// The stage is the description of the activity's "Project Stage" code. Only a non-empty
        /// description already added by ConvertStages is used; anything else gives NamedType.None.
        /// </summary>
        private NamedType ConvertActivityStage(PlannedActivity plannedActivity)
        {
            var code = plannedProject.GetCode(plannedActivity, "VelnoTro: Project Stage");
            if (code == null)
            {
                return NamedType.None;
            }
            var value = code.Description;
            if (string.IsNullOrEmpty(value))
            {
                return NamedType.None;
            }
            if (project.Model.Stages.Contains(value) == false)
            {
                return NamedType.None;
            }
            return project.Model.Stages[value];
        }

        /// <summary>
        /// Resources are matched by Guid string to the entities made by ConvertResponsibleEntities.
        /// A missing match is logged and replaced by ResponsibleEntity.None instead of failing the
        /// activity.
        /// </summary>
        private IResponsibleEntity ConvertActivityResponsiblility(PlannedResource resource)
        {
            if (resource == null)
            {
                return ResponsibleEntity.None;
            }
            var responsibleEntityId = resource.Guid.ToString();
            if (project.Model.ResponsibleEntities.Contains(responsibleEntityId) == false)
            {
                log.Error("Unable to convert activity responsiblility. Could not find a responsible entity matching resource guid '{0}'", responsibleEntityId);
                return ResponsibleEntity.None;
            }
            return project.Model.ResponsibleEntities[responsibleEntityId];
        }

        /// <summary>
        /// The "Activity Category" code description must match an ActivityCategory member name
        /// exactly, including case. A missing code, null description or unknown name gives Unknown.
        /// </summary>
        private ActivityCategory ConvertActivityCategory(PlannedActivity plannedActivity)
        {
            var code = plannedProject.GetCode(plannedActivity, "VelnoTro: Activity Category");
            if (code == null)
            {
                return ActivityCategory.Unknown;
            }
            var value = code.Description;
            if (value == null)
            {
                return ActivityCategory.Unknown;
            }
            if (Enum.IsDefined(typeof(ActivityCategory), value) == false)
            {
                return ActivityCategory.Unknown;
            }
            return (ActivityCategory)Enum.Parse(typeof (ActivityCategory), value);
        }

        /// <summary>
        /// Splits the planned activities into block milestones, marked with the "Yes" value of
        /// "BlockMilestone", and convertable activities, which are all the others. With no such
        /// code type or value, every activity is convertable.
        /// </summary>
        private void ProcessActivities()
        {
            blockMilestones = new PlannedActivities();
            if (plannedProject.ActivityCodeTypes.Contains("VelnoTro: BlockMilestone"))
            {
                var codeType =plannedProject.ActivityCodeTypes["VelnoTro: BlockMilestone"];
                if (codeType.Values.Contains("Yes"))
                {
                    var value = codeType.Values["Yes"];
                    blockMilestones = value.Activities;
                }
            }
            convertableActivities = new PlannedActivities();
            foreach (var plannedActivity in plannedProject.Activities)
            {
                if (blockMilestones.Contains(plannedActivity) == false)
                {
                    convertableActivities.Add(plannedActivity);
                }
            }
        }

        private void ConvertResponsibleEntities()
        {
            foreach (var resource in plannedProject.Resources)
            {
                ConvertResponsibleEntity(resource);
            }
        }

        /// <summary>
        /// Splits the resource name into three parts, taken in order as discipline, company and
        /// person. It adds each part to its model list once, then builds an entity keyed by the
        /// resource Guid. Any lookup that returns null falls back to NamedType.None. The calendar
        /// is found by name among the converted calendars, and a resource with no calendar keeps
        /// none.
        /// </summary>
        private void ConvertResponsibleEntity(PlannedResource resource)
        {
            var key = PlannedResource.ParseName(resource.Name);
            var disciplineText = key[0];
            var companyText = key[1];
            var personText = key[2];
            if (project.Model.People.Contains(personText) == false)
            {
                project.Model.People.Add(personText);
            }
            if (project.Model.Companies.Contains(companyText) == false)
            {
                project.Model.Companies.Add(companyText);
            }
            if (project.Model.Disciplines.Contains(disciplineText) == false)
            {
                project.Model.Disciplines.Add(disciplineText);
            }
            var id = resource.Guid.ToString();
            var discipline = project.Model.Disciplines[disciplineText] ?? NamedType.None;
            var company = project.Model.Companies[companyText] ?? NamedType.None;
            var person = project.Model.People[personText] ?? NamedType.None;
            var dayRate = resource.DayRate;
            var responsibleEntity = new ResponsibleEntity(id, discipline, company, person, dayRate);
            if (resource.Calendar == null)
            {
                responsibleEntity.Calendar = null;
            }
            else
            {
                responsibleEntity.Calendar = GetCalendarByName(resource.Calendar.Name);
            }
            project.Model.ResponsibleEntities.Add(responsibleEntity);
        }

        /// <summary>
        /// Adds one stage for each value of the "Project Stage" code; only those values are added,
        /// not any children they hold.
        /// </summary>
        private void ConvertStages()
        {
            if (plannedProject.ActivityCodeTypes.Contains("VelnoTro: Project Stage"))
            {
                var stageCodeType = plannedProject.ActivityCodeTypes["VelnoTro: Project Stage"];
                foreach (var stageCodeValue in stageCodeType.Values)
                {
                    project.Model.Stages.Add(stageCodeValue.Description);
                }
            }
        }

        /// <summary>
        /// Calendars get a new random Guid id on each run, so resources and the default calendar
        /// refer to them by name instead.
        /// </summary>
        private void ConvertCalendars()
        {
            foreach (var plannedCalendar in plannedProject.Calendars)
            {
                var id = Guid.NewGuid().ToString();
                var calendar = new Calendar(id, plannedCalendar.Name);
                project.Model.Calendars.Add(calendar);
            }
            if (plannedProject.DefaultCalendar != null)
            {
                project.Model.DefaultCalendar = GetCalendarByName(plannedProject.DefaultCalendar.Name);
            }
        }

        /// <summary>
        /// Linear search by exact name; with duplicate names the first calendar added wins, and an
        /// unmatched name gives null.
        /// </summary>
        private ICalendar GetCalendarByName(string name)
        {
            foreach (var calendar in project.Model.Calendars)
            {
                if (calendar.Name == name)
                {
                    return calendar;
                }
            }
            return null;
        }

        /// <summary>
        /// Copies the header fields as they are; the planned Author becomes the model's Modeller.
        /// </summary>
        private void ConvertProjectProperties()
        {
            project.Id = plannedProject.Guid;
            project.Name = plannedProject.Name;
            project.Start = plannedProject.Start;
            project.Finish = plannedProject.Finish;
            project.Report = plannedProject.Report;
            project.Model.Modeller = plannedProject.Author;
        }
    }
}
