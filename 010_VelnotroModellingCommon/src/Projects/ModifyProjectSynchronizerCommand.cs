using System.Xml;
using System.Xml.XPath;

namespace Velnotro.Modelling.Common.Projects
{
    /// <summary>
    /// Change synchronizer command
    /// </summary>
    public class ModifyProjectSynchronizerCommand : Command
    {
		/// <summary>
		/// A reference to the Project
		/// </summary>
        private readonly Project project;
		/// <summary>
		/// A ProjectSynchronizer implementation 
		/// </summary>
        private readonly ProjectSynchronizer previousSynchronizer = ProjectSynchronizer.None;
		/// <summary>
		/// A ProjectSynchronizer implementation 
		/// </summary>
        private readonly ProjectSynchronizer synchronizer = ProjectSynchronizer.None;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="project">The project the synchronizer will be applied to</param>
        /// <param name="provider">The type of a new ProjectSynchronizer</param>
        /// <param name="connectionSettings">The xml/url connection settings for the new synchronizer</param>
        public ModifyProjectSynchronizerCommand(IProject project, string provider, XmlNode connectionSettings)
        {
            this.project = (Project)project;
            this.previousSynchronizer = this.project.Synchronizer;

            if (!string.IsNullOrEmpty(provider))
            {
                synchronizer = new ProjectSynchronizer(provider, connectionSettings);
            }

            this.xml = BuildXml();
        }

		/// <summary>
		/// Returns the ProjectSynchronizer implementation of this IProject implementation
		/// </summary>
        public ProjectSynchronizer Synchronizer { get { return synchronizer;} }

		/// <summary>
		/// Gets the string representation of this command
		/// </summary>
        /// <returns>The string of the command</returns>
        public override string ToString()
        {
            return string.Format("Modified Project Synchronizer to '{0}'.", synchronizer.Provider);
        }

		/// <summary>
		/// Serializes a command
		/// </summary>
        /// <returns>A serialized xml string</returns>
        private string BuildXml()
        {
            System.Text.StringBuilder sw = new System.Text.StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("provider", synchronizer.Provider);
                writer.WriteRaw(synchronizer.ConnectionSettings.OuterXml);
                writer.WriteEndElement();
            }
            return sw.ToString();
        }

		/// <summary>
		/// Execute the command
		/// </summary>
        public override void Execute()
        {
            project.Synchronizer = synchronizer;
        }

		/// <summary>
		/// Undo a command
		/// </summary>
        public override void Undo()
        {
            project.Synchronizer = previousSynchronizer;
        }

		/// <summary>
		/// Redo a command
		/// </summary>
        public override void Redo()
        {
            project.Synchronizer = synchronizer;
        }
    }
}
