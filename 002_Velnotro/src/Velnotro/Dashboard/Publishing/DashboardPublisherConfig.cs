/*
 * Holds the three path settings a dashboard publish needs. XmlSerializer converts them to and from
 * an XmlNode, with each property mapped to an attribute on a DashboardPublisherConfig root
 * element.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Velnotro.Dashboard.Publishing
{
	[Serializable]
	[XmlRoot("DashboardPublisherConfig")]
	public class DashboardPublisherConfig
	{
		private string projectPath;
		private string excelTemplate;
		private string outgoingFolder;

		/// <summary>
		/// XmlSerializer calls this parameterless constructor to create instances during
		/// deserialization.
		/// </summary>
		public DashboardPublisherConfig()
		{
		}

		public DashboardPublisherConfig(string projectPath, string outgoingFolder)
			: this()
		{
			this.projectPath = projectPath;
			this.outgoingFolder = outgoingFolder;
		}

		[XmlAttribute("projectPath")]
		public string ProjectPath
		{
			get { return projectPath; }
			set { projectPath = value; }
		}

		[XmlAttribute("excelTemplate")]
		public string ExcelTemplate
		{
			get { return excelTemplate; }
			set { excelTemplate = value; }
		}

		[XmlAttribute("outgoingFolder")]
		public string OutgoingFolder
		{
			get { return outgoingFolder; }
			set { outgoingFolder = value; }
		}

		/// <summary>
		/// A null node yields an instance with an empty project path and outgoing folder and a null
		/// template instead of throwing. Otherwise the whole node is deserialized, so any attribute
		/// it lacks stays null.
		/// </summary>
		public static DashboardPublisherConfig FromXmlNode(XmlNode xmlNode)
		{
			if (xmlNode == null)
			{
				//	if xmlNode is null, instantiate with defaults through the constructor
				return new DashboardPublisherConfig(
					String.Empty, String.Empty);
			}
			var xmlReader = new XmlNodeReader(xmlNode);
			var xmlSerializer = new XmlSerializer(typeof (DashboardPublisherConfig));
			var dashboardPublisherConfig = (DashboardPublisherConfig) xmlSerializer.Deserialize(xmlReader);
			return dashboardPublisherConfig;
		}

		/// <summary>
		/// Serializes into an in-memory string, then parses that text into a fresh XmlDocument, so
		/// the caller gets the root element as a node that FromXmlNode can read back.
		/// </summary>
		public XmlNode ToXmlNode()
		{
			var xmlSerializer = new XmlSerializer(typeof (DashboardPublisherConfig));
			var sb = new StringBuilder();
			TextWriter textWriter = new IndentedTextWriter(new StringWriter(sb), "/t");
			xmlSerializer.Serialize(textWriter, this);
			var xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(sb.ToString());
			return xmlDocument.DocumentElement;
		}
	}
}
