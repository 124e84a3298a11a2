/*
 * Holds a project's ordered list of activities with a position index, plus the anchors, blocks,
 * tear sessions and dependency maps that go with that order. Add, Insert and Remove keep
 * activityToPositionMap in step with the list, so IndexOf and Contains are dictionary lookups.
 * OrderByWbsTree rebuilds the order through the project editor: it queues commands that drop
 * blocks and anchors, clear scheduled windows and resequence by WBS order, then runs them in one
 * transaction. The public list properties give commands mutable access, while the IModelSequence
 * members hand out read-only wrappers.
 */
using System.Collections.Generic;
using System.Linq;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Common;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class ModelSequence : IModelSequence
    {
        private readonly List<IActivity> activities;
        /// <summary>
        /// Invariant: for every i, activityToPositionMap[activities[i]] == i. Every method that
        /// changes the list must also shift these values.
        /// </summary>
        private readonly Dictionary<IActivity, int> activityToPositionMap;
        private readonly List<IAnchor> anchors;
        private readonly List<IBlock> blocks;
        private readonly List<IActivity> constraintBreakingActivities;
        private readonly Dictionary<IActivity, IDependency> activityToDrivingDependencyMap;
        private readonly Dictionary<IActivity, IDependency> activityToPullingDependencyMap;
        private readonly List<ITearSession> tearSessions;

        public ModelSequence()
        {
            activities = new List<IActivity>();
            activityToPositionMap = new Dictionary<IActivity, int>();
            anchors = new List<IAnchor>();
            blocks = new List<IBlock>();
            tearSessions = new List<ITearSession>();
            constraintBreakingActivities = new List<IActivity>();
            activityToDrivingDependencyMap = new Dictionary<IActivity, IDependency>();
            activityToPullingDependencyMap = new Dictionary<IActivity, IDependency>();
        }

        /// <summary>
        /// Every change goes through editor.Execute between Begin and Commit, so the whole reorder
        /// is one transaction with the description set here.
        /// </summary>
        public void OrderByWbsTree(IProjectEditor editor, IWbsTree tree)
        {
            List<ICommand> commandList = new List<ICommand>();
            editor.Begin();
            editor.Transaction.Description = "Sequence by WBS";

            constraintBreakingActivities.Clear();

            // These loops only build commands, which run later once the list is complete, so
            // blocks and anchors are not changed while they are being iterated.
            foreach (IBlock block in blocks)
            {
                commandList.Add(new RemoveBlockFromModelSequenceCommand(this, block.Id));
            }

            foreach (IAnchor anchor in anchors)
            {
                commandList.Add(new RemoveAnchorFromModelSequenceCommand(this, anchor.Activity));
            }

            List<IActivity> sequencedActivities = new List<IActivity>();

            // This reads the project's sequence through the editor, not this instance's fields.
            foreach (IActivity activity in editor.Project.ModelSequence.Activities)
            {
                sequencedActivities.Add(activity);

                // Only activities whose scheduled window is not already DateTimeWindow.None get a
                // command, so unchanged ones add nothing to the transaction.
                if (DateTimeWindow.Compare(activity.Scheduled, DateTimeWindow.None) != 0)
                {
                    commandList.Add(
                        new ModifyActivityPropertyCommand(activity, "Scheduled", DateTimeWindow.None));
                }
            }

            IList<IActivity> treeActivities = tree.Root.DescendantActivities();
            // Activities not found in the tree get index -1 and so sort before all others. OrderBy
            // is stable, so ties keep their current order.
            IActivity[] activities = sequencedActivities.OrderBy(a => treeActivities.IndexOf(a)).ToArray();

            // Keys are the final positions 0..n-1, the form ResequenceCommand expects.
            SortedDictionary<int, IActivity> activityMap = new SortedDictionary<int, IActivity>();

            for (int i = 0; i < activities.Length; i++)
            {
                activityMap.Add(i, activities[i]);
            }
            commandList.Add(new ResequenceCommand(editor.Project, activityMap));

            foreach (ICommand command in commandList)
            {
                editor.Execute(command);
            }

            editor.Commit();
        }

        public IEnumerable<IActivity> Activities
        {
            get { return activities.AsReadOnly(); }
        }

        public List<IAnchor> Anchors
        {
            get { return anchors; }
        }

        public List<IBlock> Blocks
        {
            get { return blocks; }
        }

        public List<IActivity> ConstraintBreakingActivities
        {
            get { return constraintBreakingActivities; }
        }

        public List<ITearSession> TearSessions
        {
            get { return tearSessions; }
        }

        IEnumerable<IActivity> IModelSequence.Activities
        {
            get { return Activities; }
        }

        IList<IBlock> IModelSequence.Blocks
        {
            // Read-only wrappers stop interface callers from changing the collections, while
            // commands use the concrete properties instead.
            get { return Blocks.AsReadOnly(); }
        }

        IList<IAnchor> IModelSequence.Anchors
        {
            get { return Anchors.AsReadOnly(); }
        }

        IList<ITearSession> IModelSequence.TearSessions
        {
            get { return TearSessions.AsReadOnly(); }
        }

        IList<IActivity> IModelSequence.ConstraintBreakingActivities
        {
            get { return ConstraintBreakingActivities.AsReadOnly(); }
        }

        public Dictionary<IActivity, IDependency> ActivityToDrivingDependencyMap
        {
            get { return activityToDrivingDependencyMap; }
        }

        public Dictionary<IActivity, IDependency> ActivityToPullingDependencyMap
        {
            get { return activityToPullingDependencyMap; }
        }

        public int Count
        {
            get { return activities.Count; }
        }

        IDependency IModelSequence.DrivingDependency(IActivity activity)
        {
            return FindDrivingDependency(activity);
        }

        private IDependency FindDrivingDependency(IActivity activity)
        {
            if (activityToDrivingDependencyMap.ContainsKey(activity))
            {
                return activityToDrivingDependencyMap[activity];
            }

            return null;
        }

        /// <summary>
        /// Collects the distinct producers of this activity's dependencies that still hold it up,
        /// in dependency order. A dependency is skipped when its classification is NiceToHave or a
        /// later enum value, when it has no producer, when the producer is 100 percent complete, or
        /// when both activities sit in the same Important block. Two activities in no Important
        /// block are not treated as sharing one, because block1 must be non-null.
        /// </summary>
        public IList<IActivity> FindIncompletePredecessors(IActivity activity)
        {
            List<IActivity> incompletePredecessorList = new List<IActivity>();

            foreach (IDependency dependency in activity.Dependencies)
            {
                if(dependency.Classification >= ClassificationType.NiceToHave)
                {
                    continue;
                }

                IActivity producer = dependency.Information.Producer;

                if (producer == null || producer.PercentComplete >= new decimal(100))
                {
                    continue;
                }

                IBlock block1 = FindBlock(activity, ClassificationType.Important);
                IBlock block2 = FindBlock(producer, ClassificationType.Important);
                bool areSameBlock = block1 != null && block1 == block2;

                if (areSameBlock)
                {
                    continue;
                }
                
                if (incompletePredecessorList.Contains(producer))
                {
                    continue;
                }

                incompletePredecessorList.Add(producer);
            }

            return incompletePredecessorList;
        }

        public IAnchor FindAnchor(IActivity activity)
        {
            foreach (IAnchor anchor in anchors)
            {
                if (anchor.Activity == activity)
                {
                    return anchor;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first block in list order that both holds the activity and has the given
        /// classification, or null.
        /// </summary>
        public IBlock FindBlock(IActivity activity, ClassificationType classification)
        {
            foreach (IBlock block in blocks)
            {
                if (block.Activities.Contains(activity) && block.Classification == classification)
                {
                    return block;
                }
            }
            return null;
        }

        public IBlock FindBlock(string id)
        {
            foreach (IBlock block in blocks)
            {
                if (block.Id == id)
                {
                    return block;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns -1 when the activity is not in the sequence.
        /// </summary>
        public int IndexOf(IActivity activity)
        {
            if (!activityToPositionMap.ContainsKey(activity))
            {
                return -1;
            }
            return activityToPositionMap[activity];
        }

        public void Add(IList<IActivity> activityList)
        {
            foreach (IActivity activity in activityList)
            {
                Add(activity);
            }
        }

        /// <summary>
        /// Appends at the end, so the new position is the count before adding. Dictionary.Add
        /// throws if the activity is already present.
        /// </summary>
        public void Add(IActivity activity)
        {
            activityToPositionMap.Add(activity, activities.Count);
            activities.Add(activity);
        }

        /// <summary>
        /// Absent activities are ignored. Example: removing A from [A, B, C] moves B from 1 to 0
        /// and C from 2 to 1.
        /// </summary>
        public void Remove(IActivity activity)
        {
            if (!activityToPositionMap.ContainsKey(activity))
            {
                return;
            }
            int oldPosition = activityToPositionMap[activity];
            activities.Remove(activity);
            activityToPositionMap.Remove(activity);

            for (int i = oldPosition; i < activities.Count; i++)
            {
                activityToPositionMap[activities[i]] -= 1;
            }
        }

        /// <summary>
        /// Position must be in 0..Count for List.Insert. Example: inserting X at 1 into [A, B]
        /// gives [A, X, B] and moves B from 1 to 2.
        /// </summary>
        public void Insert(int position, IActivity activity)
        {
            activities.Insert(position, activity);

            activityToPositionMap.Add(activity, position);

            for (int i = position + 1; i < activities.Count; i++)
            {
                activityToPositionMap[activities[i]] += 1;
            }
        }

        /// <summary>
        /// Resets every collection, not just the activity order.
        /// </summary>
        public void Clear()
        {
            activities.Clear();
            activityToPositionMap.Clear();
            anchors.Clear();
            blocks.Clear();
            tearSessions.Clear();
            constraintBreakingActivities.Clear();
            activityToDrivingDependencyMap.Clear();
            activityToPullingDependencyMap.Clear();
        }

        public bool Contains(IActivity activity)
        {
            return activityToPositionMap.ContainsKey(activity);
        }

        /// <summary>
        /// Looks up by position, so the index must be in range.
        /// </summary>
        public IActivity this[int index]
        {
            get { return activities[index]; }
        }
    }
}
