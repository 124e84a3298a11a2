/*
 * Adds an information flow to an activity as a dependency, in a form that can be undone. The
 * constructors capture the activity, flow, classification and dependency type, and write them to
 * XML straight away. Execute creates the dependency through the activity and keeps it. Undo
 * removes it by its information flow, and Redo re-adds the kept object, so Redo depends on an
 * earlier Execute.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Activities
{
    public class AddDependencyToActivityCommand : Command
    {
        private readonly IInformationFlow information;
        private readonly ClassificationType classification;
        private readonly Activity activity;
        private readonly DependencyType dependencyType;
        /// <summary>
        /// Set only by Execute and null until then; Redo re-adds this same object rather than
        /// creating a new dependency.
        /// </summary>
        private IDependency dependency;

        public AddDependencyToActivityCommand(IActivity activity, IInformationFlow information,
            ClassificationType classification)
        {
            this.information = information;
            this.classification = classification;
            // The cast to the concrete Activity gives access to AddDependency and
            // RemoveDependency; any other IActivity implementation throws InvalidCastException
            // here.
            this.activity = (Activity) activity;

            // Built here while dependencyType still holds its default value, which is what the
            // three-argument constructor records.
            xml = BuildXml();
        }

        public AddDependencyToActivityCommand(IActivity activity, IInformationFlow informationFlow, ClassificationType classification, DependencyType dependencyType)
            : this(activity, informationFlow, classification)
        {
            this.dependencyType = dependencyType;
            // The chained constructor built the XML before dependencyType was assigned, so it is
            // rebuilt here to record the chosen type.
            xml = BuildXml();
        }

        /// <summary>
        /// Gets the activity being added to.
        /// </summary>
        public IActivity Activity
        {
            get { return activity; }
        }

        /// <summary>
        /// Gets the information flow being added as a dependency.
        /// </summary>
        public IInformationFlow Information
        {
            get{ return information; }   
        }

        /// <summary>
        /// Gets the computed classfication of this dependency.
        /// </summary>
        public ClassificationType Classification
        {
            get { return classification; }
        }

        /// <summary>
        /// Gets the dependency added to the activity.
        /// </summary>
        public IDependency Dependency
        {
            get{ return dependency; }
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activity", activity.WbsNode.Path);
                // A flow with no producer writes an empty producer attribute instead of
                // dereferencing the null.
                writer.WriteAttributeString("producer", information.Producer == null ? string.Empty : information.Producer.WbsNode.Path);
                writer.WriteAttributeString("informationId", information.Id);
                writer.WriteAttributeString("classification", classification.ToString());
                writer.WriteAttributeString("dependencyType", dependencyType.ToString());
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        public override string ToString()
        {
            return string.Format("Add Dependency '{0}' to Activity '{1}' classified as '{2}'", information, activity, classification);
        }

        public override void Execute()
        {
            // This is a reference comparison. A flow produced by this same activity would make the
            // activity depend on its own output, so it is refused before anything changes.
            if (information.Producer == activity)
                throw new ArgumentException(string.Format("Activity '{0}' cannot be dependent on itself.", activity));
            dependency = activity.AddDependency(information, classification, dependencyType);
        }

        public override void Undo()
        {
            activity.RemoveDependency(information);
        }

        public override void Redo()
        {
            activity.AddDependency(dependency);
        }
    }
}
