/*
 * Describes one provider plug-in: its name, description and version, the type to create, where its
 * assembly lives, and a free XML node for custom settings. ProjectProviderConfigCache fills it
 * from an XML file through XmlSerializer and then sets AssemblyFolder to that file's folder.
 * ProjectProviderFactory loads AssemblyPath and looks up TypeName in that assembly.
 */
using System;
using System.IO;
using System.Xml;

namespace Velnotro.Integration.Common
{
	[Serializable] 
	public class ProjectProviderConfig 
	{
		#region Fields
		
		private string name;
		
		private string description;
		
		private string version;
		
		private string typeName;
		
		private string assemblyFile;
		
		private string assemblyFolder;
		
		private XmlNode custom;

		#endregion
		
		#region Properties
		
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}
		
		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}
		
		public string Version
		{
			get { return this.version; }
			set { this.version = value; }
		}
		
		public string TypeName
		{
			get { return this.typeName; }
			set { this.typeName = value; }
		}
		
		public string AssemblyFile
		{
			get { return this.assemblyFile; }
			set { this.assemblyFile = value; }
		}
		
		public string AssemblyFolder
		{
			get { return this.assemblyFolder; }
			set { this.assemblyFolder = value; }
		}
		
		public string AssemblyPath
		{
			// Path.Combine throws if either part is null, so AssemblyFolder and AssemblyFile must
			// both be set before this is read.
			get { return Path.Combine(this.assemblyFolder, this.assemblyFile); }
		}
		
		public XmlNode Custom
		{
			get { return this.custom; }
			set { this.custom = value; }
		}

		#endregion
		
		public override string ToString()
		{
			// Shows the description, which is "[None]" for the cache's None entry.
			return this.description;
		}
	}
}
