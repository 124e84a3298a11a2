/*
 * Ordered list of activities plus the blocks that group them, with two operations that rewrite the
 * order. Merge pulls each incoming block's activities together, and ApplyAnchors puts anchored
 * activities at fixed indexes.
 */
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Sequencing
{
    using Velnotro.Modelling.Common.Activities;

    public class IterativeSequence : IIterativeSequence
    {
        private readonly List<IActivity> activities;
        private readonly List<IBlock> blocks;

        public IterativeSequence()
            : this(new List<IActivity>(), new List<IBlock>())
        {
        }

        public IterativeSequence(IList<IActivity> activities, IList<IBlock> blocks)
        {
            // The casts require concrete List instances; any other IList implementation throws
            // InvalidCastException. The lists are kept as given, not copied.
            this.activities = (List<IActivity>)activities;
            this.blocks = (List<IBlock>)blocks;
        }

        public IList<IActivity> Activities
        {
            get { return this.activities; }
        }

        public IList<IBlock> Blocks
        {
            get { return this.blocks; }
        }

        /// <summary>
        /// Callers using the interface get read-only wrappers, while the public properties above
        /// hand out the lists themselves.
        /// </summary>
        IList<IActivity> IIterativeSequence.Activities
        {
            get { return this.activities.AsReadOnly(); }
        }

        IList<IBlock> IIterativeSequence.Blocks
        {
            get { return this.blocks.AsReadOnly(); }
        }

        public void Merge(IIterativeSequence iterativeSequence)
        {
            foreach (IBlock block in iterativeSequence.Blocks)
            {
                // Agressively find the first block position
                int firstPosition = int.MaxValue;
                foreach (IActivity activity in block.Activities)
                {
                    // Indexes are read while activities are being removed. Removing an element
                    // never shifts one before it, so the minimum found is the block's original
                    // first index. Example: for A,B,C,D and block {D,B}, D is at 3 and B at 1,
                    // leaving A,C. D,B is then inserted at 1, giving A,D,B,C.
                    int position = this.activities.IndexOf(activity);
                    firstPosition = position < firstPosition ? position : firstPosition;

                    this.activities.Remove(activity);
                }

                this.activities.InsertRange(firstPosition, block.Activities);
            }

            this.blocks.AddRange(iterativeSequence.Blocks);
        }

        public void ApplyAnchors(IList<IAnchor> anchors)
        {
            // Remove the anchored activities
            foreach (IAnchor anchor in anchors)
            {
                this.activities.Remove(anchor.Activity);
            }

            // Anchor activities in a deterministic order
            SortedDictionary<int, IActivity> target = BuildAnchoredPositionToActivityMap(anchors);

            // Insert the anchored activities
            foreach (KeyValuePair<int, IActivity> pair in target)
            {
                // Inserting in ascending Position order puts each activity at its final index,
                // because a later insert at a higher index leaves earlier ones in place. Example:
                // X,Y,Z with A at 0 and B at 2 gives A,X,B,Y,Z.
                this.activities.Insert(pair.Key, pair.Value);
            }
        }

        private SortedDictionary<int, IActivity> BuildAnchoredPositionToActivityMap(IEnumerable<IAnchor> anchors)
        {
            SortedDictionary<int, IActivity> target = new SortedDictionary<int, IActivity>();
            foreach (IAnchor anchor in anchors)
            {
                // Two anchors with the same Position make SortedDictionary.Add throw
                // ArgumentException.
                target.Add(anchor.Position, anchor.Activity);
            }

            return target;
        }
    }
}
