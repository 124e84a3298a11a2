/*
 * Loads and saves a project held by a ProjectEditor in one of three formats chosen by file
 * extension: plain XML (.xml), a link file (.apl) and deflate-compressed XML (.aml). Save backs up
 * the existing file, writes the project, appends the editor's transactions to a history file,
 * calls BaseLine on the editor and removes the recovery file. The fileName field is shared state
 * for every path: backup, recovery and history names are all derived from it. The Backup folder is
 * created on demand whenever one of those names is built. Static helpers read plain, compressed
 * and embedded-resource XML for other classes.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common.Projects;
namespace Velnotro.Windows.Helpers.Models
{
    public class FileHelper
    {
        #region Fields...

        /// <summary>
        /// Created once by the constructor and kept for the helper's lifetime; Load replaces its
        /// Project rather than the editor itself.
        /// </summary>
        private readonly ProjectEditor editor;
        private readonly ILogger log = Logger.GetLogger(typeof(FileHelper));
        /// <summary>
        /// Empty means a project that has never been loaded or saved; IsNew and RecoveryFileName
        /// both depend on this.
        /// </summary>
        private string fileName = string.Empty;

        #endregion Fields...

        #region Constructor...

        public FileHelper()
        {
            editor = new ProjectEditor();
        }

        #endregion Constructor...

        #region Public properties...

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public IProjectEditor Editor
        {
            get { return editor; }
        }

        #endregion Public properties...

        #region Public methods...

        #region Save...

        /// <summary>
        /// The extension decides the format, in any letter case: for example "Plant.XML" is written
        /// as XML. An unknown extension throws after the backup copy has already been made. The
        /// history entry is written before editor.BaseLine() runs.
        /// </summary>
        public void Save()
        {
            Backup();
            string fileType = Path.GetExtension(fileName).ToLower();
            switch (fileType)
            {
                case ".xml":
                    SaveAsXml();
                    break;
                case ".apl":
                    SaveAsApl();
                    break;
                case ".aml":
                    SaveAsAml();
                    break;
                default:
                    throw new ArgumentException(string.Format("File extension '{0}' not recognised.", fileType));
            }
            SaveHistoryFile();
            editor.BaseLine();
            DeleteRecoveryFile();
        }

        /// <summary>
        /// Nothing is backed up for a new project or a file not yet on disk.
        /// </summary>
        private void Backup()
        {
            if (fileName.Length == 0 || File.Exists(fileName) == false)
            {
                return;
            }

            // The copy is named after the original's last write time, so a file saved in
            // C:\Proj\Plant.xml is copied to C:\Proj\Backup\Plant.<yyyyMMddHHmmss>.xml.
            string backupFileName = string.Format(@"{0}\{1}.{2:yyyyMMddHHmmss}{3}",
              BackupFolder,
                Path.GetFileNameWithoutExtension(fileName),
                File.GetLastWriteTime(fileName), Path.GetExtension(fileName));

            try
            {
                // File.Copy does not overwrite, so a second save with no change to the file's
                // write time finds the name taken and throws IOException, which is swallowed
                // below.
                File.Copy(fileName, backupFileName);
            }
            catch (IOException)
            {
                // We're ready for this, so ignore and move on.
            }
        }

        /// <summary>
        /// Reading this property has a side effect: it creates the Backup folder next to the
        /// project file if it is missing.
        /// </summary>
        private string BackupFolder
        {
            get
            {
                var backupFolderName = string.Format(@"{0}\Backup", Path.GetDirectoryName(fileName));
                if (!Directory.Exists(backupFolderName))
                {
                    Directory.CreateDirectory(backupFolderName);
                }
                return backupFolderName;
            }
        }

        #endregion Save...

        #region Load...

        public void Load(string fileName)
        {
            // The name is stored before the extension is checked, so it is updated even when the
            // extension is rejected.
            this.fileName = fileName;

            var extension = Path.GetExtension(fileName).ToLower();
            XmlDocument document;
            switch (extension)
            {
                case ".xml":
                case ".apl":
                    // A link file is plain XML, so it is read the same way as .xml.
                    document = LoadXml(fileName);
                    break;
                case ".aml":
                    document = LoadCompressedXml(fileName);
                    break;
                default:
                    throw new ArgumentException(string.Format("File extension '{0}' not recognised.", extension));
            }
            // The cast assumes ProjectReader returns a concrete Project.
            editor.Project = (Project)LoadFromXmlDocument(document);
        }
        #endregion Load...

        #region SaveRecovery/History/Resync...

        /// <summary>
        /// Overwrites any earlier recovery file with every transaction held by the editor. An
        /// IOException is logged rather than thrown, so a failed write does not interrupt the
        /// caller.
        /// </summary>
        public void SaveRecoveryFile()
        {
            try
            {
                if (editor.Transactions.Count == 0)
                {
                    return;
                }

                // StreamWriter without the append flag truncates the file, so the recovery file
                // always holds the complete current list.
                using (var file = new StreamWriter(RecoveryFileName))
                {
                    using (var writer = Command.CreateWriter(file.BaseStream))
                    {
                        // LoadTransactions expects this root name, with Transaction elements
                        // beneath it.
                        writer.WriteStartElement("Transactions");
                        foreach (var transaction in editor.Transactions)
                        {
                            transaction.Write(writer);
                        }

                        writer.WriteEndElement();
                    }
                }
            }
            catch (IOException exception)
            {
                log.Error("Unable to save recovery file for file '{0}'", exception, fileName);
            }
        }

        /// <summary>
        /// Unlike the recovery file, this appends: each call adds one Save element after those
        /// already in the file, stamped with the project file's last write time.
        /// </summary>
        public void SaveHistoryFile()
        {
            if (editor.Transactions.Count == 0)
            {
                return;
            }

            using (var file = new StreamWriter(HistoryFileName, HistoryFileExists))
            {
                using (var writer = Command.CreateWriter(file.BaseStream))
                {
                    writer.WriteStartElement("Save");
                    // Called by Save after the project is written, so this time is normally that
                    // of the save just made.
                    writer.WriteAttributeString("dateTime", File.GetLastWriteTime(fileName).ToString("dd MMM yyyy HH:mm:ss"));
                    foreach (var transaction in editor.Transactions)
                    {
                        transaction.Write(writer);
                    }

                    writer.WriteEndElement();
                }
            }
        }

        public bool RecoveryFileExists
        {
            get { return File.Exists(RecoveryFileName); }
        }

        public bool HistoryFileExists
        {
            get { return File.Exists(HistoryFileName); }
        }

        public void LoadRecoveryFile()
        {
            if (RecoveryFileExists)
            {
                LoadTransactions(RecoveryFileName);
            }
        }

        /// <summary>
        /// Replays saved transactions against the current project, for example to restore the edits
        /// held in a recovery file after Load. Each Transaction element becomes one editor
        /// transaction.
        /// </summary>
        public void LoadTransactions(string commandFileName)
        {
            log.Info("LoadTransactions('{0}')", commandFileName);

            var xmlDocument = new XmlDocument();
            // A null resolver stops the document from fetching external DTDs or entities.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(commandFileName);
            var nodes = xmlDocument.SelectNodes("Transactions/Transaction");

            // A single loader is shared by every transaction and is bound to the project present
            // at this moment.
            var commandLoader = new CommandLoader(editor.Project);

            foreach (XmlNode node in nodes)
            {
                LoadTransaction(node, commandLoader);
            }
        }

        /// <summary>
        /// Opens a transaction, executes each command and commits it, so one saved transaction
        /// becomes one editor transaction. A Transaction element without a description attribute
        /// makes Value fail on null.
        /// </summary>
        private void LoadTransaction(XmlNode transactionNode, CommandLoader commandLoader)
        {
            var commandNodes = transactionNode.ChildNodes;
            editor.Begin();
            editor.Transaction.Description = transactionNode.SelectSingleNode("@description").Value;
            foreach (XmlNode node in commandNodes)
            {
                // Whitespace, comment and text nodes between commands are skipped.
                if (node.NodeType == XmlNodeType.Element)
                {
                    var command = commandLoader.Command(node);
                    editor.Execute(command);
                }
            }
            editor.Commit();
        }

        public void DeleteRecoveryFile()
        {
            if (RecoveryFileExists)
            {
                log.Info("DeleteRecoveryFile('{0}')", RecoveryFileName);
                File.Delete(RecoveryFileName);
            }
        }

        private string RecoveryFileName
        {
            get
            {
                // A new project keeps its recovery file in the logger's temp folder; a saved one
                // keeps it in its Backup folder, for example C:\Proj\Plant.aml gives
                // C:\Proj\Backup\Plant.Recovery.xml.
                return string.IsNullOrEmpty(fileName) ?
                    Path.Combine(Logger.TempFolder, "~New.Recovery.xml") :
                    string.Format(@"{0}{1}{2}.Recovery.xml", BackupFolder,
                        Path.DirectorySeparatorChar, Path.GetFileNameWithoutExtension(fileName));
            }
        }

        private string HistoryFileName
        {
            get
            {
                // A new project has no history file name; otherwise it sits beside the recovery
                // file, as C:\Proj\Backup\Plant.History.xml.
                return string.IsNullOrEmpty(fileName) ?
                string.Empty :
                string.Format(@"{0}{1}{2}.History.xml", BackupFolder,
                        Path.DirectorySeparatorChar, Path.GetFileNameWithoutExtension(fileName));

            }
        }

        #endregion SaveRecovery/History/Resync...

        #region Status...

        public bool IsNew
        {
            get { return fileName == string.Empty; }
        }

        public bool IsProjectLink
        {
            // The comparison is case-sensitive, so "Plant.APL" gives false here even though Save
            // and Load accept it.
            get { return Path.GetExtension(fileName) == ".apl"; }
        }

        #endregion Status...

        #endregion Public Methods...

        #region private methods...

        #region Save...

        private void SaveAsXml()
        {
            using (var writer = new XmlTextWriter(fileName, XmlEncoding.Encoding))
            {
                writer.Formatting = Formatting.Indented;
                var projectWriter = new ProjectWriter(writer);
                projectWriter.Write(editor.Project);
                writer.Close();
            }
        }

        /// <summary>
        /// The link file holds no content, only a new project carrying the name and a synchronizer
        /// built from the current provider and connection settings.
        /// </summary>
        private void SaveAsApl()
        {
            using (var apl = new XmlTextWriter(fileName, XmlEncoding.Encoding))
            {
                apl.Formatting = Formatting.Indented;
                var writer = new ProjectWriter(apl);
                var project = new Project();
                project.Name = editor.Project.Name;
                var synch = editor.Project.Synchronizer;
                project.Synchronizer = new ProjectSynchronizer(synch.Provider, synch.ConnectionSettings);
                writer.Write(project);
                apl.Close();
            }
        }

        private void SaveAsAml()
        {
            // The stored name is rewritten to end in .aml; the field keeps this value after the
            // save.
            fileName = string.Format(@"{0}\{1}.aml", Path.GetDirectoryName(fileName),
              Path.GetFileNameWithoutExtension(fileName));

            // The project is written to memory first, then encoded and compressed in one pass.
            StringWriter textWriter = new StringWriter();
            using (var xmlTextWriter = new XmlTextWriter(textWriter))
            {
                xmlTextWriter.Formatting = Formatting.Indented;
                var writer = new ProjectWriter(xmlTextWriter);

                writer.Write(editor.Project);
                // XmlEncoding.Encoding is also used by LoadCompressedText to decode, so the two
                // must stay the same.
                var bytes = XmlEncoding.Encoding.GetBytes(textWriter.GetStringBuilder().ToString());
                var fileStream = new FileStream(fileName, FileMode.Create);
                var deflateStream = new DeflateStream(fileStream, CompressionMode.Compress, false);
                deflateStream.Write(bytes, 0, bytes.Length);
                // With leaveOpen false, closing the deflate stream also closes the file stream.
                deflateStream.Close();
                xmlTextWriter.Close();
            }
        }

        /// <summary>
        /// Same as the .aml save, except that the project goes through WriteMerged. It does not
        /// make a backup, write history or touch the recovery file.
        /// </summary>
        public void SaveAsMerged()
        {
            fileName = string.Format(@"{0}\{1}.aml", Path.GetDirectoryName(fileName),
                            Path.GetFileNameWithoutExtension(fileName));

            StringWriter textWriter = new StringWriter();
            using (var xmlTextWriter = new XmlTextWriter(textWriter))
            {
                xmlTextWriter.Formatting = Formatting.Indented;
                var writer = new ProjectWriter(xmlTextWriter);

                writer.WriteMerged(editor.Project);
                var bytes = XmlEncoding.Encoding.GetBytes(textWriter.GetStringBuilder().ToString());
                var fileStream = new FileStream(fileName, FileMode.Create);
                var deflateStream = new DeflateStream(fileStream, CompressionMode.Compress, false);
                deflateStream.Write(bytes, 0, bytes.Length);
                deflateStream.Close();
                xmlTextWriter.Close();
            }
        }

        #endregion Save...

        #region Load...

        private static IProject LoadFromXmlDocument(XmlDocument xmlDocument)
        {
            var reader = new ProjectReader();
            return reader.Read(xmlDocument.DocumentElement);
        }

        public static XmlDocument LoadXml(string fileName)
        {
            var result = new XmlDocument();
            result.XmlResolver = null;
            result.Load(fileName);
            return result;
        }

        public static string LoadText(string fileName)
        {
            using (StreamReader sr = new StreamReader(fileName))
            {
                return sr.ReadToEnd();
            }
        }

        public static XmlDocument LoadCompressedXml(string fileName)
        {
            var text = LoadCompressedText(fileName);
            var result = new XmlDocument();
            result.XmlResolver = null;
            result.LoadXml(text);
            return result;
        }

        /// <summary>
        /// Decompresses the file in two passes: the first counts the decompressed bytes so the
        /// buffer can be sized exactly, and the second fills it.
        /// </summary>
        public static string LoadCompressedText(string fileName)
        {
            using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // This rewinds fileStream to position 0, so the second DeflateStream starts at the
                // beginning of the compressed data.
                var decompressedLength = GetDecompressedLength(fileStream);
                var deflateStream = new DeflateStream(fileStream, CompressionMode.Decompress);
                var content = new byte[decompressedLength];
                ReadAllBytesFromStream(deflateStream, content);
                deflateStream.Close();

                return XmlEncoding.Encoding.GetString(content);
            }

        }

        /// <summary>
        /// Counts bytes one at a time until the end of the deflate data, then moves the underlying
        /// stream back to the start. The stream must be seekable.
        /// </summary>
        private static int GetDecompressedLength(Stream stream)
        {
            var deflateStream = new DeflateStream(stream, CompressionMode.Decompress);
            var length = 0;
            while (deflateStream.ReadByte() != -1)
            {
                ++length;
            }
            stream.Position = 0;
            return length;
        }

        /// <summary>
        /// Fills the buffer in chunks of at most 100 bytes and stops when Read returns 0. For a
        /// 250-byte buffer the reads are 100, 100 and 50; the next request asks for 0 bytes, gets 0
        /// and ends the loop, returning 250. It also stops early if the stream runs out before the
        /// buffer is full.
        /// </summary>
        public static int ReadAllBytesFromStream(Stream stream, byte[] buffer)
        {
            int totalBytesRead = 0, bytesRead = 0;
            while (true)
            {
                bytesRead = stream.Read(buffer, totalBytesRead, Math.Min(100, buffer.Length - totalBytesRead));
                if (bytesRead == 0)
                {
                    break;
                }
                totalBytesRead += bytesRead;
            }
            return totalBytesRead;
        }

        #endregion Load...

        #endregion private methods...

        public static XmlDocument GetXmlDocumentFromResource(string @namespace, string fileName)
        {
            using (Stream stream = GetStreamFromResource(@namespace, fileName))
            {
                try
                {
                    XmlDocument document = new XmlDocument();
                    document.XmlResolver = null;
                    document.Load(stream);
                    return document;
                }
                finally
                {
                    stream.Close();
                }
            }
        }

        public static Stream GetStreamFromResource(string @namespace, string fileName)
        {
            // The resource is looked up in the assembly that holds this class, under
            // "namespace.fileName": for example "My.Resources" and "Template.xml" give
            // "My.Resources.Template.xml".
            return System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
              string.Format("{0}.{1}", @namespace, fileName));
        }

    }
}
