using System.Xml;

namespace Velnotro.Modelling.Common.Projects
{
    /// <summary>
    /// Modifies the <see cref="IProject"/>'s Workplan Distribution Configuration.
    /// </summary>
    public class ModifyWorkplanDistributionConfigCommand : Command
    {
        private readonly Project project;
        private readonly XmlNode previousConfig;
        private readonly XmlNode config;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModifyWorkplanDistributionConfigCommand"/> class.
        /// </summary>
        /// <param name="project">the project</param>
        /// <param name="config">the Workplan Distribution configuration</param>
        public ModifyWorkplanDistributionConfigCommand(IProject project, XmlNode config)
            : base()
        {
            this.project = (Project)project;
            this.config = config;
            previousConfig = project.WorkplanDistributionConfig;

            xml = BuildXml();
        }

        /// <summary>
        /// Returns the Workplan Distribution configuration.
        /// </summary>
        /// <value>
        /// the Workplan Distribution configuration.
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
            return string.Format("Modified Workplan Distribution Config");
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
            project.WorkplanDistributionConfig = config;
        }

        /// <summary>
        /// Undoes this command.
        /// </summary>
        public override void Undo()
        {
            project.WorkplanDistributionConfig = previousConfig;
        }  

        /// <summary>
        /// Redoes this command.
        /// </summary>
        public override void Redo()
        {
            project.WorkplanDistributionConfig = config;
        }
    }
}
