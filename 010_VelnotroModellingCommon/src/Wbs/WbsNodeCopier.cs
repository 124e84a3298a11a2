/*
 * Duplicates a set of WBS subtrees under a chosen parent in the same project. Each copy gets fresh
 * activities and information flows, plus new stages and responsible entities where the project
 * lacks matching names. Copy first clones every node recursively, recording each original-to-copy
 * pairing in the maps. It then inserts the clones and runs the Resolve passes, which need the
 * complete activity and information maps to point the copies at project-owned stages,
 * responsibilities and dependencies. Undo and Redo work from those maps and the settings' parent
 * and position, so they only have something to act on after Copy has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Velnotro.Common.Srm;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Sequencing;

namespace Velnotro.Modelling.Common.Wbs
{
    public class WbsNodeCopier
    {
        /// <summary>
        /// Ceiling on the model sequence size when Protector reports the unlimited-activities
        /// feature as unlicensed; Copy checks it before changing any state.
        /// </summary>
        const int MaximumActivityForProjectVersion = 1000;

        readonly WbsNodeCopierSettings settings;

        readonly Project project;
        readonly IList<IWbsNode> copiedWbsNodes;

        /// <summary>
        /// Keyed by original activity with the copy as value; filled during cloning, read by every
        /// Resolve pass, and used by Redo to find the copied producer of an information flow.
        /// </summary>
        readonly Dictionary<Activity, Activity> activityToItsCopyMap;
        /// <summary>
        /// Holds the cloned outputs of copied activities and, when external inputs are copied,
        /// clones of inputs produced outside the selection; an external input is cloned once and
        /// then shared by every copied consumer because the map is checked first.
        /// </summary>
        readonly Dictionary<InformationFlow, InformationFlow> informationToItsCopyMap;
        /// <summary>
        /// Original dependency to the dependency built on the copied activity; Undo and Redo use
        /// the values to detach and reattach them.
        /// </summary>
        readonly Dictionary<Dependency, Dependency> dependencyToItsCopyMap;
        /// <summary>
        /// Only entities newly created by this copy are recorded; an existing entity matched by
        /// names is reused and not recorded, so Undo leaves it in the project.
        /// </summary>
        readonly Dictionary<IResponsibleEntity, IResponsibleEntity> responsibleEntityToItsCopyMap;
        /// <summary>
        /// Only stages that were missing from the project and had to be created are recorded here.
        /// </summary>
        readonly Dictionary<Stage, Stage> stageToItsCopyMap;

        /// <summary>
        /// Dependencies from activities outside the selection on copies of information they
        /// consumed from copied activities; they are collected for the caller through the property.
        /// </summary>
        readonly IList<IDependency> copyOfExternalConsumers;

        public WbsNodeCopier(WbsNodeCopierSettings settings)
        {
            this.settings = settings;
            project = settings.Project;

            copiedWbsNodes = new List<IWbsNode>();

            activityToItsCopyMap = new Dictionary<Activity, Activity>();
            informationToItsCopyMap = new Dictionary<InformationFlow, InformationFlow>();
            dependencyToItsCopyMap = new Dictionary<Dependency, Dependency>();
            responsibleEntityToItsCopyMap = new Dictionary<IResponsibleEntity, IResponsibleEntity>();
            stageToItsCopyMap = new Dictionary<Stage, Stage>();

            copyOfExternalConsumers = new List<IDependency>();
        }

        public IList<IDependency> CopyOfExternalConsumers
        {
            get { return copyOfExternalConsumers; }
        }

        public IEnumerable CopiedStages
        {
            get { return stageToItsCopyMap.Values; }
        }

        public IEnumerable CopiedResponsibleEntities
        {
            get { return responsibleEntityToItsCopyMap.Values; }
        }

        public IEnumerable CopiedDependency
        {
            get { return dependencyToItsCopyMap.Values; }
        }

        public IEnumerable CopiedInfomation
        {
            get { return informationToItsCopyMap.Values; }
        }

        public IEnumerable CopiedActivities
        {
            get { return activityToItsCopyMap.Values; }
        }

        public IList<IWbsNode> CopiedWbsNodes
        {
            get { return copiedWbsNodes; }
        }

        public void Copy()
        {
            // Totals the activities under every selected node so the licence check sees the
            // sequence size after the copy; 995 sequenced plus 6 selected gives 1001 and throws,
            // while 5 gives exactly 1000 and passes.
            int wbsActivityCount = 0;
            foreach (WbsNode wbsNode in settings.WbsNodes)
                wbsActivityCount += wbsNode.DescendantActivities().Count;

            if (!(Protector.IsLicensed(Feature.MaxActivitiesRemoved)) && (project.ModelSequence.Count + wbsActivityCount) > MaximumActivityForProjectVersion)
                throw new Exception(String.Format("This version of the software is limited to {0} activities.", MaximumActivityForProjectVersion));

            // The maps are cleared only after the check passes, so a refused copy leaves the
            // previous run's results in place for Undo.
            copiedWbsNodes.Clear();
            activityToItsCopyMap.Clear();
            dependencyToItsCopyMap.Clear();
            informationToItsCopyMap.Clear();
            responsibleEntityToItsCopyMap.Clear();
            stageToItsCopyMap.Clear();
            copyOfExternalConsumers.Clear();

            // Clones go in at consecutive indices from the settings' position, keeping selection
            // order; with Position 3 and two nodes they land at 3 and 4.
            int position = 0;
            foreach (WbsNode wbsNode in settings.WbsNodes)
            {
                var clone = Clone(wbsNode);
                copiedWbsNodes.Add(clone);
                AttachToProject(settings.Parent, clone, settings.Position + position);

                position++;
            }

            // These passes run only after every node is cloned, because a dependency can refer to
            // information produced by an activity cloned later in the loop.
            ResolveResponsibilities();
            ResolveStages();
            ResolveDependencies();

            // Clones were added with labelling turned off, so the whole tree is relabelled once
            // here.
            project.Model.WbsTree.Root.LabelChildren();
        }

        /// <summary>
        /// Removes the nodes and their activities first, then the copied dependencies, information,
        /// created entities and stages.
        /// </summary>
        public void Undo()
        {
            foreach (WbsNode wbsNode in copiedWbsNodes)
                DetachFromProject(settings.Parent, wbsNode);

            foreach (Dependency dependency in dependencyToItsCopyMap.Values)
                dependency.Activity.RemoveDependency(dependency.Information);

            foreach (InformationFlow information in informationToItsCopyMap.Values)
            {
                // Information cloned as an external input is not passed to AddOutput by this
                // class, hence the producer check.
                if (information.Producer != null)
                    information.Producer.RemoveOutput(information);

                project.Model.Information.Remove(information);
            }

            foreach (ResponsibleEntity responsibleEntity in responsibleEntityToItsCopyMap.Values)
                project.Model.ResponsibleEntities.Remove(responsibleEntity);

            foreach (Stage stage in stageToItsCopyMap.Values)
                project.Model.Stages.Remove(stage);
        }

        /// <summary>
        /// Works in the reverse of Undo's order, so stages, entities and information are back
        /// before the dependencies and activities that refer to them re-enter the project.
        /// </summary>
        public void Redo()
        {
            foreach (Stage stage in stageToItsCopyMap.Values)
                project.Model.Stages.Add(stage);

            foreach (ResponsibleEntity responsibleEntity in responsibleEntityToItsCopyMap.Values)
                project.Model.ResponsibleEntities.Add(responsibleEntity);

            foreach (KeyValuePair<InformationFlow, InformationFlow> pair in informationToItsCopyMap)
            {
                InformationFlow information = pair.Value;

                project.Model.Information.Add(information);

                // The copied producer is found through the original flow's producer; a cloned
                // external input has an original producer outside the map and stays without one.
                if (pair.Key.Producer != null)
                {
                    Activity activity;
                    if (activityToItsCopyMap.TryGetValue(pair.Key.Producer, out activity))
                        activity.AddOutput(information);
                }
            }

            foreach (Dependency dependency in dependencyToItsCopyMap.Values)
                dependency.Activity.AddDependency(dependency);

            // Reuses the same insertion indices that Copy used.
            int position = 0;
            foreach (WbsNode clone in copiedWbsNodes)
            {
                AttachToProject(settings.Parent, clone, settings.Position + position);

                position++;
            }
        }

        /// <summary>
        /// Inserting the node also adds every activity beneath it to the model sequence, keeping
        /// the tree and the sequence in step.
        /// </summary>
        void AttachToProject(WbsNode parent, WbsNode wbsNode, int position)
        {
            parent.Children.Insert(position, wbsNode);

            var activities = wbsNode.DescendantActivities();

            foreach (IActivity activity in activities)
                project.ModelSequence.Add(activity);
        }

        /// <summary>
        /// Inverse of AttachToProject: the node leaves the parent and all its descendant activities
        /// leave the model sequence.
        /// </summary>
        void DetachFromProject(WbsNode parent, WbsNode wbsNode)
        {
            parent.Children.Remove(wbsNode);

            var activities = wbsNode.DescendantActivities();

            foreach (IActivity activity in activities)
                project.ModelSequence.Remove(activity);
        }

        /// <summary>
        /// For each copied activity, rebuilds its input dependencies and records outside consumers
        /// of its outputs.
        /// </summary>
        void ResolveDependencies()
        {
            foreach (KeyValuePair<Activity, Activity> pair in activityToItsCopyMap)
            {
                Activity activity = pair.Key;
                Activity copiedActivity = pair.Value;

                ResolveDependency(activity, copiedActivity);
            }
        }

        void ResolveDependency(Activity activity, Activity copiedActivity)
        {
            MapOutputs(activity, copiedActivity);

            CopyExternalDependencies(activity);
        }

        /// <summary>
        /// Rebuilds the original activity's input dependencies on the copy, carrying over
        /// classification, type and lag.
        /// </summary>
        void MapOutputs(Activity activity, Activity copiedActivity)
        {
            foreach (Dependency dependency in activity.Dependencies)
            {
                // Information produced inside the selection is already in the map; anything else
                // is an external input, cloned once when CopyExternalInputs is set or otherwise
                // shared with the original.
                InformationFlow information;
                informationToItsCopyMap.TryGetValue(dependency.Information, out information);
                if (information == null)
                {
                    if (settings.CopyExternalInputs)
                        information = Clone(dependency.Information);
                    else
                        information = dependency.Information;
                }

                var result = new Dependency(copiedActivity, information, dependency.Classification);
                result.Type = dependency.Type;
                result.Lag = dependency.Lag;

                // Add throws on a repeated key; each original activity is visited once, so each of
                // its dependencies is added once.
                dependencyToItsCopyMap.Add(dependency, result);

                copiedActivity.AddDependency(result);
            }
        }

        /// <summary>
        /// For each output of the original that has a consumer outside the selection, builds a
        /// matching dependency from that consumer on the copied information.
        /// </summary>
        void CopyExternalDependencies(Activity activity)
        {
            foreach (InformationFlow information in activity.Outputs)
            {
                var consumers = information.Consumers;
                foreach (Activity consumer in consumers)
                {
                    if (!activityToItsCopyMap.ContainsKey(consumer))
                    {
                        IDependency dependency = consumer.Dependencies[information];

                        // This lookup cannot miss, because Clone(Activity) put every output of a
                        // copied activity into the map.
                        InformationFlow copyOfInformation = informationToItsCopyMap[information];
                        Dependency copyOfDependency = new Dependency((IActivity) consumer, (IInformationFlow)copyOfInformation, dependency.Classification);

                        copyOfDependency.Type = dependency.Type;
                        copyOfDependency.Lag = dependency.Lag;

                        copyOfExternalConsumers.Add(copyOfDependency);
                    }
                }
            }
        }

        /// <summary>
        /// Each copied activity still holds the original's stage object; this swaps it for the
        /// project's stage of the same name, creating the stage if it is absent.
        /// </summary>
        void ResolveStages()
        {
            foreach (KeyValuePair<Activity, Activity> pair in activityToItsCopyMap)
            {
                Activity activity = pair.Key;
                Activity copiedActivity = pair.Value;

                // Once the first activity creates a missing stage, later activities with the same
                // stage name find it, so this path never adds a duplicate key.
                if (!project.Model.Stages.Contains(activity.Stage.Name))
                {
                    var stage = new Stage(activity.Stage.Name);
                    project.Model.Stages.Add(stage);
                    stageToItsCopyMap.Add((Stage)activity.Stage, stage);
                }

                // A None stage is kept as None rather than looked up by name.
                NamedType stage1 = NamedType.None;
                if (copiedActivity.Stage != NamedType.None)
                    stage1 = project.Model.Stages[copiedActivity.Stage.Name];

                copiedActivity.Stage = stage1;
            }
        }

        /// <summary>
        /// An existing entity with equal discipline, company and person names is reused. Otherwise
        /// missing named types are added to the project, and a new entity is built from a cached or
        /// fresh id with the original day rate, then registered so later activities find it.
        /// </summary>
        void ResolveResponsibilities()
        {
            foreach (KeyValuePair<Activity, Activity> pair in activityToItsCopyMap)
            {
                Activity activity = pair.Key;
                Activity copiedActivity = pair.Value;

                var originalResponsibility = activity.Responsibility;

                var copyOfResponsibility = FindResponsibileEntity(originalResponsibility.Discipline.Name, originalResponsibility.Company.Name, originalResponsibility.Person.Name);

                if (copyOfResponsibility == null)
                {
                    if (!project.Model.Disciplines.Contains(originalResponsibility.Discipline.Name))
                        project.Model.Disciplines.Add(originalResponsibility.Discipline.Name);

                    if (!project.Model.Companies.Contains(originalResponsibility.Company.Name))
                        project.Model.Companies.Add(originalResponsibility.Company.Name);

                    if (!project.Model.People.Contains(originalResponsibility.Person.Name))
                        project.Model.People.Add(originalResponsibility.Person.Name);

                    // Each part that was None stays None instead of being looked up in the project
                    // lists.
                    NamedType discipline = NamedType.None;
                    if (originalResponsibility.Discipline != NamedType.None)
                        discipline = project.Model.Disciplines[originalResponsibility.Discipline.Name];
                    NamedType company = NamedType.None;
                    if (originalResponsibility.Company != NamedType.None)
                        company = project.Model.Companies[originalResponsibility.Company.Name];
                    NamedType person = NamedType.None;
                    if (originalResponsibility.Person != NamedType.None)
                        person = project.Model.People[originalResponsibility.Person.Name];

                    copyOfResponsibility = new ResponsibleEntity(
                        UseResponsibleEntityIdFromCache(),
                        discipline,
                        company,
                        person,
                        originalResponsibility.DayRate);

                    responsibleEntityToItsCopyMap.Add(originalResponsibility, copyOfResponsibility);

                    project.Model.ResponsibleEntities.Add(copyOfResponsibility);
                }

                copiedActivity.Responsibility = copyOfResponsibility;
            }
        }

        /// <summary>
        /// Linear search comparing all three names; returns the first match, or null when none
        /// matches.
        /// </summary>
        IResponsibleEntity FindResponsibileEntity(string discipline, string company, string person)
        {
            foreach (ResponsibleEntity item in project.Model.ResponsibleEntities)
            {
                if (item.Discipline.Name == discipline &&
                    item.Company.Name == company &&
                    item.Person.Name == person)
                    return item;
            }

            return null;
        }

        /// <summary>
        /// Recurses depth-first; an activity value gets a full clone, and any other value becomes a
        /// new Heading with the same name.
        /// </summary>
        WbsNode Clone(WbsNode wbsNode)
        {
            IWbsValue wbsValue;

            if (wbsNode.Value is Activity)
            {
                var activity = (Activity) wbsNode.Value;
                wbsValue = Clone(activity);
            }
            else
                wbsValue = new Heading(wbsNode.Value.Name);

            var clonedWbsNode = new WbsNode(wbsValue);
            clonedWbsNode.Tree = wbsNode.Tree;
            var list = new List<WbsNode>();
            foreach (WbsNode child in wbsNode.Children)
                list.Add(Clone(child));

            // Children go in without labelling; Copy labels the whole tree once at the end.
            clonedWbsNode.Children.Add(list, false);

            return clonedWbsNode;
        }

        /// <summary>
        /// The pairing is registered before the outputs are cloned. Responsibility and stage are
        /// copied by reference here and replaced by the Resolve passes; the time constraint is
        /// cloned, while code values are copied by reference.
        /// </summary>
        Activity Clone(Activity activity)
        {
            var clonedActivity = new Activity(activity.Name, UseActivityIdFromCache());

            activityToItsCopyMap.Add(activity, clonedActivity);

            clonedActivity.Category = activity.Category;
            clonedActivity.Description = activity.Description;
            clonedActivity.Duration = activity.Duration;
            clonedActivity.EstimatedEffort = activity.EstimatedEffort;
            clonedActivity.Type = activity.Type;
            clonedActivity.Responsibility = activity.Responsibility;
            clonedActivity.Stage = activity.Stage;
            clonedActivity.PercentComplete = activity.PercentComplete;
            clonedActivity.Highlighted = activity.Highlighted;
            clonedActivity.TimeConstraint = activity.TimeConstraint.Clone();

            foreach (InformationFlow information in activity.Outputs)
                clonedActivity.AddOutput(Clone(information));

            foreach (ICodeType codeType in activity.CodeMap.Types)
                clonedActivity.CodeMap.Add(codeType, (CodeValue)activity.CodeMap[codeType]);

            return clonedActivity;
        }

        /// <summary>
        /// Takes ids from the front of the settings cache, removing each one, so ids are handed out
        /// in creation order; once the cache is empty each call returns a new GUID string.
        /// </summary>
        string UseActivityIdFromCache()
        {
            if (settings.ActivityIdCache.Count == 0)
                return Guid.NewGuid().ToString();

            var item = settings.ActivityIdCache[0];
            settings.ActivityIdCache.RemoveAt(0);
            return item;
        }

        /// <summary>
        /// Same front-of-list consumption, for information ids.
        /// </summary>
        string UseInformationIdFromCache()
        {
            if (settings.InformationIdCache.Count == 0)
                return Guid.NewGuid().ToString();

            var item = settings.InformationIdCache[0];
            settings.InformationIdCache.RemoveAt(0);
            return item;
        }

        /// <summary>
        /// Same front-of-list consumption, for responsible entity ids.
        /// </summary>
        string UseResponsibleEntityIdFromCache()
        {
            if (settings.ResponsibleEntityIdCache.Count == 0)
                return Guid.NewGuid().ToString();

            var item = settings.ResponsibleEntityIdCache[0];
            settings.ResponsibleEntityIdCache.RemoveAt(0);
            return item;
        }

        /// <summary>
        /// The clone joins the project's information at once, whereas activities enter the sequence
        /// only when their node is attached; the same document objects are added to the clone.
        /// </summary>
        InformationFlow Clone(InformationFlow information)
        {
            var clonedInformation = new InformationFlow(UseInformationIdFromCache());

            informationToItsCopyMap.Add(information, clonedInformation);

            project.Model.Information.Add(clonedInformation);

            clonedInformation.Name = information.Name;
            foreach (Document document in information.Documents)
                clonedInformation.AddDocument(document);

            return clonedInformation;
        }
    }
}
