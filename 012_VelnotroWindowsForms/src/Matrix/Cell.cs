/*
 * Records one occupied matrix position: the predecessor and successor activities it joins and
 * every dependency between them.
 */
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Windows.Forms.Matrix
{
    internal class Cell
    {
        private IActivity predecessor;
        private IActivity successor;
        private readonly IList<IDependency> dependencies;

        public Cell()
        {
            dependencies = new List<IDependency>();
        }

        public IActivity Predecessor
        {
            get
            {
                return predecessor;
            }
            set
            {
                predecessor = value;
            }
        }

        public IActivity Successor
        {
            get
            {
                return successor;
            }
            set
            {
                successor = value;
            }
        }

        /// <summary>
        /// The list is created once in the constructor and has no setter, so Matrix adds each
        /// dependency to it in place.
        /// </summary>
        public IList<IDependency> Dependencies
        {
            get
            {
                return dependencies;
            }
        }
    }
}
