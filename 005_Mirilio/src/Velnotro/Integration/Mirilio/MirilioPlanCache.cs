/*
 * Keeps in-memory lookup tables for a plan being built: tasks and resources by Guid, code
 * libraries by name with their entries by value path, links by predecessor and successor Guid, WBS
 * entries by path in both directions, and lists of UDF type names. Callers register objects
 * through the Add methods as they are created. The Get methods for code libraries, code values and
 * WBS entries ask the Writer to create anything not yet cached, then read it back from the tables.
 * That read-back needs the creation call to have registered the new object here, so Writer must be
 * set first. SecondsInDay and ReadHoursPerDay need Project to be set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Velnotro.Common.Logging;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common.Wbs;
using Renbevo;

namespace Velnotro.Integration.Mirilio
{
    public class MirilioPlanCache
    {
        private static readonly ILogger log = Logger.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly MirilioPlanConnection connection;
        private readonly Application application;
        /// <summary>
        /// Set through the Writer property; GetCodeLibrary, GetCodeValue and GetWbsEntry call it
        /// when a lookup misses, so it must be non-null by then.
        /// </summary>
        IPlannedProjectWriter writer;

        /// <summary>
        /// Read by SecondsInDay, which returns this value only when no time unit named "Day" is
        /// found.
        /// </summary>
        private ITimeUnit secondsInDay;
        
        Dictionary<Guid, IPermanentResource> guidToResourceMap;
        /// <summary>
        /// AddTask throws ArgumentException on a repeated Guid, while ReplaceTask overwrites or
        /// inserts.
        /// </summary>
        Dictionary<Guid, ITaskBase> guidToTaskMap;
        Dictionary<string, ICodeLibrary> nameToCodeLibraryMap;
        /// <summary>
        /// Each library added through AddCodeLibrary gets its own entry table here, keyed by value
        /// path; the code-value methods index this map and throw KeyNotFoundException for a library
        /// not added that way.
        /// </summary>
        Dictionary<ICodeLibrary, Dictionary<string, ICodeLibraryEntry>> codeLibraryToCodeLibraryEntriesMap;
        private List<string> udfTypeNameList;
        private List<string> resourceUdfTypeNameList;
        /// <summary>
        /// RelationshipKey holds two Guids and keys compare by value, so a link from A to B is
        /// distinct from one from B to A.
        /// </summary>
        Dictionary<RelationshipKey, ILink> keyToLinkMap;

        /// <summary>
        /// Kept in step with wbsEntryToWbsPathMap by AddWbsEntry and RemoveWbsEntry, so paths and
        /// entries can be looked up either way.
        /// </summary>
        Dictionary<string, WbsEntry> wbsPathToWbsEntryMap;
        Dictionary<WbsEntry, string> wbsEntryToWbsPathMap;

        public MirilioPlanCache(MirilioPlanConnection connection, Application application)
        {
            this.connection = connection;
            this.application = application;
            this.guidToResourceMap = new Dictionary<Guid, IPermanentResource>();
            this.guidToTaskMap = new Dictionary<Guid, ITaskBase>();
            this.nameToCodeLibraryMap = new Dictionary<string, ICodeLibrary>();
            this.codeLibraryToCodeLibraryEntriesMap = new Dictionary<ICodeLibrary, Dictionary<string, ICodeLibraryEntry>>();
            this.udfTypeNameList = new List<string>();
            this.resourceUdfTypeNameList = new List<string>();
            this.keyToLinkMap = new Dictionary<RelationshipKey, ILink>();
            this.wbsPathToWbsEntryMap = new Dictionary<string, WbsEntry>();
            this.wbsEntryToWbsPathMap = new Dictionary<WbsEntry, string>();
        }

        public IProject Project { get; set; }

        public MirilioPlanConnection Connection
        {
            get { return connection; }
        }

        public Application Application
        {
            get { return application; }
        }

        public IPlannedProjectWriter Writer
        {
            get { return writer; }
            set { writer = value; }
        }

        public void AddUdfType(String name)
        {
            this.udfTypeNameList.Add(name);
        }

        public void AddResourceUdfType(String name)
        {
            this.resourceUdfTypeNameList.Add(name);
        }

        public bool HasUdfType(String name)
        {
            return this.udfTypeNameList.Contains(name);
        }

        public bool HasResourceUdfType(String name)
        {
            return this.resourceUdfTypeNameList.Contains(name);
        }


        public void AddTask(Guid guid, ITaskBase task)
        {
            this.guidToTaskMap.Add(guid, task);
        }

        /// <summary>
        /// Throws KeyNotFoundException if the Guid was never added.
        /// </summary>
        public ITaskBase GetTask(Guid guid)
        {
            return guidToTaskMap[guid];
        }

        public void ReplaceTask(Guid guid, ITaskBase task)
        {
            this.guidToTaskMap[guid] = task;
        }

        public void RemoveTask(Guid guid)
        {
            this.guidToTaskMap.Remove(guid);
        }

        public ICollection<ITaskBase> Tasks
        {
            get { return guidToTaskMap.Values; }
        }

        public ITimeUnit SecondsInDay
        {
            get
            {
                // The scan runs on each call while the field is null; TimeUnits is indexed from 1,
                // hence Item(i + 1), and the first unit named exactly "Day" is returned.
                if (this.secondsInDay == null)
                {
                    for (int i = 0; i < this.Project.TimeUnits.Count; i++)
                    {
                        if (this.Project.TimeUnits.Item(i + 1).Name == "Day")
                        {
                            return this.Project.TimeUnits.Item(i + 1);
                        }
                    }
                }
                // Reached only when no unit named "Day" exists; the field's value is returned as
                // is.
                return this.secondsInDay;
            }
        }
        
        public void AddResource(Guid guid, IPermanentResource resource)
        {
            // A repeated Guid does not throw: the resource is stored under a fresh random Guid
            // instead, so it is kept but cannot be fetched or removed by the Guid given.
            this.guidToResourceMap.Add(!this.guidToResourceMap.ContainsKey(guid) ? guid : Guid.NewGuid(), resource);
        }

        public IPermanentResource GetResource(Guid guid)
        {
            return this.guidToResourceMap[guid];
        }

        public void RemoveResource(Guid guid)
        {
            this.guidToResourceMap.Remove(guid);
        }

        public void AddCodeLibrary(ICodeLibrary codeLibrary)
        {
            // Libraries are unique by name; a second library with a name already present is
            // ignored, keeping the first and its entry table.
            if (!this.nameToCodeLibraryMap.ContainsKey(codeLibrary.Name))
            {
                this.nameToCodeLibraryMap.Add(codeLibrary.Name, codeLibrary);
                this.codeLibraryToCodeLibraryEntriesMap.Add(codeLibrary, new Dictionary<string, ICodeLibraryEntry>());
            }
        }

        public ICodeLibrary GetCodeLibrary(string name)
        {
            if (!this.nameToCodeLibraryMap.ContainsKey(name))
            {
                // The indexer below succeeds only if CreateCodeType registered the new library
                // here, for example through AddCodeLibrary; otherwise it throws
                // KeyNotFoundException.
                this.writer.CreateCodeType(name);
            }
            return this.nameToCodeLibraryMap[name];
        }

        public void RemoveCodeLibrary(ICodeLibrary codeLibrary)
        {
            this.nameToCodeLibraryMap.Remove(codeLibrary.Name);
            this.codeLibraryToCodeLibraryEntriesMap.Remove(codeLibrary);
        }

        public void AddCodeValue(ICodeLibrary codeLibrary, ICodeLibraryEntry codeLibraryEntry, String valuePath)
        {
            // Throws KeyNotFoundException if the library was not registered through
            // AddCodeLibrary.
            Dictionary<string, ICodeLibraryEntry> CodeLibraryEntries = this.codeLibraryToCodeLibraryEntriesMap[codeLibrary];
            try
            {
                // A value path already present throws ArgumentException, caught below, so the
                // first entry for a path is kept.
                CodeLibraryEntries.Add(valuePath, codeLibraryEntry);
            }
            catch (ArgumentException)
            {
                // totally safe to swallow this
            }
        }

        public WbsEntry GetWbsEntry(string wbsPath)
        {
            // A missing path is created through the writer from its parent path and last element;
            // the read below needs CreateWbs to have registered the entry, for example through
            // AddWbsEntry.
            if (!this.wbsPathToWbsEntryMap.ContainsKey(wbsPath))
            {
                string[] wbsPathElements = wbsPath.Split(WbsTree.PathSeperator);

                // Example: for elements A, B and C, the parent path is A and B joined by the
                // separator and C is the name passed to CreateWbs; a single element A gives an
                // empty parent path.
                string parentWbsPath = wbsPathElements.Length == 1 
                    ? string.Empty 
                    : string.Join(WbsTree.PathSeperator.ToString(CultureInfo.InvariantCulture), wbsPathElements, 0, wbsPathElements.Length - 1);
                
                writer.CreateWbs(parentWbsPath, wbsPathElements[wbsPathElements.Length - 1], 0);
            }
            return this.wbsPathToWbsEntryMap[wbsPath];
        }

        public string GetWbsPath(WbsEntry wbsEntry)
        {
            // A null entry or one not registered yields an empty string rather than an exception.
            if (wbsEntry != null && this.wbsEntryToWbsPathMap.ContainsKey(wbsEntry))
            {
                return this.wbsEntryToWbsPathMap[wbsEntry];
            }
            return string.Empty;
        }

        public string FormatWbsPath(WbsEntry wbsEntry)
        {
            // The parent must already be registered through AddWbsEntry, or the lookup below
            // throws KeyNotFoundException.
            WbsEntry parentNode = (WbsEntry)wbsEntry.Parent;
            
            string parentWbsName = this.wbsEntryToWbsPathMap[parentNode];
            
            // A parent with an empty path gets no separator: with WbsCode X, an empty parent path
            // yields X and a parent path A yields A, the separator and X.
            string separator = parentWbsName == string.Empty 
                ? string.Empty 
                : WbsTree.PathSeperator.ToString(CultureInfo.InvariantCulture);
            
            return string.Format("{0}{1}{2}", parentWbsName, separator, wbsEntry.WbsCode);
        }

        public static string ConvertValuePathToWbsPath(String valuePath)
        {
            // "Root" alone maps to the empty path, "Root" plus the separator plus A maps to A
            // through an ordinal prefix check, and any other path is returned unchanged.
            if (valuePath == "Root")
            {
                return string.Empty;
            }
            string rootPrefix = "Root" + WbsTree.PathSeperator;
            return valuePath.StartsWith(rootPrefix, StringComparison.Ordinal) ? valuePath.Substring(rootPrefix.Length) : valuePath;
        }

        public ICodeLibraryEntry GetCodeValue(string name, String valuePath)
        {
            // Creates the library through GetCodeLibrary and the value through the writer when
            // missing, then reads the value back; that read needs CreateCode to have registered
            // it, for example through AddCodeValue.
            ICodeLibrary codeLibrary = this.GetCodeLibrary(name);
            Dictionary<string, ICodeLibraryEntry> codeLibraryEntries = this.codeLibraryToCodeLibraryEntriesMap[codeLibrary];
            if (!codeLibraryEntries.ContainsKey(valuePath))
            {
                this.writer.CreateCode(name, valuePath);
            }
            return codeLibraryEntries[valuePath];
        }

        public void RemoveCodeValue(ICodeLibrary codeLibrary, String valuePath)
        {
            Dictionary<string, ICodeLibraryEntry> codeLibraryEntries = this.codeLibraryToCodeLibraryEntriesMap[codeLibrary];
            codeLibraryEntries.Remove(valuePath);
        }

        public void AddRelationship(Guid predecessorGuid, Guid successorGuid, ILink link)
        {
            RelationshipKey linkKey = new RelationshipKey(predecessorGuid, successorGuid);
            // On a repeated predecessor and successor pair the first link is kept and the new one
            // is only logged.
            if (this.keyToLinkMap.ContainsKey(linkKey))
            {
                // The message reads both task names from the task map, so both Guids must be
                // registered as tasks or this throws KeyNotFoundException.
                log.Warn("A Relationship between {0}, {1} already exists with link type {2}. The relationship with {3} will be ignored. Remove the dupicate link from your Mirilio Programme.",
                    this.guidToTaskMap[predecessorGuid].Name, this.guidToTaskMap[successorGuid].Name, this.keyToLinkMap[linkKey].type, link.type);
            }
            else
            {
                this.keyToLinkMap.Add(linkKey, link);
            }
        }

        public bool RemoveRelationship(Guid predecessorGuid, Guid successorGuid)
        {
            return this.keyToLinkMap.Remove(new RelationshipKey(predecessorGuid, successorGuid));
        }

        public bool HasRelationship(Guid predecessorGuid, Guid successorGuid)
        {
            return this.keyToLinkMap.ContainsKey(new RelationshipKey(predecessorGuid, successorGuid));
        }

        public ILink GetRelationship(Guid predecessorGuid, Guid successorGuid)
        {
            return this.keyToLinkMap[new RelationshipKey(predecessorGuid, successorGuid)];
        }
        
        public void AddWbsEntry(String wbsPath, WbsEntry wbsEntry)
        {
            // Indexer assignment overwrites an existing path or entry instead of throwing.
            this.wbsPathToWbsEntryMap[wbsPath] = wbsEntry;
            this.wbsEntryToWbsPathMap[wbsEntry] = wbsPath;
        }

        public void RemoveWbsEntry(String wbsPath)
        {
            // Throws KeyNotFoundException for an unknown path; the entry is read first so its
            // reverse mapping can be removed too.
            WbsEntry wbsEntry = this.wbsPathToWbsEntryMap[wbsPath];
            this.wbsPathToWbsEntryMap.Remove(wbsPath);
            this.wbsEntryToWbsPathMap.Remove(wbsEntry);
        }

        public double ReadHoursPerDay(ITaskBase task)
        {
            // Converts the seconds in a "Day" for the task calendar's dominant work pattern into
            // hours, so 28800 seconds gives 8.0; throws NullReferenceException if SecondsInDay
            // finds no "Day" unit.
            WorkPattern workPattern = task.Calendar.DominantWorkPattern;
            return (SecondsInDay.GetSeconds(workPattern)/3600d);
        }
        
        private TimeUnit ReadSecondsInDayTimeUnit(IProject project)
        {
            // Same 1-based scan as SecondsInDay but over the given project, returning null when no
            // unit is named "Day".
            for (int i = 0; i < project.TimeUnits.Count; i++)
            {
                if (project.TimeUnits.Item(i + 1).Name == "Day")
                {
                    return project.TimeUnits.Item(i + 1);
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Immutable Guid pair used as the key of keyToLinkMap; with no Equals override, the default
    /// value-type equality compares both Guid fields.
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

        public override string ToString()
        {
            return string.Format("Predecessor: {0}, Successor: {1}", this.predecessorGuid, this.successorGuid);
        }
    }
}
