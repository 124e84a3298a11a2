namespace Velnotro.Modelling.Common.Sequencing
{
    using System;
    using System.Collections.Generic;

    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Projects;
    using Velnotro.Modelling.Common.Relationships;

    /// <summary>
    /// Orders the model's activities so that each comes after the activities it depends on, gathers
    /// the activities that depend on each other in a circuit into blocks, keeps the anchored
    /// activities at their positions and reschedules the result, all in one transaction.
    /// </summary>
    public class Optimiser
    {
        public void Optimise(IProjectEditor editor, SchedulerMode mode)
        {
            IModelSequence modelSequence = editor.Project.ModelSequence;

            editor.Begin();
            editor.Transaction.Description = "Optimised the sequence";

            // Blocks bound by critical and important dependencies set the order; the tighter
            // blocks bound by critical dependencies alone are gathered inside them.
            IterativeSequence sequence = Partition(modelSequence.Activities, ClassificationType.Important, null);
            sequence.Merge(Partition(modelSequence.Activities, ClassificationType.Critical, null));
            sequence.ApplyAnchors(modelSequence.Anchors);

            Resequence(editor, sequence.Activities);
            ReplaceBlocks(editor, sequence.Blocks);

            new ConflictAnalyser(modelSequence).FindImpliedTears();
            new ActivityScheduler(editor).Reschedule(mode);

            editor.Commit();
        }

        /// <summary>
        /// Sequences the activities by their dependencies of the given classification or tighter,
        /// leaving out the torn one (which may be null). Activities free to go first keep their
        /// order; each circuit becomes one block of that classification.
        /// </summary>
        public IterativeSequence Partition(IEnumerable<IActivity> activities, ClassificationType classification, IDependency tear)
        {
            var vertices = new List<Vertex>();
            var activityToVertexMap = new Dictionary<IActivity, Vertex>();
            var activityToPositionMap = new Dictionary<IActivity, int>();
            foreach (IActivity activity in activities)
            {
                var vertex = new Vertex(activity);
                activityToPositionMap.Add(activity, vertices.Count);
                vertices.Add(vertex);
                activityToVertexMap.Add(activity, vertex);
            }

            foreach (Vertex vertex in vertices)
            {
                foreach (IDependency dependency in vertex.Activity.Dependencies)
                {
                    IActivity producer = dependency.Information.Producer;
                    if (dependency != tear && dependency.Classification <= classification && producer != null
                        && producer != vertex.Activity && activityToVertexMap.ContainsKey(producer))
                    {
                        vertex.AddDependency(activityToVertexMap[producer]);
                    }
                }
            }

            var sequence = new IterativeSequence();
            while (vertices.Count > 0)
            {
                Vertex next = vertices.Find(v => v.Predecessors.Count == 0);
                if (next == null)
                {
                    // Every vertex left waits on another, so a circuit runs through the first.
                    var circuit = new LinkedList<Vertex>();
                    vertices[0].FindCircuit(circuit);
                    Vertex representitive = circuit.First.Value;
                    foreach (Vertex member in new List<Vertex>(circuit))
                    {
                        if (member != representitive)
                        {
                            representitive.Collapse(member);
                            vertices.Remove(member);
                        }
                    }
                    continue;
                }

                vertices.Remove(next);
                foreach (Vertex successor in new List<Vertex>(next.Successors))
                {
                    successor.RemoveDependency(next);
                }

                var members = new List<IActivity> { next.Activity };
                foreach (Vertex member in next.Expand())
                {
                    members.Add(member.Activity);
                }
                members.Sort((a, b) => activityToPositionMap[a].CompareTo(activityToPositionMap[b]));

                foreach (IActivity member in members)
                {
                    sequence.Activities.Add(member);
                }
                if (members.Count > 1)
                {
                    sequence.Blocks.Add(new Block(classification, members));
                }
            }

            return sequence;
        }

        private static void Resequence(IProjectEditor editor, IList<IActivity> activities)
        {
            IModelSequence modelSequence = editor.Project.ModelSequence;
            var moved = new SortedDictionary<int, IActivity>();
            for (int position = 0; position < activities.Count; position++)
            {
                if (modelSequence.IndexOf(activities[position]) != position)
                {
                    moved.Add(position, activities[position]);
                }
            }

            if (moved.Count > 0)
            {
                editor.Execute(new ResequenceCommand(editor.Project, moved));
            }
        }

        /// <summary>
        /// A block already holding the same activities at the same classification is kept with its
        /// name and duration; the others are removed and the new ones added.
        /// </summary>
        private static void ReplaceBlocks(IProjectEditor editor, IList<IBlock> blocks)
        {
            IModelSequence modelSequence = editor.Project.ModelSequence;
            var added = new List<IBlock>(blocks);

            foreach (IBlock block in new List<IBlock>(modelSequence.Blocks))
            {
                IBlock same = added.Find(b => b.Classification == block.Classification
                    && b.Activities.Count == block.Activities.Count
                    && new HashSet<IActivity>(b.Activities).SetEquals(block.Activities));
                if (same == null)
                {
                    editor.Execute(new RemoveBlockFromModelSequenceCommand(modelSequence, block.Id));
                }
                added.Remove(same);
            }

            foreach (IBlock block in added)
            {
                string name = string.Format("{0} block of {1}", block.Classification, block.Activities[0].Name);
                editor.Execute(new AddBlockToModelSequenceCommand(modelSequence, Guid.NewGuid().ToString(),
                    block.Classification, name, 0, block.Activities));
            }
        }
    }
}
