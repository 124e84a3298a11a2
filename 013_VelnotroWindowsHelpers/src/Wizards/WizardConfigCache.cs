/*
 * Keeps the wizard configurations in memory, keyed by name, and finds wizard files in a fixed
 * folder under the user's documents folder. ConvertLegacyFormat scans that folder for older .awc
 * configuration files and turns each into a compressed .aml wizard through WizardFileHelper. It
 * then adds each config to the cache. Files lists the .aml wizards already in the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Windows.Helpers.Wizards
{
    public class WizardConfigCache
    {
        #region Fields...

        /// <summary>
        /// Keyed by WizardConfig.Name, so adding a second config with the same name replaces the
        /// first.
        /// </summary>
        private readonly Dictionary<string, WizardConfig> nameToConfigMap;
        private const string wizardsFolderName = @"Velnotro Design Suite\Wizards";
        private static readonly ILogger log = Logger.GetLogger(typeof(WizardConfigCache));

        #endregion Fields...

        #region Constructor...

        public WizardConfigCache()
        {
            nameToConfigMap = new Dictionary<string, WizardConfig>();
        }

        #endregion Constructor...

        #region Public properties...

        public List<WizardConfig> Configs
        {
            // Returns a new list on each call, so changing it does not affect the cache.
            get { return new List<WizardConfig>(nameToConfigMap.Values); }
        }

        public List<string> Files
        {
            get
            {
                var folder = GetWizardsFolder();
                if (!Directory.Exists(folder))
                {
                    return new List<string>();
                }
                // Only the top level of the folder is searched, unlike ConvertLegacyFormat, which
                // also scans subfolders.
                return new List<string>(Directory.GetFiles(folder, "*.aml", SearchOption.TopDirectoryOnly));
            }
        }

        #endregion Public properties...

        #region Public methods...

        public WizardConfig Config(string name)
        {
            // Throws KeyNotFoundException when no config with that name has been added.
            return nameToConfigMap[name];
        }

        public void Add(WizardConfig config)
        {
            nameToConfigMap[config.Name] = config;
        }
        #endregion Public methods...

        public void ConvertLegacyFormat()
        {
            var wizardsFolder = GetWizardsFolder();
            log.Info("WizardsFolder is {0}", wizardsFolder);
            if (!Directory.Exists(wizardsFolder))
            {
                return;
            }
            // Legacy configurations are searched in every subfolder, while the converted .aml
            // files are all written to the top folder.
            var files = Directory.GetFiles(wizardsFolder, "*.awc", SearchOption.AllDirectories);
            foreach (var file in files)
            {
                try
                {
                    var document = new XmlDocument();
                    document.XmlResolver = null;
                    document.Load(file);
                    if (document.DocumentElement == null)
                    {
                        continue;
                    }
                    // Any XML file with a different root element is skipped silently.
                    if (document.DocumentElement.Name != "WizardConfig") continue;
                    var serializer = new XmlSerializer(typeof(WizardConfig));
                    var xmlReader = new XmlNodeReader(document.DocumentElement);
                    WizardConfig config = (WizardConfig)serializer.Deserialize(xmlReader);
                    // The legacy file's folder is recorded so WizardFileHelper can find the
                    // project, question and about files next to it.
                    config.Folder = Path.GetDirectoryName(file);
                    WizardFileHelper.ConvertLegacyFormat(config);
                    Add(config);
                }
                catch (Exception exception)
                {
                    log.Error("LoadFromAssemblyPath", exception);
                }
            }
        }

        public static string GetWizardsFolder()
        {
            // Environment.SpecialFolder.Personal resolves to the user's documents folder.
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            return Path.Combine(folder, wizardsFolderName);
        }
    }
}
