/*
 * Ties one activity to a sequence position and holds the implied tears collected for it. Conflicts
 * is worked out from those tears on each read, and Position can be changed after construction,
 * which ModifyAnchorPositionCommand does.
 */
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class Anchor : IAnchor
    {
        private readonly IActivity activity;
        private int position;
        private readonly IList<IImpliedTear> impliedTears;

        public Anchor(IActivity activity, int position)
        {
            this.activity = activity;
            this.position = position;
            impliedTears = new List<IImpliedTear>();
        }

        public IActivity Activity
        {
            get { return activity; }
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// This is recounted on every read. Only tears whose ImpactIfNotTorn is above zero count,
        /// so an empty list or all-zero impacts give 0.
        /// </summary>
        public int Conflicts
        {
            get
            {
                int conflicts = 0;
                foreach (IImpliedTear tear in impliedTears)
                {
                    if (tear.ImpactIfNotTorn > 0)
                    {
                        conflicts++;
                    }
                }
                return conflicts;
            }
        }

        /// <summary>
        /// Returns the anchor's own list, so callers fill it directly.
        /// </summary>
        public IList<IImpliedTear> ImpliedTears
        {
            get { return impliedTears; }
        }

        public override string ToString()
        {
            return string.Format("Anchor '{0}' at position '{1}'", activity, position);
        }
    }
}
