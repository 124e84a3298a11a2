/*
 * Keeps in-memory lookups between Velnotro Guids and names and the Microsoft Project interop
 * objects built for them. It maps tasks and resources by Guid, outline code types by name with
 * their lookup entries by value path, outline codes to and from the custom task fields they
 * occupy, and task dependencies by predecessor and successor Guid. It also fixes which Project
 * text fields hold each named user-defined value, and joins multi-field values with commas when
 * read. Static helpers turn value paths into outline code text and back, escaping literal slashes
 * and commas. GetOutlineCode and GetCodeValue fall back to the Writer to create missing items, so
 * Writer must be set before they meet an unknown name.
 */
using System;
using System.Collections.Generic;
using MSP = Microsoft.Office.Interop.MSProject;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Integration.Microsoft.Project.Psi
{
    public class PsiPlanCache
    {
        /// <summary>
        /// Joins the parts of a user-defined value that is spread over several text fields in
        /// ReadUdfValue.
        /// </summary>
        private const char udfListSeperator = ',';
        /// <summary>
        /// Separates levels inside outline code text, so a literal "/" inside a value is stored as
        /// codeMaskEscape instead.
        /// </summary>
        public const string CodeMaskSeperator = "/";
        public const string CommaSeperator = ",";
        /// <summary>
        /// Stands in for a literal "/" inside a value, so that it cannot be read as a level break.
        /// </summary>
        private const char codeMaskEscape = '¬';
        /// <summary>
        /// Stands in for a literal comma in stored entry names and codes; ReadEntry and
        /// ConvertCodeToValuePath turn it back into a comma.
        /// </summary>
        private const string commaEscape = ";";
        private readonly PsiPlanConnection connection;
        private readonly MSP.Application application;
        /// <summary>
        /// Project and writer are assigned through their properties after construction and stay
        /// null until then.
        /// </summary>
        private MSP.Project project;
        private IPlannedProjectWriter writer;
        /// <summary>
        /// Keyed by Velnotro Guid. Add throws ArgumentException on a duplicate Guid, Get throws
        /// KeyNotFoundException on an unknown one, and Remove ignores an unknown one.
        /// </summary>
        private readonly Dictionary<Guid, MSP.Resource> guidToResourceMap;
        private readonly Dictionary<Guid, MSP.Task> guidToTaskMap;
        private readonly Dictionary<string, MSP.OutlineCode> nameToOutlineCodeMap;
        /// <summary>
        /// For each outline code, its lookup entries keyed by value path. The inner dictionary is
        /// created by AddOutlineCode, so AddLookupTableEntry and GetCodeValue need the code to be
        /// added first.
        /// </summary>
        private readonly Dictionary<MSP.OutlineCode, Dictionary<string, MSP.LookupTableEntry>> outlineCodeToLookupTableMap;
        /// <summary>
        /// Records which custom task field each outline code occupies, in both directions;
        /// NextCustomField treats a field as taken while it is a key here.
        /// </summary>
        private readonly Dictionary<MSP.PjCustomField, MSP.OutlineCode> fieldToOutlineCodeMap;
        private readonly Dictionary<MSP.OutlineCode, MSP.PjCustomField> outlineCodeToFieldMap;
        private readonly Dictionary<RelationshipKey, MSP.TaskDependency> keyToTaskDependencyMap;
        /// <summary>
        /// Filled once at construction by the Build methods; the order of fields in each list is
        /// the order in which ReadUdfValue joins them.
        /// </summary>
        private readonly Dictionary<string,List<MSP.PjField>> udfToFieldsMap;
        private readonly Dictionary<string, List<MSP.PjField>> resourceUdfToFieldsMap;
        /// <summary>
        /// Holds names recorded by AddUdfType; being a List, it keeps duplicates and HasUdfType
        /// scans it linearly.
        /// </summary>
        private readonly List<string> udfTypeNameList;
        private readonly List<string> resourceUdfTypeNameList;

        public Dictionary<string, List<MSP.PjField>> UdfToFieldsMap
        {
            get { return udfToFieldsMap; }
        }

        public Dictionary<string, List<MSP.PjField>> ResourceUdfToFieldsMap
        {
            get { return resourceUdfToFieldsMap; }
        }

        public PsiPlanCache(PsiPlanConnection connection, MSP.Application application)
        {
            this.connection = connection;
            this.application = application;
            this.guidToResourceMap = new Dictionary<Guid,MSP.Resource>();
            this.guidToTaskMap = new Dictionary<Guid,MSP.Task>();
            this.nameToOutlineCodeMap = new Dictionary<string,MSP.OutlineCode>();
            this.outlineCodeToLookupTableMap = new Dictionary<MSP.OutlineCode,Dictionary<string,MSP.LookupTableEntry>>();
            this.fieldToOutlineCodeMap = new Dictionary<MSP.PjCustomField, MSP.OutlineCode>();
            this.outlineCodeToFieldMap = new Dictionary<MSP.OutlineCode,MSP.PjCustomField>();
            this.udfTypeNameList = new List<string>();
            this.resourceUdfTypeNameList = new List<string>();
            this.keyToTaskDependencyMap = new Dictionary<RelationshipKey, MSP.TaskDependency>();
            this.udfToFieldsMap = BuildUdfToFieldMap();
            this.resourceUdfToFieldsMap = BuildResourceUdfToFieldMap();
        }

        public static string ReadEntry(MSP.LookupTableEntry entry)
        {
            // Reverses WriteEntry, so "A¬B;C" comes back as "A/B,C". A value that already held a
            // literal ¬ or ; before writing comes back as / or , instead.
            string valuePath = entry.Name.Replace(codeMaskEscape.ToString(), CodeMaskSeperator).Replace(commaEscape,CommaSeperator);
            return valuePath;
        }

        /// <summary>
        /// Escapes one value for storage as an entry name: "A/B,C" is written as "A¬B;C", so the
        /// slash and comma cannot be taken for level or list separators.
        /// </summary>
        public static void WriteEntry(MSP.LookupTableEntry entry, string value)
        {
            entry.Name = value.Replace(CodeMaskSeperator, codeMaskEscape.ToString()).Replace(CommaSeperator,commaEscape);
        }

        public static string ConvertValuePathToCode(string valuePath)
        {
            // Literal slashes are escaped first; if the path separator were turned into "/" before
            // this step, those new level breaks would be escaped too.
            string convertedCode = valuePath.Replace(CodeMaskSeperator, codeMaskEscape.ToString());
            convertedCode = convertedCode.Replace(WbsTree.PathSeperator.ToString(), CodeMaskSeperator);
            convertedCode = convertedCode.Replace(CommaSeperator, commaEscape);
            // For levels "A/B" and "C", the path becomes "A¬B/C". A comma in any level becomes
            // ";", and surrounding whitespace is trimmed.
            return convertedCode.Trim();
        }

        public static string ConvertCodeToValuePath(string code)
        {
            // Level breaks go back to the WBS path separator before ¬ is unescaped, so the
            // restored literal slashes are not converted as well; "A¬B/C" gives levels "A/B" and
            // "C". Unlike ConvertValuePathToCode, this does no trimming.
            string convertedValuePath = code.Replace(CodeMaskSeperator, WbsTree.PathSeperator.ToString());
            convertedValuePath = convertedValuePath.Replace(codeMaskEscape.ToString(), CodeMaskSeperator);
            convertedValuePath = convertedValuePath.Replace(commaEscape, CommaSeperator);
            return convertedValuePath;
        }

        public string ReadUdfValue(MSP.Task task, string name)
        {
            string value = string.Empty;
            // An unknown name throws KeyNotFoundException. The separator depends on the length
            // built so far, so empty leading fields vanish while later empty ones still add a
            // comma: fields "", "x", "" give "x,".
            foreach (MSP.PjField field in udfToFieldsMap[name])
            {
                string seperator = value.Length == 0 ? string.Empty : udfListSeperator.ToString();
                value += seperator + task.GetField(field);
            }
            return value;
        }

        public string ReadUdfValue(MSP.Resource resource, string name)
        {
            string value = string.Empty;
            // Joins values the same way as the task overload, over resource fields; only
            // "VelnoTro: Id" is mapped, so any other name throws KeyNotFoundException.
            foreach (MSP.PjField field in resourceUdfToFieldsMap[name])
            {
                string seperator = value.Length == 0 ? string.Empty : udfListSeperator.ToString();
                value += seperator + resource.GetField(field);
            }
            return value;
        }

        private static Dictionary<string, List<MSP.PjField>> BuildUdfToFieldMap()
        {
            Dictionary<string, List<MSP.PjField>> udfToFieldsMap = new Dictionary<string, List<MSP.PjField>>();
            // Each single-field value takes one text field, from Text9 to Text15.
            udfToFieldsMap.Add("VelnoTro: Discipline", new List<MSP.PjField>(new MSP.PjField[]{ MSP.PjField.pjTaskText9 }));
            udfToFieldsMap.Add("VelnoTro: Company", new List<MSP.PjField>(new MSP.PjField[] { MSP.PjField.pjTaskText10 }));
            udfToFieldsMap.Add("VelnoTro: Role", new List<MSP.PjField>(new MSP.PjField[] { MSP.PjField.pjTaskText11 }));
            udfToFieldsMap.Add("VelnoTro: Description", new List<MSP.PjField>(new MSP.PjField[] { MSP.PjField.pjTaskText12 }));
            udfToFieldsMap.Add("VelnoTro: WBS Label", new List<MSP.PjField>(new MSP.PjField[] { MSP.PjField.pjTaskText13 }));
            udfToFieldsMap.Add("VelnoTro: Id", new List<MSP.PjField>(new MSP.PjField[] { MSP.PjField.pjTaskText14 }));
            udfToFieldsMap.Add("VelnoTro: RelatedId", new List<MSP.PjField>(new MSP.PjField[] { MSP.PjField.pjTaskText15 }));

            // Inputs spans ten fields, Text16 to Text25, and Outputs takes the five after them,
            // Text26 to Text30; ReadUdfValue joins them in this order.
            udfToFieldsMap.Add("VelnoTro: Inputs", new List<MSP.PjField>(new MSP.PjField[] { 
                MSP.PjField.pjTaskText16, 
                MSP.PjField.pjTaskText17,
                MSP.PjField.pjTaskText18,
                MSP.PjField.pjTaskText19,
                MSP.PjField.pjTaskText20,
                MSP.PjField.pjTaskText21,
                MSP.PjField.pjTaskText22,
                MSP.PjField.pjTaskText23,
                MSP.PjField.pjTaskText24,
                MSP.PjField.pjTaskText25
            }));

            udfToFieldsMap.Add("VelnoTro: Outputs", new List<MSP.PjField>(new MSP.PjField[] { 
                MSP.PjField.pjTaskText26,
                MSP.PjField.pjTaskText27,
                MSP.PjField.pjTaskText28,
                MSP.PjField.pjTaskText29,
                MSP.PjField.pjTaskText30
            }));

            return udfToFieldsMap;
        }

        private static Dictionary<string, List<MSP.PjField>> BuildResourceUdfToFieldMap()
        {
            Dictionary<string, List<MSP.PjField>> resourceUdfToFieldsMap = new Dictionary<string, List<MSP.PjField>>();
            // The resource side holds only the Id, in resource Text30.
            resourceUdfToFieldsMap.Add("VelnoTro: Id", new List<MSP.PjField>(new MSP.PjField[] { MSP.PjField.pjResourceText30 }));
            return resourceUdfToFieldsMap;
        }

        public PsiPlanConnection Connection
        {
            get { return connection; }
        }

        public MSP.Application Application
        {
            get { return application; }
        }

        public MSP.Project Project
        {
            get { return project; }
            set { project = value; }
        }

        public IPlannedProjectWriter Writer
        {
            get { return writer; }
            set { writer = value; }
        }

        public void AddTask(Guid guid, MSP.Task task)
        {
            // Throws ArgumentException if the Guid is already cached.
            guidToTaskMap.Add(guid, task);
        }

        public MSP.Task GetTask(Guid guid)
        {
            return guidToTaskMap[guid];
        }

        public void RemoveTask(Guid guid)
        {
            guidToTaskMap.Remove(guid);
        }

        public void AddResource(Guid guid, MSP.Resource resource)
        {
            guidToResourceMap.Add(guid, resource);
        }

        public MSP.Resource GetResource(Guid guid)
        {
            return guidToResourceMap[guid];
        }

        public void RemoveResource(Guid guid)
        {
            guidToResourceMap.Remove(guid);
        }

        public void AddOutlineCode(MSP.OutlineCode outlineCode)
        {
            // Registers the code in four maps one after another. A duplicate name or field throws
            // at that step and leaves the earlier maps already updated. The code's lookup table
            // starts empty.
            nameToOutlineCodeMap.Add(outlineCode.Name, outlineCode);
            outlineCodeToLookupTableMap.Add(outlineCode, new Dictionary<string, MSP.LookupTableEntry>());
            fieldToOutlineCodeMap.Add(outlineCode.FieldID, outlineCode);
            outlineCodeToFieldMap.Add(outlineCode, outlineCode.FieldID);
        }

        public MSP.OutlineCode GetOutlineCode(string name)
        {
            // On a miss, the writer is asked to create the code type. The lookup below then throws
            // KeyNotFoundException unless that creation has added the code to this cache, for
            // example through AddOutlineCode. A null Writer gives a NullReferenceException here.
            if (!nameToOutlineCodeMap.ContainsKey(name))
            {
                writer.CreateCodeType(name);
            }
            return nameToOutlineCodeMap[name];
        }

        public void RemoveOutlineCode(MSP.OutlineCode outlineCode)
        {
            // Dropping the field key from fieldToOutlineCodeMap lets NextCustomField hand that
            // field out again.
            nameToOutlineCodeMap.Remove(outlineCode.Name);
            outlineCodeToLookupTableMap.Remove(outlineCode);
            fieldToOutlineCodeMap.Remove(outlineCode.FieldID);
        }

        public void AddLookupTableEntry(MSP.OutlineCode outlineCode, MSP.LookupTableEntry entry, string valuePath)
        {
            // The outline code must have gone through AddOutlineCode first; a second entry for the
            // same value path throws ArgumentException.
            Dictionary<string,MSP.LookupTableEntry> entryIDToLookupTableMap = outlineCodeToLookupTableMap[outlineCode];
            entryIDToLookupTableMap.Add(valuePath, entry);
        }

        public MSP.LookupTableEntry GetCodeValue(string name, string valuePath)
        {
            // May first create the code type through GetOutlineCode. A missing value path then
            // goes to writer.CreateCode, and the final lookup succeeds only if that call added the
            // entry to this outline code's table.
            MSP.OutlineCode outlineCode = GetOutlineCode(name);
            Dictionary<string, MSP.LookupTableEntry> entryIDToLookupTableMap = outlineCodeToLookupTableMap[outlineCode];
            if (!entryIDToLookupTableMap.ContainsKey(valuePath))
            {
                this.writer.CreateCode(name, valuePath);
            }
            return entryIDToLookupTableMap[valuePath];
        }

        public void RemoveCodeValue(MSP.OutlineCode outlineCode, string valuePath)
        {
            Dictionary<string, MSP.LookupTableEntry> entryIDToLookupTableMap = outlineCodeToLookupTableMap[outlineCode];
            entryIDToLookupTableMap.Remove(valuePath);
        }

        public MSP.PjCustomField NextCustomField()
        {
            // Scans from the first task outline code field in steps of 2 in the enum and returns
            // the first field not mapped to an outline code. Once pjCustomTaskOutlineCode10 is
            // reached and is also taken, it throws.
            MSP.PjCustomField customField = MSP.PjCustomField.pjCustomTaskOutlineCode1;
            while (fieldToOutlineCodeMap.ContainsKey(customField))
            {
                if (customField == MSP.PjCustomField.pjCustomTaskOutlineCode10)
                {
                    throw new ArgumentException("All 10 Custom Task Outline Codes have been allocated");
                }
                customField += 2;
            }
            return customField;
        }

        public MSP.PjCustomField GetField(string codeTypeName)
        {
            // Both lookups throw KeyNotFoundException for an unknown name; unlike GetOutlineCode,
            // this creates no code type.
            MSP.OutlineCode outlineCode = nameToOutlineCodeMap[codeTypeName];
            return outlineCodeToFieldMap[outlineCode];
        }

        public void AddRelationship(Guid predecessorGuid, Guid successorGuid, MSP.TaskDependency taskDependency)
        {
            // Keys are ordered, so (A, B) and (B, A) are different relationships. A repeated pair
            // throws ArgumentException.
            RelationshipKey key = new RelationshipKey(predecessorGuid, successorGuid);
            keyToTaskDependencyMap.Add(key, taskDependency);
        }

        public bool RemoveRelationship(Guid predecessorGuid, Guid successorGuid)
        {
            // Returns false when no such pair is cached.
            return keyToTaskDependencyMap.Remove(new RelationshipKey(predecessorGuid, successorGuid));
        }

        public bool HasRelationship(Guid predecessorGuid, Guid successorGuid)
        {
            return keyToTaskDependencyMap.ContainsKey(new RelationshipKey(predecessorGuid, successorGuid));
        }

        public MSP.TaskDependency GetRelationship(Guid predecessorGuid, Guid successorGuid)
        {
            return keyToTaskDependencyMap[new RelationshipKey(predecessorGuid, successorGuid)];
        }

        public void AddUdfType(string name)
        {
            udfTypeNameList.Add(name);
        }

        public void AddResourceUdfType(string name)
        {
            resourceUdfTypeNameList.Add(name);
        }

        public bool HasUdfType(string name)
        {
            return udfTypeNameList.Contains(name);
        }

        public bool HasResourceUdfType(string name)
        {
            return resourceUdfTypeNameList.Contains(name);
        }

        public bool HasOutlineCode(string name)
        {
            return nameToOutlineCodeMap.ContainsKey(name);
        }
    }

    /// <summary>
    /// Pair key for task dependencies. With no Equals or GetHashCode override, the struct's default
    /// value equality compares both Guids, so two keys built from the same pair find the same
    /// entry.
    /// </summary>
    struct RelationshipKey
    {
        private readonly Guid predecessorGuid;
        private readonly Guid successorGuid;

        public RelationshipKey(Guid predecessorGuid, Guid successorGuid)
        {
            this.predecessorGuid = predecessorGuid;
            this.successorGuid = successorGuid;
        }

        public Guid PredecessorGuid
        {
            get { return predecessorGuid; }
        }

        public Guid SuccessorGuid
        {
            get { return successorGuid; }
        }
    }
}
