/*
 * For each anchor, finds the required dependencies that the current sequence order contradicts and
 * stores them as implied tears on that anchor. Only dependencies with Classification below
 * NiceToHave count. On the predecessor side these are the anchored activity's dependencies whose
 * producer sits later in the sequence. On the successor side they are dependencies of consumers of
 * its outputs that sit earlier. Each entry carries a block size built from the distance, an impact
 * count, and whether the other activity is in an Important block.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    using System.Collections.Generic;

    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Relationships;

    public class ConflictAnalyser
    {
        private readonly IModelSequence modelSequence;

        public ConflictAnalyser(IModelSequence modelSequence)
        {
            this.modelSequence = modelSequence;
        }

        public void FindImpliedTears()
        {
            foreach (IAnchor anchor in modelSequence.Anchors)
            {
                FindImpliedTears(anchor);
            }
        }

        public void FindImpliedTears(IAnchor anchor)
        {
            // Clearing first makes each call a full recompute that replaces the anchor's previous
            // list.
            anchor.ImpliedTears.Clear();

            Dictionary<IDependency, int> predecessors = FindDependenciesThatAreInFront(anchor.Activity);
            foreach (var pair in predecessors)
            {
                IDependency dependency = pair.Key;
                IActivity producer = dependency.Information.Producer;

                int ifNotTorn = pair.Value;

                // The value is the gap in positions. Example: a producer three places after the
                // anchored activity gives tears 4 and the text "16: 4x4".
                int tears = ifNotTorn + 1;
                string impliedBlockSize = string.Format("{0}: {1}x{1}", tears * tears, tears);
                // Counts the producer's own qualifying dependencies whose producers lie after the
                // anchor's Position, not after the producer's current index.
                int impactIfNotTorn = FindDependenciesThatAreInFront(producer, anchor.Position).Count;
                // Checks whether the producer belongs to a block classified Important.
                bool isInBlock = modelSequence.FindBlock(dependency.Information.Producer, ClassificationType.Important) != null;

                IImpliedTear impliedTear = new ImpliedTear(dependency, impliedBlockSize, impactIfNotTorn, false, isInBlock);
                anchor.ImpliedTears.Add(impliedTear);
            }

            Dictionary<IDependency, int> successors = FindSuccessorDependenciesThatAreBehind(anchor.Activity);
            foreach (var pair in successors)
            {
                IDependency dependency = pair.Key;
                IActivity successor = dependency.Activity;

                int ifNotTorn = pair.Value;

                int tears = ifNotTorn + 1;
                string impliedBlockSize = string.Format("{0}: {1}x{1}", tears * tears, tears);
                // Mirror of the predecessor case: counts dependencies on the successor's outputs
                // from consumers that lie before the anchor's Position.
                int impactIfNotTorn = FindSuccessorDependenciesThatAreBehind(successor, anchor.Position).Count;
                bool isInBlock = modelSequence.FindBlock(dependency.Activity, ClassificationType.Important) != null;

                IImpliedTear impliedTear = new ImpliedTear(dependency, impliedBlockSize, impactIfNotTorn, true, isInBlock);
                anchor.ImpliedTears.Add(impliedTear);
            }
        }

        private Dictionary<IDependency, int> FindDependenciesThatAreInFront(IActivity activity)
        {
            // This overload measures from the activity's current index in the sequence.
            int activityPosition = modelSequence.IndexOf(activity);

            return FindDependenciesThatAreInFront(activity, activityPosition);
        }

        private Dictionary<IDependency, int> FindDependenciesThatAreInFront(IActivity activity, int activityPosition)
        {
            Dictionary<IDependency, int> predecessors = new Dictionary<IDependency, int>();

            foreach (IDependency dependency in activity.Dependencies)
            {
                if (dependency.Classification < ClassificationType.NiceToHave)
                {
                    IActivity producer = dependency.Information.Producer;
                    if (producer != null)
                    {
                        // A positive offset means the producer comes later, and that positive
                        // distance is stored. Dependencies with no producing activity are skipped.
                        int offset = modelSequence.IndexOf(producer) - activityPosition;
                        if (offset > 0)
                        {
                            predecessors.Add(dependency, offset);
                        }
                    }
                }
            }

            return predecessors;
        }

        private Dictionary<IDependency, int> FindSuccessorDependenciesThatAreBehind(IActivity activity)
        {
            int activityPosition = modelSequence.IndexOf(activity);

            return FindSuccessorDependenciesThatAreBehind(activity, activityPosition);
        }

        private Dictionary<IDependency, int> FindSuccessorDependenciesThatAreBehind(IActivity activity, int activityPosition)
        {
            Dictionary<IDependency, int> successors = new Dictionary<IDependency, int>();

            foreach (IInformationFlow informationFlow in activity.Outputs)
            {
                IList<IActivity> consumers = informationFlow.Consumers;

                foreach (IActivity consumer in consumers)
                {
                    foreach (IDependency dependency in consumer.Dependencies)
                    {
                        // Only dependencies fed by this exact flow count, so the consumer's other
                        // inputs are ignored.
                        if (dependency.Information == informationFlow && dependency.Classification < ClassificationType.NiceToHave)
                        {
                            int offset = modelSequence.IndexOf(consumer) - activityPosition;
                            if (offset < 0)
                            {
                                // A negative offset means the consumer comes earlier, and the
                                // distance is stored as a positive number. Example: consumer at 2
                                // and activity at 5 gives 3.
                                successors.Add(dependency, -offset);
                            }
                        }
                    }
                }
            }

            return successors;
        }
    }
}
