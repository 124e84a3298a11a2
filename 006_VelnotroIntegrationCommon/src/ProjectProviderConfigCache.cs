/*
 * Keeps provider configs by name, loaded from XML files found under the entry assembly's folder.
 * LoadFromAssemblyPath scans that folder and all of its subfolders for *.xml files. It
 * deserializes each file whose root element is ProjectProviderConfig, stamps it with the file's
 * folder and adds it. A file that fails to load or deserialize is logged and skipped. Config
 * returns the shared None object for unknown names, and ProjectProviderFactory turns that object
 * into a NullProjectProvider.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

using Velnotro.Common.Logging;

using Serializer = System.Xml.Serialization.XmlSerializer;

namespace Velnotro.Integration.Common
{
	public class ProjectProviderConfigCache
	{
		#region Fields

		private static readonly ILogger log = Logger.GetLogger(typeof(ProjectProviderConfigCache));

		private readonly Dictionary<string, ProjectProviderConfig> nameToConfigMap;

		/// <summary>
		/// Created once in the static constructor; ProjectProviderFactory recognises it by
		/// reference, not by its contents.
		/// </summary>
		private static readonly ProjectProviderConfig none;

		#endregion
		
		static ProjectProviderConfigCache()
		{
			none = new ProjectProviderConfig();
			none.Description = "[None]";
		}
		
		public ProjectProviderConfigCache()
		{
			this.nameToConfigMap = new Dictionary<string, ProjectProviderConfig>();
		}
		
		#region Properties
		
		public static ProjectProviderConfig None
		{
			get { return none; }
		}
		
		public List<ProjectProviderConfig> Configs
		{
			// Returns a new list on every call, so changing the list leaves the cache as it was.
			get { return new List<ProjectProviderConfig>(this.nameToConfigMap.Values); }
		}
		
		#endregion
		
		#region Methods
		
		public ProjectProviderConfig Config(string name)
		{
			if (this.nameToConfigMap.ContainsKey(name))
			{
				return this.nameToConfigMap[name];
			}
			else
			{
				return none;
			}
		}
		
		public void Add(ProjectProviderConfig config)
		{
			// Keyed by Name, so a later config with the same name replaces the earlier one; a null
			// Name makes the dictionary throw.
			this.nameToConfigMap[config.Name] = config;
		}
		
		public void LoadFromAssemblyPath()
		{
			string providersFolder = GetProvidersFolder();
			
			log.Info("ProvidersFolder is {0}", providersFolder);
			
			string[] configFiles = Directory.GetFiles(providersFolder, "*.xml", SearchOption.AllDirectories);
			
			foreach (string configFile in configFiles)
			{
				try
				{
					XmlDocument configDetails = new XmlDocument();
					// With no resolver set, external resources referenced by the file are not
					// fetched during Load.
					configDetails.XmlResolver = null;
					configDetails.Load(configFile);
					// XML files with any other root element are skipped silently, so unrelated XML
					// files in the folder do no harm.
					if (configDetails.DocumentElement.Name == "ProjectProviderConfig")
					{
						Serializer xmlSerializer = new Serializer(typeof(ProjectProviderConfig));
						XmlNodeReader reader = new XmlNodeReader(configDetails.DocumentElement);
						ProjectProviderConfig info = (ProjectProviderConfig) xmlSerializer.Deserialize(reader);
						info.AssemblyFolder = Path.GetDirectoryName(configFile);
						Add(info);
					}
				}
				catch (Exception ex)
				{
					// The exception is logged rather than rethrown, so one bad file does not stop
					// the rest of the scan.
					log.Info("Failed to load provider config {0}: {1}", configFile, ex);
				}
			}
		}
		
		private string GetProvidersFolder()
		{
			return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
		}
		
		#endregion
	}
}
