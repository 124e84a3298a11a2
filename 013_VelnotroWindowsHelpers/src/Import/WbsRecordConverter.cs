/*
 * Builds project model content from a list of WbsRecord objects. Convert first turns each record
 * into a WBS node: a heading if the next record's label extends its own, and an activity
 * otherwise. For each activity it registers the stage, discipline, company, person and responsible
 * entity in the model, and it attaches nodes to parents found by dotted label. It then turns each
 * record's dependencies into information flows between activities. Each flow reuses a producer's
 * output of the same name, adds producers that no record supplied, and links the consumer with the
 * parsed classification. wbsLabelToWbsNodeMap, filled by the first step, is where the second step
 * looks labels up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Velnotro.Common;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Windows.Helpers.Import
{
    public class WbsRecordConverter
    {
        public WbsRecordConverter(IProjectEditor editor)
        {
            // Casts to the concrete Model and ModelSequence types; a project holding other
            // implementations fails here with InvalidCastException.
            model = (Model) editor.Project.Model;
            modelSequence = (ModelSequence) editor.Project.ModelSequence;
        }



        public void Convert(IList<WbsRecord> wbsRecords)
        {
            // Order matters: dependency conversion looks up consumers and producers in the label
            // map that node conversion builds.
            ConvertRecordsToWbsNodes(wbsRecords);
            ConvertDependencyRecords(wbsRecords);
        }



        private void ConvertRecordsToWbsNodes(IList<WbsRecord> wbsRecords)
        {
            // Rebuilt on each call and seeded with the root, so labels without a dot resolve to it
            // as parent.
            wbsLabelToWbsNodeMap = new Dictionary<string, WbsNode>();
            wbsLabelToWbsNodeMap.Add(model.WbsTree.Root.Label, model.WbsTree.Root);

            var wbsNodeToChildWbsNodesMap = new Dictionary<WbsNode, List<WbsNode>>();
            wbsNodeToChildWbsNodesMap.Add(model.WbsTree.Root, new List<WbsNode>());

            for (int i = 0; i < wbsRecords.Count; i++)
            {
                WbsRecord record = wbsRecords[i];
                WbsRecord next = i + 1 < wbsRecords.Count ? wbsRecords[i + 1] : null;

                string parentLabel = ParentLabel(record.WbsLabel);

                // Records must be in outline order with children directly after their parent.
                // "1.2" followed by "1.2.1" is a heading, while "1.2" followed by "1.20" or "1.3"
                // becomes an activity, whatever its own columns hold.
                bool isHeading = (next != null && next.WbsLabel.StartsWith(record.WbsLabel + "."));
                WbsNode wbsNode = isHeading ?
                    ConvertRecordToHeading(record) : ConvertRecordToActivity(record);

               

                // A repeated label makes Dictionary.Add throw ArgumentException, after earlier
                // activities have already been added to the sequence.
                wbsLabelToWbsNodeMap.Add(record.WbsLabel, wbsNode);
                wbsNodeToChildWbsNodesMap.Add(wbsNode, new List<WbsNode>());

                // When the parent label was not registered by an earlier record, the node stays in
                // the label map but is added to no child list, so it is not placed in the tree.
                if (wbsLabelToWbsNodeMap.ContainsKey(parentLabel))
                {
                    WbsNode parentWbsNode = wbsLabelToWbsNodeMap[parentLabel];
                    wbsNodeToChildWbsNodesMap[parentWbsNode].Add(wbsNode);
                }
            }

            // Children are added per parent in one batch after every node exists, in the order
            // their records appeared.
            foreach (KeyValuePair<WbsNode, List<WbsNode>> kvp in wbsNodeToChildWbsNodesMap)
            {
                WbsNode parentWbsNode = kvp.Key;
                List<WbsNode> childWbsNodes = kvp.Value;
                if (childWbsNodes.Count > 0)
                    parentWbsNode.Children.Add(childWbsNodes, false); //done un-validated for performance reasons
            }

            model.WbsTree.Root.LabelChildren();
        }



        private WbsNode ConvertRecordToHeading(WbsRecord wbsRecord)
        {
            return new WbsNode(wbsRecord.WbsName);
        }



        private WbsNode ConvertRecordToActivity(WbsRecord wbsRecord)
        {
            // An empty category becomes Unknown; any other text must name an ActivityCategory
            // member or Enum.Parse throws.
            var activityCategory = string.IsNullOrEmpty(wbsRecord.Category)
                ? ActivityCategory.Unknown
                : (ActivityCategory) Enum.Parse(typeof (ActivityCategory), wbsRecord.Category);

            // Each named type is added to its model list before it is looked up, so the indexer
            // lookups below find it unless NamedType.IsNone selects None.
            if (!model.Stages.Contains(wbsRecord.Stage))
                model.Stages.Add(wbsRecord.Stage);

            NamedType stage = NamedType.IsNone(wbsRecord.Stage)
                ? NamedType.None
                : model.Stages[wbsRecord.Stage];

            if (!model.Disciplines.Contains(wbsRecord.Discipline))
                model.Disciplines.Add(wbsRecord.Discipline);

            if (!model.Companies.Contains(wbsRecord.Company))
                model.Companies.Add(wbsRecord.Company);

            if (!model.People.Contains(wbsRecord.Person))
                model.People.Add(wbsRecord.Person);



            NamedType discipline = NamedType.IsNone(wbsRecord.Discipline)
                ? NamedType.None
                : model.Disciplines[wbsRecord.Discipline];

            NamedType company = NamedType.IsNone(wbsRecord.Company)
                ? NamedType.None
                : model.Companies[wbsRecord.Company];

            NamedType person =
                NamedType.IsNone(wbsRecord.Person) ? NamedType.None : model.People[wbsRecord.Person];

            // One responsible entity exists per discipline, company and person combination; the
            // second Find returns either the existing entity or the one just added with 0.
            if (model.ResponsibleEntities.Find(discipline, company, person) == null)
            {
                model.ResponsibleEntities.Add(
                    new ResponsibleEntity(
                        discipline,
                        company,
                        person,
                        0d));
            }

            IResponsibleEntity repsonsibility = model.ResponsibleEntities.Find(discipline, company, person);

            var activity = new Activity
            {
                Name = wbsRecord.WbsName,
                Duration = wbsRecord.Duration,
                EstimatedEffort = wbsRecord.EstimatedEffort,
                Type = wbsRecord.ActivityType,
                Category = activityCategory,
                Stage = stage,
                PercentComplete = wbsRecord.PercentComplete,
                Responsibility = repsonsibility
            };

            // Every activity goes into the model sequence, including those whose node ends up with
            // no parent.
            modelSequence.Add(activity);

            return new WbsNode(activity);
        }



        private void ConvertDependencyRecords(IEnumerable<WbsRecord> wbsRecords)
        {
            foreach (WbsRecord consumerRecord in wbsRecords)
            {
                foreach (DependencyRecord dependencyRecord in consumerRecord.Dependencies)
                {
                    ConvertDependencyRecord(consumerRecord, dependencyRecord);
                }
            }
        }

        private void ConvertDependencyRecord(WbsRecord consumerRecord, DependencyRecord dependencyRecord)
        {
            // The consumer label must belong to an activity node; a heading's label fails this
            // cast.
            var consumer = (Activity) (wbsLabelToWbsNodeMap[consumerRecord.WbsLabel].Value);
            IInformationFlow information = ConvertInformation(dependencyRecord);
            // Classification text must name a ClassificationType member; a self-dependency throws
            // before AddDependency, though its information flow has already been created.
            var classificationType = (ClassificationType) Enum.Parse(typeof(ClassificationType), dependencyRecord.Classification);

            if (information.Producer == consumer)
                throw new ArgumentException(string.Format("Activity '{0}' cannot be dependent on itself.", consumer));

            consumer.AddDependency(information, classificationType);
        }

        private IInformationFlow ConvertInformation(DependencyRecord dependencyRecord)
        {
            InformationFlow information = FindInformation(dependencyRecord);

            // A new flow is created only when the producer has no output of that name, so several
            // consumers of the same information share one flow.
            if (information == null)
            {
                information = new InformationFlow {Name = dependencyRecord.Information};
                model.Information.Add(information);

                Activity producer = FindProducer(dependencyRecord);
                if (producer == null)
                    model.ExternalInputs.Add(information);
                else 
                    producer.AddOutput(information);
            }

            return information;
        }



        private Activity FindProducer(DependencyRecord dependencyRecord)
        {
            // An unknown producer label gets a placeholder activity with only that label and a
            // generated name. It is placed directly under the root and registered so that later
            // dependencies reuse it; this happens after LabelChildren has run.
            if (!wbsLabelToWbsNodeMap.ContainsKey(dependencyRecord.ProducerWbsLabel))
            {
                var producerRecord = new WbsRecord {WbsLabel = dependencyRecord.ProducerWbsLabel};
                producerRecord.WbsName = string.Format("Auto-generated producer of {0}", dependencyRecord.Information);
                log.Warn("Auto-generated producer '{0}' implied by consumer '{1}'", dependencyRecord.ProducerWbsLabel, dependencyRecord.Consumer);
                WbsNode producerWbsNode = ConvertRecordToActivity(producerRecord);
                model.WbsTree.Root.Children.Add(producerWbsNode);
                wbsLabelToWbsNodeMap.Add(producerRecord.WbsLabel, producerWbsNode);
            }

            return (Activity) (wbsLabelToWbsNodeMap[dependencyRecord.ProducerWbsLabel].Value);
        }



        private InformationFlow FindInformation(DependencyRecord dependencyRecord)
        {
            // FindProducer runs here first, so any placeholder producer is created during the
            // search for existing information.
            IActivity producer = FindProducer(dependencyRecord);
            if (producer == null)
                return null;

            foreach (InformationFlow information in producer.Outputs)
            {
                if (information.Name == dependencyRecord.Information)
                    return information;
            }
            return null;
        }

        private string ParentLabel(string label)
        {
            // Drops the last dotted segment: "1.2.3" gives "1.2", and a label with no dot gives
            // the root's label.
            string[] levels = label.Split('.');
            if (levels.Length == 1)
                return model.WbsTree.Root.Label;

            return string.Join(".", levels, 0, levels.Length - 1);
        }



        static readonly ILogger log = Logger.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private readonly Model model;
        private readonly ModelSequence modelSequence;

        private IDictionary<string, WbsNode> wbsLabelToWbsNodeMap;
    }
}
