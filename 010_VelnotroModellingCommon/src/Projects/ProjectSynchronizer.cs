using System;
using System.Xml;

namespace Velnotro.Modelling.Common.Projects
{
    /// <summary>
    /// Describes how to synchronize a project with a project management tool. 
    /// </summary>
    public class ProjectSynchronizer
    {
        private static readonly ProjectSynchronizer none;
        private readonly String provider;
        private readonly XmlNode connectionSettings;

        /// <summary>
        /// Static constructor creates the default synchronizer.
        /// </summary>
        static ProjectSynchronizer() {
            XmlDocument xd = new XmlDocument();

            xd.LoadXml("<Connection/>");

            none = new ProjectSynchronizer("none", xd.DocumentElement);
        }

        /// <summary>
        /// Constructs a project synchronizer.
        /// </summary>
        /// <param name="provider">Name of the synchronization provider.</param>
        /// <param name="connectionSettings">Provider connection properties.</param>
        public ProjectSynchronizer(String provider, XmlNode connectionSettings) {
            this.provider = provider;
            this.connectionSettings = connectionSettings;
        }

        /// <summary>
        /// The default synchronizer used when none is specified.
        /// </summary>
        public static ProjectSynchronizer None {
            get { return none; }
        }

        /// <summary>
        /// The name of the provider of these settings.
        /// </summary>
        public String Provider {
            get { return provider; }
        }

        /// <summary>
        /// The connection configuration.
        /// </summary>
        public XmlNode ConnectionSettings {
            get { return connectionSettings; }
        }
    }
}
