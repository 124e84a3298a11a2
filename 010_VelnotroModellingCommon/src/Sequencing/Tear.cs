/*
 * Holds the data of one tear: a dependency and the classification it had before, plus a Rating and
 * a ResultingBlocks count. All four are freely settable. The constructor fills only the first two,
 * so Rating and ResultingBlocks stay 0 until a caller sets them.
 */
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class Tear : ITear
    {
        private ClassificationType previousClassification;
        private IDependency dependency;
        private long rating;
        private int resultingBlocks;

        public Tear(ClassificationType previousClassification, IDependency dependency)
        {
            this.previousClassification = previousClassification;
            this.dependency = dependency;
        }

        public ClassificationType PreviousClassification
        {
            get { return previousClassification; }
            set { previousClassification = value; }
        }

        public IDependency Dependency
        {
            get { return dependency; }
            set { dependency = value; }
        }

        public long Rating
        {
            get { return rating; }
            set { rating = value; }
        }

        public int ResultingBlocks
        {
            get { return resultingBlocks; }
            set { resultingBlocks = value; }
        }
    }
}
