/*
 * Builds and reads wizard files. A wizard is a template project with a Wizard of questions and its
 * About text attached. ConvertLegacyFormat merges a legacy configuration's separate project,
 * question and about files into one compressed .aml written to the wizards folder. It uses the
 * same format as FileHelper's compressed save. Both Load overloads return an initialized
 * QuestionNavigator: one from an .aml file and one from a legacy configuration's separate files.
 * Projects are read through a new FileHelper, so any extension FileHelper.Load accepts can be
 * used.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;
using Velnotro.Windows.Helpers.Models;

namespace Velnotro.Windows.Helpers.Wizards
{
    public static class WizardFileHelper
    {
        public static void ConvertLegacyFormat(WizardConfig wizardConfig)
        {
            // The output file is named after the configuration, and an existing file is never
            // overwritten; the conversion simply returns.
            var path = string.Format("{0}\\{1}.aml", WizardConfigCache.GetWizardsFolder(), wizardConfig.Name);
            if (File.Exists(path))
            {
                return;
            }
            // Only the last path segment is kept, for example "C:\Old\Wizards\Pump.xml" becomes
            // "Pump.xml". The file is then looked up in the configuration's own folder, so stored
            // absolute paths are not needed.
            if (wizardConfig.ProjectPath.Contains(@"\"))
            {
                var chunks = wizardConfig.ProjectPath.Split(new[] { @"\" }, StringSplitOptions.RemoveEmptyEntries);
                wizardConfig.ProjectPath = chunks[chunks.Length - 1];
            }
            if (wizardConfig.QuestionPath.Contains(@"\"))
            {
                var chunks = wizardConfig.QuestionPath.Split(new[] { @"\" }, StringSplitOptions.RemoveEmptyEntries);
                wizardConfig.QuestionPath = chunks[chunks.Length - 1];
            }
            if (wizardConfig.AboutPath.Contains(@"\"))
            {
                var chunks = wizardConfig.AboutPath.Split(new[] { @"\" }, StringSplitOptions.RemoveEmptyEntries);
                wizardConfig.AboutPath = chunks[chunks.Length - 1];
            }
            var project = (Project)LoadTemplateProject(Path.Combine(wizardConfig.Folder, wizardConfig.ProjectPath));
            var wizard = LoadWizardQuestions(Path.Combine(wizardConfig.Folder, wizardConfig.QuestionPath));
            var about = FileHelper.LoadText(Path.Combine(wizardConfig.Folder, wizardConfig.AboutPath));
            wizard.About = about;
            // The questions and About text travel inside the project, so the single .aml file is
            // self-contained.
            project.Wizard = wizard;

            var textWriter = new StringWriter();
            using (var xmlTextWriter = new XmlTextWriter(textWriter))
            {
                xmlTextWriter.Formatting = Formatting.Indented;
                var writer = new ProjectWriter(xmlTextWriter);

                writer.Write(project);
                // This must use the same encoding as FileHelper.LoadCompressedText, which reads
                // the file back.
                var bytes = XmlEncoding.Encoding.GetBytes(textWriter.GetStringBuilder().ToString());
                using (var fileStream = new FileStream(path, FileMode.Create))
                using (var deflateStream = new System.IO.Compression.DeflateStream(fileStream, System.IO.Compression.CompressionMode.Compress, false))
                {
                    deflateStream.Write(bytes, 0, bytes.Length);
                    deflateStream.Close();
                }
                xmlTextWriter.Close();
            }
        }

        public static QuestionNavigator Load(string wizardFilePath)
        {
            // Takes the Wizard off the loaded project and gives the project an empty one. The
            // questions reach the navigator separately, and the template project is passed on
            // without them.
            var project = (Project)LoadTemplateProject(wizardFilePath);
            var wizard = project.Wizard;
            project.Wizard = new Wizard();
            var questionNavigator = new QuestionNavigator(project.Name, project, wizard, wizard.About);
            questionNavigator.Initialize();
            return questionNavigator;
        }

        public static QuestionNavigator Load(WizardConfig wizardConfig)
        {
            // Unlike ConvertLegacyFormat, the stored paths are used as they are, without stripping
            // folders or joining them to config.Folder.
            var project = LoadTemplateProject(wizardConfig.ProjectPath);
            var questions = LoadWizardQuestions(wizardConfig.QuestionPath);
            var about = FileHelper.LoadText(wizardConfig.AboutPath);
            var questionNavigator = new QuestionNavigator(wizardConfig.Name, project, questions, about);
            questionNavigator.Initialize();
            return questionNavigator;
        }

        private static Wizard LoadWizardQuestions(string path)
        {
            var extension = Path.GetExtension(path);
            // Path.GetExtension returns null only for a null path, so a missing path gives a null
            // Wizard instead of an exception.
            if (extension == null)
            {
                return null;
            }

            string text;
            switch (extension.ToLower())
            {
                case ".xml":
                    text = FileHelper.LoadText(path);
                    break;

                // Compressed question files are read with the same two-pass deflate reader as .aml
                // projects.
                case ".awl":
                    text = FileHelper.LoadCompressedText(path);
                    break;

                default:
                    throw new ArgumentException(string.Format("File extension '{0}' not recognised.", extension));
            }

            // Renames the older root element so that question files saved under that name still
            // deserialize as a Wizard.
            text = text
              .Replace("<QuestionNavigatorConfig>", "<Wizard>")
              .Replace("</QuestionNavigatorConfig>", "</Wizard>");

            var serializer = new XmlSerializer(typeof(Wizard));
            var stringReader = new StringReader(text);
            var xmlReader = new XmlTextReader(stringReader);
            // A null resolver stops the reader from fetching external DTDs or entities.
            xmlReader.XmlResolver = null;
            return (Wizard)serializer.Deserialize(xmlReader);
        }

        private static IProject LoadTemplateProject(string path)
        {
            var fileHelper = new FileHelper();
            fileHelper.Load(path);
            return fileHelper.Editor.Project;
        }
    }
}
