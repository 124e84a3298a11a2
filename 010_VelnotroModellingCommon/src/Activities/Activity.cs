/*
 * Models one schedulable activity: it holds timing, progress, cost and baseline values, owns the
 * information flows it produces (outputs) and the dependencies it consumes, and derives its
 * neighbours in the activity network from those two collections. Links are kept on both sides:
 * AddOutput sets the flow's producer, and AddDependency registers this activity among the flow's
 * consumers. Predecessors are therefore found through each dependency's producer, and successors
 * through each output's consumers. The Required variants leave out NiceToHave dependencies. Merge
 * folds another activity's outputs, dependencies and duration into this one, then drops any
 * dependency on a flow this activity now produces itself.
 */
using System;
using System.Collections.Generic;
using Velnotro.Common;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Resourcing;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Activities
{
    public class Activity : IActivity, IWbsValue
    {
        private string name;
        private string id;
        private string description = string.Empty;
        private int duration;
        private ActivityCategory category;
        /// <summary>
        /// Created once in the constructor and never replaced; AddOutput and RemoveOutput change
        /// its contents and keep each flow's Producer in step.
        /// </summary>
        private readonly InformationFlows outputs;
        /// <summary>
        /// Created once in the constructor; AddDependency and RemoveDependency change its contents
        /// and keep each flow's Consumers list in step.
        /// </summary>
        private readonly Dependencies dependencies;
        private IResponsibleEntity responsibility;
        private NamedType stage;
        private ActivityType type;
        private bool highlighted;
        private decimal percentComplete;
        private int estimatedEffort;
        private TimeConstraint timeConstraint = TimeConstraint.None;
        private DateTimeWindow actual = DateTimeWindow.None;
        private DateTimeWindow scheduled = DateTimeWindow.None;
        private DateTimeWindow earliest = DateTimeWindow.None;
        private DateTimeWindow latest = DateTimeWindow.None;
        private int freeFloat;
        private int totalFloat;
        private DateTime baselineStart = DateTime.MinValue;
        private DateTime baselineFinish = DateTime.MinValue;
        private int baselineDuration;
        private string externalId = string.Empty;
        /// <summary>
        /// Scratch list reused by Predecessors, whose contents are cleared and rebuilt on every
        /// read.
        /// </summary>
        private readonly IList<IActivity> predecessors;
        /// <summary>
        /// Scratch list reused by Successors, whose contents are cleared and rebuilt on every read.
        /// </summary>
        private readonly IList<IActivity> successors;
        private readonly CodeMap codeMap;
        private IWbsNode wbsNode;

        /// <summary>
        /// Every other constructor chains here, so each activity always gets its collections, a
        /// duration of DefaultDuration (1), a CodeMap owned by this instance and a GUID id.
        /// </summary>
        public Activity()
        {
            stage = NamedType.None;
            responsibility = ResponsibleEntity.None;
            outputs = new InformationFlows();
            dependencies = new Dependencies();
            predecessors = new List<IActivity>();
            successors = new List<IActivity>();

            // No field initialiser sets id, so it is still null on every construction path and a
            // new GUID is always assigned; Activity(name, id) overwrites it afterwards.
            if (string.IsNullOrEmpty(id))
            {
                id = Guid.NewGuid().ToString();
            }

            duration = DefaultDuration;
            codeMap = new CodeMap(this);
            ResourceAllocations = new ResourceAllocations();
        }

        public Activity(string name) : this()
        {
            this.name = name;
        }

        public Activity(string name, string id) : this(name)
        {
            this.id = id;
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public ActivityCategory Category
        {
            get { return category; }
            set { category = value; }
        }

        public ActivityType Type
        {
            get { return type; }
            set { type = value; }
        }

        public bool Highlighted
        {
            get { return highlighted; }
            set { highlighted = value; }
        }

        public int EstimatedEffort
        {
            get { return estimatedEffort; }
            set { estimatedEffort = value; }
        }

        public decimal EstimatedPercentComplete { get; set; }

        /// <summary>
        /// The explicit interface member exposes the value read-only; setting it needs the concrete
        /// Activity.
        /// </summary>
        decimal IActivity.EstimatedPercentComplete
        {
            get { return EstimatedPercentComplete; }
        }

        /// <summary>
        /// Effort multiplied by the responsible entity's DayRate, e.g. 5 × 400.0 = 2000.0; with the
        /// starting ResponsibleEntity.None the rate is 0, so the cost is 0.
        /// </summary>
        public double EstimatedCost
        {
            get
            {
                return estimatedEffort * responsibility.DayRate;
            }
        }

        public decimal PercentComplete
        {
            get { return percentComplete; }
            set { percentComplete = value; }
        }

        public NamedType Stage
        {
            get { return stage; }
            set { stage = value; }
        }

        public IResponsibleEntity Responsibility
        {
            get { return responsibility; }
            set { responsibility = value; }
        }

        public IResourceAllocations ResourceAllocations { get; private set; }

        public TimeConstraint TimeConstraint
        {
            get { return timeConstraint; }
            set { timeConstraint = value; }
        }

        public string ExternalId
        {
            get { return externalId; }
            set { externalId = value; }
        }

        /// <summary>
        /// Combines actual and scheduled dates according to progress and treats DateTime.MinValue
        /// as "not recorded". At 50% with an actual start, it gives the actual start and the
        /// scheduled finish; at 100% with both actual dates, it gives the actual window.
        /// </summary>
        public DateTimeWindow Reported
        {
            get
            {
                // At 0% the scheduled start is used even when an actual start has been recorded.
                var start = percentComplete == 0 || actual.Start == DateTime.MinValue ? scheduled.Start : actual.Start;
                // An actual finish counts only at exactly 100; e.g. 99.5 still reports the
                // scheduled finish.
                var finish = percentComplete == 100 && actual.Finish != DateTime.MinValue ? actual.Finish : scheduled.Finish;

                return new DateTimeWindow(start, finish);
            }
        }

        public DateTimeWindow Actual
        {
            get { return actual; }
            set { actual = value; }
        }

        public DateTimeWindow Scheduled
        {
            get { return scheduled; }
            set { scheduled = value; }
        }

        public DateTimeWindow Earliest
        {
            get { return earliest; }
            set { earliest = value; }
        }

        public DateTimeWindow Latest
        {
            get { return latest; }
            set { latest = value; }
        }

        public DateTime BaselineStart
        {
            get { return baselineStart; }
            set { baselineStart = value; }
        }

        public DateTime BaselineFinish
        {
            get { return baselineFinish; }
            set { baselineFinish = value; }
        }

        public int BaselineDuration
        {
            get { return baselineDuration; }
            set { baselineDuration = value; }
        }

        public IInformationFlows Outputs
        {
            get { return outputs; }
        }

        public IDependencies Dependencies
        {
            get { return dependencies; }
        }

        /// <summary>
        /// Returns the same list instance on every read, so a list obtained earlier changes when
        /// the property is read again. Dependencies whose flow has no producer are skipped, and a
        /// producer that supplies several flows appears once.
        /// </summary>
        public IList<IActivity> Predecessors
        {
            get
            {
                predecessors.Clear();

                foreach (var dependency in dependencies)
                {
                    if (dependency.Information.Producer != null && !predecessors.Contains(dependency.Information.Producer))
                    {
                        predecessors.Add(dependency.Information.Producer);
                    }
                }

                return predecessors;
            }
        }

        /// <summary>
        /// Gathers every consumer of every output, each listed once. Like Predecessors, it reuses
        /// one list that is rebuilt on each read.
        /// </summary>
        public IList<IActivity> Successors
        {
            get
            {
                successors.Clear();

                foreach (var output in outputs)
                {
                    foreach (var successor in output.Consumers)
                    {
                        if (!successors.Contains(successor))
                        {
                            successors.Add(successor);
                        }
                    }
                }

                return successors;
            }
        }

        /// <summary>
        /// Builds a new list on each call. A producer is included if at least one of its
        /// dependencies is not NiceToHave, e.g. a producer of two flows, one NiceToHave and one
        /// not, is listed once.
        /// </summary>
        public IList<IActivity> RequiredPredecessors
        {
            get
            {
                var predecessors = new List<IActivity>();

                foreach (var dependency in dependencies)
                {
                    if (dependency.Information.Producer != null && !predecessors.Contains(dependency.Information.Producer) && dependency.Classification != ClassificationType.NiceToHave)
                    {
                        predecessors.Add(dependency.Information.Producer);
                    }
                }

                return predecessors;
            }
        }

        /// <summary>
        /// The classification sits on the consumer's dependency and not on the output flow, so each
        /// consumer's Dependencies collection is looked up by the output to decide whether that
        /// consumer counts.
        /// </summary>
        public IList<IActivity> RequiredSuccessors
        {
            get
            {
                var successors = new List<IActivity>();

                foreach (var output in outputs)
                {
                    foreach (var consumer in output.Consumers)
                    {
                        IDependency dependency = consumer.Dependencies[output];

                        if (!successors.Contains(consumer) && dependency.Classification != ClassificationType.NiceToHave)
                        {
                            successors.Add(consumer);
                        }
                    }
                }

                return successors;
            }
        }

        /// <summary>
        /// Returns the dependency objects themselves rather than their producers, so a producer
        /// supplying two required flows contributes two entries.
        /// </summary>
        public IList<IDependency> RequiredPredecessorDependencies
        {
            get
            {
                var dependecies = new List<IDependency>();

                foreach (var dependency in dependencies)
                {
                    if (dependency.Information.Producer != null && !dependecies.Contains(dependency) && dependency.Classification != ClassificationType.NiceToHave)
                    {
                        dependecies.Add(dependency);
                    }
                }

                return dependecies;
            }
        }

        /// <summary>
        /// Collects each consumer's dependency on each output, looked up on the consumer side,
        /// leaving out NiceToHave ones and listing each dependency once.
        /// </summary>
        public IList<IDependency> RequiredSuccessorDependencies
        {
            get
            {
                var successorDependencies = new List<IDependency>();

                foreach (var output in outputs)
                {
                    foreach (var consumer in output.Consumers)
                    {
                        IDependency dependency = consumer.Dependencies[output];

                        if (!successorDependencies.Contains(dependency) && dependency.Classification != ClassificationType.NiceToHave)
                        {
                            successorDependencies.Add(dependency);
                        }
                    }
                }

                return successorDependencies;
            }
        }

        /// <summary>
        /// Returns null for an activity built with the parameterless constructor, because name is
        /// never set there.
        /// </summary>
        public override string ToString()
        {
            return name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public IWbsNode WbsNode
        {
            get { return wbsNode; }
            set { wbsNode = value; }
        }

        /// <summary>
        /// The explicit IActivity members below are read-only views that forward to the public
        /// properties or fields.
        /// </summary>
        string IActivity.Id
        {
            get { return id; }
        }

        int IActivity.Duration
        {
            get { return Duration; }
        }

        string IActivity.Description
        {
            get { return Description; }
        }

        ActivityType IActivity.Type
        {
            get { return Type; }
        }

        int IActivity.EstimatedEffort
        {
            get { return EstimatedEffort; }
        }

        double IActivity.EstimatedCost
        {
            get { return EstimatedCost; }
        }

        decimal IActivity.PercentComplete
        {
            get { return PercentComplete; }
        }

        ActivityCategory IActivity.Category
        {
            get { return Category; }
        }

        IInformationFlows IActivity.Outputs
        {
            get { return Outputs; }
        }

        IDependencies IActivity.Dependencies
        {
            get { return Dependencies; }
        }

        IResponsibleEntity IActivity.Responsibility
        {
            get { return Responsibility; }
        }

        TimeConstraint IActivity.TimeConstraint
        {
            get { return TimeConstraint; }
        }

        string IActivity.ExternalId
        {
            get { return ExternalId; }
        }

        DateTimeWindow IActivity.Scheduled
        {
            get { return Scheduled; }
        }

        DateTimeWindow IActivity.Earliest
        {
            get { return Earliest; }
        }

        DateTimeWindow IActivity.Latest
        {
            get { return Latest; }
        }

        NamedType IActivity.Stage
        {
            get { return Stage; }
        }

        IList<IActivity> IActivity.Predecessors
        {
            get { return Predecessors; }
        }

        IList<IActivity> IActivity.Successors
        {
            get { return Successors; }
        }

        public CodeMap CodeMap
        {
            get { return codeMap; }
        }

        ICodeMap IActivity.CodeMap
        {
            get { return CodeMap; }
        }
        public int FreeFloat
        {
            get { return freeFloat; }
            set { freeFloat = value; }
        }

        public int TotalFloat
        {
            get { return totalFloat; }
            set { totalFloat = value; }
        }

        /// <summary>
        /// Duration given to every new activity by the constructor.
        /// </summary>
        public static int DefaultDuration
        {
            get { return 1; }
        }

        public static int MilestoneDuration
        {
            get { return 0; }
        }

        /// <summary>
        /// Setting Producer lets the consumers of this flow find this activity through their
        /// Predecessors.
        /// </summary>
        public void AddOutput(InformationFlow informationFlow)
        {
            outputs.Add(informationFlow);
            informationFlow.Producer = this;
        }

        /// <summary>
        /// Clearing Producer makes consumers' Predecessors skip this flow, because that property
        /// ignores dependencies whose producer is null.
        /// </summary>
        public void RemoveOutput(InformationFlow informationFlow)
        {
            outputs.Remove(informationFlow);
            informationFlow.Producer = null;
        }

        /// <summary>
        /// Dependencies added without a type default to FinishToStart.
        /// </summary>
        public IDependency AddDependency(IInformationFlow informationFlow, ClassificationType classification)
        {
            return AddDependency(informationFlow, classification, DependencyType.FinishToStart);
        }

        public IDependency AddDependency(IInformationFlow informationFlow, ClassificationType classification, DependencyType dependencyType)
        {
            var dependency = new Dependency(this, informationFlow, classification);
            dependency.Type = dependencyType;
            return AddDependency(dependency);
        }

        /// <summary>
        /// Updates both sides: the dependency joins this activity's list and this activity joins
        /// the flow's consumers, which is how the producer's Successors finds it.
        /// </summary>
        public IDependency AddDependency(IDependency dependency)
        {
            dependencies.Add(dependency);
            dependency.Information.Consumers.Add(this);
            return dependency;
        }

        /// <summary>
        /// Looks the dependency up by its flow, then removes this activity from the flow's
        /// consumers so the producer's Successors no longer lists it.
        /// </summary>
        public void RemoveDependency(IInformationFlow informationFlow)
        {
            dependencies.Remove(dependencies[informationFlow]);
            informationFlow.Consumers.Remove(this);
        }

        /// <summary>
        /// Steps run in order: take over the other activity's outputs, merge its dependencies with
        /// at most one per flow, remove self-dependencies, then add the durations.
        /// </summary>
        public void Merge(IActivity activity)
        {
            // Each merged output's Producer becomes this activity.
            foreach (InformationFlow outputToMerge in activity.Outputs)
            {
                AddOutput(outputToMerge);
            }

            // Keyed by flow so each flow ends up with only one dependency after the merge.
            var dependencyMap = new Dictionary<IInformationFlow, IDependency>();

            foreach (var existingDependency in dependencies)
            {
                dependencyMap.Add(existingDependency.Information, existingDependency);
            }


            foreach (var dependencyToMerge in activity.Dependencies)
            {
                var proceed = true;

                IDependency existingDependency;
                dependencyMap.TryGetValue(dependencyToMerge.Information, out existingDependency);

                // On a clash, the existing dependency is replaced only when its classification
                // value is greater than the incoming one. For example, existing 2 against incoming
                // 1 is replaced, while equal values keep the existing one and drop the incoming
                // one.
                if (existingDependency != null)
                {
                    if (existingDependency.Classification > dependencyToMerge.Classification)
                    {
                        dependencyMap.Remove(existingDependency.Information);
                        this.RemoveDependency(existingDependency.Information);
                    }
                    else
                    {
                        proceed = false;
                    }
                }

                if (proceed)
                {
                    dependencyMap.Add(dependencyToMerge.Information, dependencyToMerge);
                    AddDependency(dependencyToMerge);
                }
            }

            // prevent circular dependencies
            var tempDependencies = new List<IDependency>();

            // Copied first so the removal loop below does not change the collection it is
            // iterating.
            foreach (var deendency in dependencies)
            {
                tempDependencies.Add(deendency);
            }

            foreach (var tempDependency in tempDependencies)
            {
                // A dependency on a flow this activity now produces would make it its own
                // predecessor. For example, after merging A into B, B's dependency on A's former
                // output is dropped.
                if (outputs.Contains(tempDependency.Information))
                {
                    dependencyMap.Remove(tempDependency.Information);
                    RemoveDependency(tempDependency.Information);
                }
            }

            // Durations add up, e.g. 3 + 2 = 5.
            duration += activity.Duration;
        }
    }
}
