using System.Xml;

namespace Velnotro.Modelling.Common.Projects
{
    /// <summary>
    /// Modifies the <see cref="IProject"/>'s Dashboard Publisher Configuration.
    /// </summary>
    public class ModifyDashboardPublisherConfigCommand : Command
    {
        private readonly Project project;
        private readonly XmlNode previousConfig;
        private readonly XmlNode config;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModifyDashboardPublisherConfigCommand"/> class.
        /// </summary>
        /// <param name="project">the project</param>
        /// <param name="config">the Dashboard Publisher configuration</param>
        public ModifyDashboardPublisherConfigCommand(IProject project, XmlNode config)
            : base()
        {
            this.project = (Project)project;
            this.config = config;
            previousConfig = project.DashboardPublisherConfig;

            xml = BuildXml();
        }

        /// <summary>
        /// Returns the Dashboard Publisher configuration.
        /// </summary>
        /// <value>
        /// the Dashboard Publisher configuration.
        /// </value>
        public XmlNode Config
        {
            get { return config; }
        }

        /// <summary>
        /// Returns a <see cref="System.string"/> that represents the current <see cref="System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.string"/> that represents the current <see cref="System.Object"/>.
        /// </returns>
        public override string ToString()
        {
            return string.Format("Modified Dashboard Publisher Config");
        }

        private string BuildXml()
        {
            var text = new System.Text.StringBuilder();
            using (var writer = CreateWriter(text))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteRaw(config.OuterXml);                                                
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        public override void Execute()
        {
            project.DashboardPublisherConfig = config;
        }

        /// <summary>
        /// Undoes this command.
        /// </summary>
        public override void Undo()
        {
            project.DashboardPublisherConfig = previousConfig;
        }  

        /// <summary>
        /// Redoes this command.
        /// </summary>
        public override void Redo()
        {
            project.DashboardPublisherConfig = config;
        }
    }
}
