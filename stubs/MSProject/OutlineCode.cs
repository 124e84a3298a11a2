/*
 * Stand-in for the outline codes of the Microsoft Project program
 * (Microsoft.Office.Interop.MSProject): custom task outline codes, each held in one of the
 * outline code fields, with a code mask giving the separator after each level and a lookup table
 * of hierarchical values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.MSProject
{
    public class OutlineCodes : ItemList<OutlineCode>
    {
        private readonly Project project;

        internal OutlineCodes(Project project) : base(new List<OutlineCode>())
        {
            this.project = project;
        }

        /// <summary>
        /// Defines an outline code held in the given task field.
        /// </summary>
        public OutlineCode Add(PjCustomField fieldID, string name)
        {
            OutlineCode outlineCode = new OutlineCode(project, fieldID, name);
            Items.Add(outlineCode);
            return outlineCode;
        }
    }

    public class OutlineCode
    {
        private readonly Project project;

        internal OutlineCode(Project project, PjCustomField fieldID, string name)
        {
            this.project = project;
            FieldID = fieldID;
            Name = name;
            CodeMask = new CodeMask();
            LookupTable = new LookupTable(project, this);
        }

        internal OutlineCode(Project project, XElement element) : this(project, Project.Parse<PjCustomField>(element.Attribute("FieldID")), (string)element.Attribute("Name"))
        {
            CodeMask.Items.AddRange(element.Elements("Level").Select(e => (string)e.Attribute("Separator")));
            foreach (XElement entry in element.Elements("Entry"))
            {
                int? parent = (int?)entry.Attribute("Parent");
                LookupTable.Items.Add(new LookupTableEntry(LookupTable, (int)entry.Attribute("UniqueID"),
                    parent.HasValue ? LookupTable.Find(parent.Value) : null, (string)entry.Attribute("Name"))
                {
                    Description = (string)entry.Attribute("Description")
                });
            }
        }

        internal XElement ToXml()
        {
            return new XElement("OutlineCode", Project.Attribute("FieldID", FieldID), Project.Attribute("Name", Name),
                CodeMask.Items.Select(s => new XElement("Level", new XAttribute("Separator", s))),
                LookupTable.Items.Select(e => new XElement("Entry", Project.Attribute("UniqueID", e.UniqueID),
                    Project.Attribute("Parent", e.Parent == null ? (int?)null : e.Parent.UniqueID),
                    Project.Attribute("Name", e.Name), Project.Attribute("Description", e.Description))));
        }

        /// <summary>
        /// The code's place among the project's outline codes, from 1.
        /// </summary>
        public int Index
        {
            get { return project.OutlineCodes.Items.IndexOf(this) + 1; }
        }

        public string Name { get; set; }

        public PjCustomField FieldID { get; private set; }

        public CodeMask CodeMask { get; private set; }

        public LookupTable LookupTable { get; private set; }

        /// <summary>
        /// Removes the code, and its values from every task.
        /// </summary>
        public void Delete()
        {
            project.OutlineCodes.Items.Remove(this);
            project.Tasks.Items.ForEach(t => t.ClearCode(FieldID));
        }
    }

    /// <summary>
    /// The levels of an outline code, each kept as the separator that follows it.
    /// </summary>
    public class CodeMask : ItemList<string>
    {
        internal CodeMask() : base(new List<string>())
        {
        }

        /// <summary>
        /// Adds a level of any characters and length; without a separator, "." follows it.
        /// </summary>
        public void Add(PjCustomOutlineCodeSequence sequence, object length, object separator)
        {
            Items.Add(separator as string ?? ".");
        }
    }

    public class LookupTable : ItemList<LookupTableEntry>
    {
        private readonly Project project;

        internal LookupTable(Project project, OutlineCode outlineCode) : base(new List<LookupTableEntry>())
        {
            this.project = project;
            OutlineCode = outlineCode;
        }

        internal OutlineCode OutlineCode { get; private set; }

        /// <summary>
        /// Adds a value under the entry with the given unique ID, or at the top level when the
        /// parent is missing. It goes after the parent's other descendants, keeping outline order.
        /// </summary>
        public LookupTableEntry AddChild(string name, object parentUniqueID)
        {
            LookupTableEntry parent = parentUniqueID is int ? Find((int)parentUniqueID) : null;
            LookupTableEntry entry = new LookupTableEntry(this, project.NextUniqueId(), parent, name);
            int index = parent == null ? Items.Count : Items.FindLastIndex(e => e == parent || e.IsBelow(parent)) + 1;
            Items.Insert(index, entry);
            return entry;
        }

        internal LookupTableEntry Find(int uniqueId)
        {
            return Items.First(e => e.UniqueID == uniqueId);
        }
    }

    public class LookupTableEntry
    {
        private readonly LookupTable table;

        internal LookupTableEntry(LookupTable table, int uniqueId, LookupTableEntry parent, string name)
        {
            this.table = table;
            UniqueID = uniqueId;
            Parent = parent;
            Name = name;
        }

        public int UniqueID { get; private set; }

        public string Name { get; set; }

        public string Description { get; set; }

        internal LookupTableEntry Parent { get; private set; }

        internal int Level
        {
            get { return Parent == null ? 1 : Parent.Level + 1; }
        }

        /// <summary>
        /// The names from the top level down, each followed by its level's separator.
        /// </summary>
        public string FullName
        {
            get
            {
                if (Parent == null)
                {
                    return Name;
                }

                List<string> separators = table.OutlineCode.CodeMask.Items;
                return Parent.FullName + (Parent.Level <= separators.Count ? separators[Parent.Level - 1] : ".") + Name;
            }
        }

        internal bool IsBelow(LookupTableEntry entry)
        {
            return Parent != null && (Parent == entry || Parent.IsBelow(entry));
        }

        /// <summary>
        /// Removes the value with the values below it.
        /// </summary>
        public void Delete()
        {
            table.Items.RemoveAll(e => e == this || e.IsBelow(this));
        }
    }
}
