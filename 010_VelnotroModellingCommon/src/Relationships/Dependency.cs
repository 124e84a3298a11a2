/*
 * Links one activity to one information flow with a classification, a dependency type and an
 * integer lag. The classification is given at construction, while type and lag start at their
 * defaults (the enum's zero value and 0) and are changed through the public setters. The
 * IDependency view exposes all five as read-only.
 */
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Relationships
{
    public class Dependency : IDependency
    {
        private readonly Activity activity;
        private readonly InformationFlow information;
        private ClassificationType classification;
        private DependencyType type;
        private int lag;

        public Dependency(IActivity activity, IInformationFlow information, ClassificationType classification)
        {
            // The casts require the concrete Activity and InformationFlow classes; other
            // implementations of the interfaces throw InvalidCastException here.
            this.activity = (Activity)activity;
            this.information = (InformationFlow)information;
            this.classification = classification;
        }

        public override string ToString()
        {
            // Reads both names, so it throws NullReferenceException if either object was null at
            // construction.
            return string.Format("{0} on information {1}", activity.Name, information.Name);
        }

        public Activity Activity
        {
            get { return activity; }
        }

        public InformationFlow Information
        {
            get { return information; }
        }

        public ClassificationType Classification
        {
            get { return classification; }
            set { classification = value; }
        }

        public DependencyType Type
        {
            get { return type; }
            set { type = value; }
        }

        public int Lag
        {
            get { return lag; }
            set { lag = value; }
        }

        #region IDependency Members

        IActivity IDependency.Activity { get { return Activity; } }
        IInformationFlow IDependency.Information { get { return Information; } }
        ClassificationType IDependency.Classification { get { return Classification; } }
        DependencyType IDependency.Type { get { return Type; } }
        int IDependency.Lag { get { return Lag; } }

        #endregion
    }
}
