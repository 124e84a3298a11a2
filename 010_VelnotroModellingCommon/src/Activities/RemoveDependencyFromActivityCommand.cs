/*
 * Removes an information flow from an activity's dependencies, with undo support. The constructor
 * finds and keeps the existing dependency object before anything is removed. It then writes the
 * dependency's type, the activity path, the producer path and the flow id to XML. Execute and Redo
 * remove by information flow, and Undo re-adds the kept object.
 */
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Activities
{
    /// <summary>
    /// Removes a dependency from an activity.
    /// </summary>
    public class RemoveDependencyFromActivityCommand : Command
    {
        private readonly IInformationFlow information;
        private readonly Activity activity;
        private readonly IDependency dependency;

        public RemoveDependencyFromActivityCommand(IActivity activity, IInformationFlow information)
        {
            this.information = information;
            this.activity = (Activity) activity;

            // Looked up at construction, before Execute removes it, so Undo and the XML still have
            // it. BuildXml and ToString both read it, so the flow must be a current dependency of
            // the activity.
            dependency = activity.Dependencies[information];

            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activity", activity.WbsNode.Path);
                // An empty producer attribute is written when the flow has no producer.
                writer.WriteAttributeString("producer", information.Producer == null ? string.Empty : information.Producer.WbsNode.Path);
                writer.WriteAttributeString("informationId", information.Id);
                writer.WriteAttributeString("dependencyType", dependency.Type.ToString());
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets the activity being modified by this command.
        /// </summary>
        public IActivity Activity
        {
            get { return activity; }
        }

        /// <summary>
        /// The information flow being removed (if not found, no operation is performed).
        /// </summary>
        public IInformationFlow Information { get { return information; } }

        /// <summary>
        /// Gets the dependency recorded before removal.
        /// </summary>
        public IDependency Dependency { get { return dependency; } }

        public override string ToString()
        {
            // Shows the dependency's own information rather than the flow argument.
            return string.Format("Remove Dependency '{0}' from Activity '{1}'", dependency.Information, activity);
        }

        public override void Execute()
        {
            activity.RemoveDependency(information);
        }

        public override void Undo()
        {
            activity.AddDependency(dependency);
        }

        public override void Redo()
        {
            activity.RemoveDependency(information);
        }
    }
}
