/*
 * Holds the distribution settings: project path, template path, incoming and outgoing folders, the
 * number of header rows to skip, and ordered lists of group and column definitions. Instances are
 * read from and written to XML through XmlSerializer, with scalars stored as attributes and the
 * lists stored as Group and Column elements. Validate checks the folders and the order of the
 * group definitions before an export. ColumnIndex maps a property to its zero-based column
 * position.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Velnotro.Common.Logging;

namespace Velnotro.Workplan.Distribution {
    [Serializable]
    [XmlRoot("DistributionConfig")]
    public class WorkplanDistributionConfig {
        /// <summary>
        /// Seven rows are skipped by default, so data starts at row 8, the row where ExcelPublisher
        /// begins writing tasks.
        /// </summary>
        const int DefaultSkipRows = 7;
        
        private string projectPath;
        private List<GroupDefinition> groups;
        private string excelTemplate;
        private List<ColumnDefinition> columns;
        private string outgoingFolder;
        private string incomingFolder;
        private int skipRows;

        /// <summary>
        /// A null node yields a configuration with empty paths and the default skip count. Any
        /// other node is deserialized, starting from the defaults set by the parameterless
        /// constructor.
        /// </summary>
        public static WorkplanDistributionConfig FromXmlNode(XmlNode xmlNode) {
            if (xmlNode == null) {
                return new WorkplanDistributionConfig(string.Empty, string.Empty, string.Empty, DefaultSkipRows);
            }
            XmlReader reader = new XmlNodeReader(xmlNode);
            XmlSerializer serializer = new XmlSerializer(typeof(WorkplanDistributionConfig));
            return (WorkplanDistributionConfig)serializer.Deserialize(reader);
        }

        public WorkplanDistributionConfig() {
            // The default template is the file "Workplan Template.xlsx" in the executable's
            // folder, as given by Logger.ExeFolder.
            excelTemplate = Logger.ExeFolder + "\\Workplan Template.xlsx";
            groups = new List<GroupDefinition>();
            columns = new List<ColumnDefinition>();
            skipRows = DefaultSkipRows;
        }

        public WorkplanDistributionConfig(string projectPath, string outgoingFolder, string incomingFolder, int skipRows) : this() {
            this.projectPath = projectPath;
            this.outgoingFolder = outgoingFolder;
            this.incomingFolder = incomingFolder;
            this.skipRows = skipRows;
        }


        [XmlAttribute("skipRows")]
        public int SkipRows {
            get { return skipRows; }
            set { skipRows = value; }
        }

        [XmlAttribute("projectPath")]
        public string ProjectPath {
            get { return projectPath; }
            set { projectPath = value; }
        }

        [XmlArrayItem("Group")]
        public List<GroupDefinition> Groups {
            get { return groups; }
            set { groups = value; }
        }

        [XmlAttribute("excelTemplate")]
        public string ExcelTemplate {
            get { return excelTemplate; }
            set { excelTemplate = value; }
        }

        [XmlArrayItem("Column")]
        public List<ColumnDefinition> Columns {
            get { return columns; }
            set { columns = value; }
        }

        [XmlAttribute("outgoingFolder")]
        public string OutgoingFolder {
            get { return outgoingFolder; }
            set { outgoingFolder = value; }
        }

        [XmlAttribute("incomingFolder")]
        public string IncomingFolder {
            get { return incomingFolder; }
            set { incomingFolder = value; }
        }
        
        /// <summary>
        /// Returns the zero-based position of the first column mapped to the property whose
        /// direction is not None, or -1 if there is none. For columns (Id, None) and (Id,
        /// OnlyReadIn), ColumnIndex("Id") returns 1.
        /// </summary>
        public int ColumnIndex(string property) {
            int index = 0;
            foreach (ColumnDefinition column in columns) {
                if (column.Property == property && column.Direction != DataFlow.None) {
                    return index;
                }
                index++;
            }
            return -1;
        }
        
        /// <summary>
        /// Returns the message for the first failed check, or the empty string if all checks pass.
        /// The order of the checks decides which message is shown.
        /// </summary>
        public string Validate() {
            // does the folder exist?
            if (string.IsNullOrEmpty(outgoingFolder)) {
                return "You must specify an Outgoing Folder";
            }
            if (!Directory.Exists(outgoingFolder)) {
                return string.Format("Could not find outgoing Folder [{0}]", outgoingFolder);
            }
            // if we're going to import, does the import folder exist?
            if (!string.IsNullOrEmpty(incomingFolder) && !Directory.Exists(incomingFolder)) {
                return string.Format("Could not find Incoming Folder [{0}]", incomingFolder);
            }
            if (groups.Count == 0) {
                return "At least one definition of type Workbook is required to export";
            }
            // is the first definition a workbook?
            if (groups[0].Type != GroupType.Workbook) {
                return "The first definition must be of type Workbook in order to export";
            }
            bool foundHeading = false;
            // do we have any workbooks after headings?
            foreach (GroupDefinition definition in groups) {
                if (definition.Type == GroupType.Heading) {
                    foundHeading = true;
                }
                if (foundHeading && definition.Type == GroupType.Workbook) {
                    return "Cannot have a definition of type Workbook after a definition of type Heading";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Serializes to text, parses that text into a new XmlDocument and returns its root
        /// element, which FromXmlNode can read back.
        /// </summary>
        public XmlNode ToXmlNode() {
            XmlSerializer serializer = new XmlSerializer(typeof(WorkplanDistributionConfig));
            StringBuilder stringBuilder = new StringBuilder();
            TextWriter writer = new IndentedTextWriter(
                new StringWriter(stringBuilder), "/t");
            serializer.Serialize(writer, this);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(stringBuilder.ToString());
            return doc.DocumentElement;
        }

    }

}
