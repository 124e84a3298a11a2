/*
 * Immutable audit record of a torn dependency. It holds the information flow, its producer
 * (predecessor) and the dependent activity (successor) as text, plus the classification the
 * dependency had.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    using Velnotro.Modelling.Common.Relationships;

    public class AuditedTear
    {
        private readonly string information;
        private readonly string predecessor;
        private readonly string successor;
        private readonly ClassificationType previousClassification;

        public AuditedTear(IDependency dependency)
        {
            // The values are captured as strings at construction, so the record keeps that
            // moment's state. ConflictResolver builds it before reclassifying the dependency, so
            // the old classification is what gets kept.
            this.information = dependency.Information.ToString();
            this.predecessor = dependency.Information.Producer.ToString();
            this.successor = dependency.Activity.ToString();
            this.previousClassification = dependency.Classification;
        }

        /// <summary>
        /// Note the parameter order: successor comes before predecessor.
        /// </summary>
        public AuditedTear(string information, string successor, string predecessor, ClassificationType previousClassification)
        {
            this.information = information;
            this.successor = successor;
            this.predecessor = predecessor;
            this.previousClassification = previousClassification;
        }

        public string Information
        {
            get { return this.information; }
        }

        public string Predecessor
        {
            get { return this.predecessor; }
        }

        public string Successor
        {
            get { return this.successor; }
        }

        public ClassificationType PreviousClassification
        {
            get { return this.previousClassification; }
        }
    }
}
