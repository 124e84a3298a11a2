/*
 * Holds one conflicting dependency found by ConflictAnalyser, together with the figures computed
 * for it. These are the implied block size text, the impact count, which side of the anchor it
 * came from, and whether the other activity is in an Important block.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    using Velnotro.Modelling.Common.Relationships;

    public class ImpliedTear : IImpliedTear
    {
        private readonly bool isInBlock;
        private readonly IDependency dependency;
        private readonly string impliedBlockSize;
        private readonly int impactIfNotTorn;
        /// <summary>
        /// True for dependencies found among consumers of the anchored activity's outputs; false
        /// for the activity's own dependencies on later producers.
        /// </summary>
        private readonly bool isSuccessorDependency;
        /// <summary>
        /// The only mutable field. It stays false until a caller sets WillBeTorn, and
        /// ConflictResolver reads it to choose between tearing and re-anchoring.
        /// </summary>
        private bool willBeTorn;

        public ImpliedTear(IDependency dependency, string impliedBlockSize, int impactIfNotTorn, bool isSuccessorDependency, bool isInBlock)
        {
            this.dependency = dependency;
            this.isSuccessorDependency = isSuccessorDependency;
            this.isInBlock = isInBlock;
            this.impactIfNotTorn = impactIfNotTorn;
            this.impliedBlockSize = impliedBlockSize;
        }

        public bool WillBeTorn
        {
            get { return this.willBeTorn; }
            set { this.willBeTorn = value; }
        }

        public bool IsInBlock
        {
            get { return this.isInBlock; }
        }

        public IDependency Dependency
        {
            get { return this.dependency; }
        }

        public string ImpliedBlockSize
        {
            get { return this.impliedBlockSize; }
        }

        public int ImpactIfNotTorn
        {
            get { return this.impactIfNotTorn; }
        }

        public bool IsSuccessorDependency
        {
            get { return this.isSuccessorDependency; }
        }
    }
}
