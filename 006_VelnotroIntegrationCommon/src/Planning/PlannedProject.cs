/*
 * Holds an in-memory plan of an external project. PlannedProject owns one collection each for
 * calendars, resources, WBS nodes, activities, relationships, activity code types, activity UDF
 * types and resource UDF types, and looks up an activity's or resource's code and UDF values by
 * type name. PlannedWbsNodes stores each node under its id and under a path built from its
 * ancestors' names, so parents must be added before children and only one root is allowed.
 * PlannedCalendars and PlannedResources each keep two maps, by id and name or by id and Guid,
 * which Add and Remove change together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Velnotro.Common.Logging;
using Velnotro.Integration.Common.Planning.Commands;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Integration.Common.Planning
{
    /// <summary>
    /// The collection fields are readonly and created empty by the constructor, so callers fill
    /// them through each collection's own methods rather than replacing them.
    /// </summary>
    public class PlannedProject
    {
        private readonly string id;
        private readonly Guid guid;
        private readonly PlannedCalendars calendars;
        private readonly PlannedResources resources;
        private readonly PlannedWbsNodes wbsNodes;
        private readonly PlannedActivities activities;
        private readonly PlannedRelationships relationships;
        private readonly PlannedActivityCodeTypes activityCodeTypes;
        private readonly PlannedUdfTypes udfTypes;
        private readonly PlannedUdfTypes resourceUdfTypes;
        private string name;
        private DateTime start;
        private PlannedCalendar defaultCalendar;
        private string author;
        private DateTime report;

        /// <summary>
        /// Report starts equal to start and the default calendar starts as null; Finish and Author
        /// are not set here and keep their default values until assigned.
        /// </summary>
        public PlannedProject(string id, Guid guid, string name, DateTime start)
        {
            this.id = id;
            this.guid = guid;
            this.name = name;
            this.start = start;

            this.report = start;
            this.defaultCalendar = null;

            this.calendars = new PlannedCalendars();
            this.resources = new PlannedResources();
            this.wbsNodes = new PlannedWbsNodes();
            this.activities = new PlannedActivities();
            this.relationships = new PlannedRelationships();
            this.activityCodeTypes = new PlannedActivityCodeTypes();
            this.udfTypes = new PlannedUdfTypes();
            // Activity and resource UDF types live in separate collections, so GetUdf for a
            // resource never sees types that SetUdf added.
            this.resourceUdfTypes = new PlannedUdfTypes();
        }

        // This list separator needs to match on the Client and Portal so list values can be persisted accross boundaries.
        public static char ListSeperator = ',';

        public Guid Guid
        {
            get { return guid; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public DateTime Start
        {
            get { return this.start; }
            set { this.start = value; }
        }

        public DateTime Finish { get; set; }

        public DateTime Report
        {
            get { return this.report; }
            set { this.report = value; }
        }

        public string Author
        {
            get { return this.author; }
            set { this.author = value; }
        }

        public PlannedActivityCodeTypes ActivityCodeTypes
        {
            get { return this.activityCodeTypes; }
        }

        public PlannedWbsNodes WbsNodes
        {
            get { return this.wbsNodes; }
        }

        public PlannedActivities Activities
        {
            get { return this.activities; }
        }

        public PlannedRelationships Relationships
        {
            get { return this.relationships; }
        }

        public PlannedUdfTypes UdfTypes
        {
            get { return this.udfTypes; }
        }

        public PlannedUdfTypes ResourceUdfTypes
        {
            get { return this.resourceUdfTypes; }
        }

        public string Id
        {
            get { return id; }
        }

        public PlannedResources Resources
        {
            get { return this.resources; }
        }

        public PlannedCalendars Calendars
        {
            get { return this.calendars; }
        }

        public PlannedCalendar DefaultCalendar
        {
            get { return this.defaultCalendar; }
            set { this.defaultCalendar = value; }
        }

        public override string ToString()
        {
            return this.name;
        }

        /// <summary>
        /// Resolves the name to the project's code type object first, then looks that object up in
        /// the activity's code map. Null is returned both when the project has no such type and
        /// when the activity has no value for it, so a null result does not tell the two cases
        /// apart.
        /// </summary>
        public PlannedActivityCodeValue GetCode(PlannedActivity activity, string codeName)
        {
            if (this.activityCodeTypes.Contains(codeName))
            {
                PlannedActivityCodeType type = this.activityCodeTypes[codeName];
                if (activity.ActivityCodeMap.Types.Contains(type))
                {
                    return activity.ActivityCodeMap[type];
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same two-step lookup as GetCode, against activity UDF types; null means that
        /// either the type or the activity's value is missing.
        /// </summary>
        public string GetUdf(PlannedActivity activity, string type)
        {
            if (this.udfTypes.Contains(type))
            {
                PlannedUdfType udfType = this.udfTypes[type];
                if (activity.UdfValueMap.Types.Contains(udfType))
                {
                    return activity.UdfValueMap[udfType];
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike the getters, this creates the UDF type on first use from a fresh Guid string and
        /// the name, so each unseen name adds one entry to UdfTypes. For a known type the
        /// activity's existing value is overwritten, which keeps one value per type.
        /// </summary>
        public void SetUdf(PlannedActivity activity, string type, string value)
        {
            // If the UDF type does not exist, add a new one
            if (!this.udfTypes.Contains(type))
            {
                this.udfTypes.Add(new PlannedUdfType(Guid.NewGuid().ToString(), type));
            }

            // Add or update the activity UDF
            PlannedUdfType udfType = this.udfTypes[type];
            if (activity.UdfValueMap.Types.Contains(udfType))
            {
                activity.UdfValueMap[udfType] = value;
            }
            else
            {
                activity.UdfValueMap.Add(udfType, value);
            }
        }

        /// <summary>
        /// Reads ResourceUdfTypes rather than UdfTypes, so a name known only as an activity UDF
        /// returns null here.
        /// </summary>
        public string GetUdf(PlannedResource resource, string type)
        {
            if (this.resourceUdfTypes.Contains(type))
            {
                PlannedUdfType udfType = this.resourceUdfTypes[type];
                if (resource.UdfValueMap.Types.Contains(udfType))
                {
                    return resource.UdfValueMap[udfType];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true when the predecessor or the successor has any value of the Block code type,
        /// whatever that value is. The Block type is fetched through the indexer with no Contains
        /// check, unlike GetCode, so the project is expected to define ReservedCodeType.Block
        /// before this is called.
        /// </summary>
        public bool IsBlockMilestone(PlannedRelationship relationship)
        {
            // Check for block created by a relationship
            var preCodes = relationship.Predecessor.ActivityCodeMap.Types;
            var succCodes = relationship.Successor.ActivityCodeMap.Types;
            PlannedActivityCodeType block = this.ActivityCodeTypes[ReservedCodeType.Block];
            if (preCodes.Contains(block) || succCodes.Contains(block))
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Keeps the WBS tree as flat maps. The root's path is the empty string, a child of the root
    /// has its name as its path, and deeper nodes join the parent's path and their own name with
    /// WbsTree.PathSeperator. The id, node-to-path and path-to-node maps change together, so each
    /// live node appears once in each.
    /// </summary>
    public class PlannedWbsNodes : IEnumerable<PlannedWbsNode>
    {
        /// <summary>
        /// Used only by Add, to warn about nodes skipped because their path already exists.
        /// </summary>
        private static readonly Velnotro.Common.Logging.ILogger log = Velnotro.Common.Logging.Logger.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly Dictionary<string, PlannedWbsNode> idToWbsNodeMap;
        private readonly SortedDictionary<string, PlannedWbsNode> pathToWbsNodeMap;
        private readonly Dictionary<PlannedWbsNode, string> wbsNodeToPathMap;
        /// <summary>
        /// Keeps nodes taken out by Remove under the path they last had, so GetRemovedWbsNode can
        /// still find them; a later removal at the same path replaces the entry.
        /// </summary>
        private readonly SortedDictionary<string, PlannedWbsNode> pathToRemovedWbsNodeMap;
        private PlannedWbsNode root;

        public PlannedWbsNodes()
        {
            this.idToWbsNodeMap = new Dictionary<string, PlannedWbsNode>();
            this.pathToWbsNodeMap = new SortedDictionary<string, PlannedWbsNode>();
            this.wbsNodeToPathMap = new Dictionary<PlannedWbsNode, string>();
            this.pathToRemovedWbsNodeMap = new SortedDictionary<string, PlannedWbsNode>();
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown path, so check with Contains first. The root
        /// is stored under the empty string.
        /// </summary>
        public PlannedWbsNode this[string path]
        {
            get { return pathToWbsNodeMap[path]; }
        }

        public PlannedWbsNode Root
        {
            get { return root; }
        }

        public PlannedWbsNode GetRemovedWbsNode(string path)
        {
            if (pathToRemovedWbsNodeMap.ContainsKey(path))
            {
                return pathToRemovedWbsNodeMap[path];
            }
            return null;
        }

        /// <summary>
        /// Returns null for an unknown id, unlike the path indexer and Path, which throw.
        /// </summary>
        public PlannedWbsNode GetById(string id)
        {
            if (idToWbsNodeMap.ContainsKey(id))
            {
                return idToWbsNodeMap[id];
            }
            return null;
        }

        /// <summary>
        /// A node with no ParentId becomes the root, and a second such node throws
        /// ArgumentOutOfRangeException. Any other node throws the same exception unless its
        /// parent's id is already stored, so nodes must arrive parent first. For example, root R,
        /// then Design under R gets the path Design, and Civil under Design gets Design, the
        /// separator and Civil. A repeated id at a new path makes the id map's Add throw
        /// ArgumentException.
        /// </summary>
        public void Add(PlannedWbsNode wbsNode)
        {
            string path;
            if (string.IsNullOrEmpty(wbsNode.ParentId))
            {
                // Add root node
                if (root != null)
                {
                    throw new ArgumentOutOfRangeException(
                        string.Format("Cannot add WbsNode [{0}] as a root WbsNode has already been added to PlannedWbsNodes", wbsNode.Name));
                }
                path = string.Empty;
                this.root = wbsNode;
            }
            else
            {
                if (!idToWbsNodeMap.ContainsKey(wbsNode.ParentId))
                {
                    throw new ArgumentOutOfRangeException(
                        string.Format("Cannot add WbsNode [{0}] as parent with id [{1}] has not yet been added to PlannedWbsNodes", wbsNode.Name, wbsNode.ParentId));
                }
                // NOTE - If we have seen the root node, make sure it has an empty node path.
                PlannedWbsNode parent = idToWbsNodeMap[wbsNode.ParentId];
                // Children of the root skip the separator so that no path begins with one; the
                // comparison is a reference check against the stored root.
                if (parent == root)
                {
                    path = wbsNode.Name;
                }
                else
                {
                    path = wbsNodeToPathMap[parent] + WbsTree.PathSeperator + wbsNode.Name;
                }
            }

            // A second node at an existing path is logged and dropped rather than rejected with an
            // exception, so its id is never stored and any later child that names it as parent
            // fails the parent check above.
            if (pathToWbsNodeMap.ContainsKey(path))
            {
                log.Warn("A WbsNode at {0} already exists. The duplicate was not added and should be removed from the external project.", path);
                return;
            }

            // Add to data structures
            this.idToWbsNodeMap.Add(wbsNode.Id, wbsNode);
            this.wbsNodeToPathMap.Add(wbsNode, path);
            this.pathToWbsNodeMap.Add(path, wbsNode);
        }

        /// <summary>
        /// Only this node leaves the maps; its descendants stay with their old paths. Throws
        /// KeyNotFoundException if the node is not currently stored.
        /// </summary>
        public void Remove(PlannedWbsNode wbsNode)
        {
            string path = this.wbsNodeToPathMap[wbsNode];
            this.idToWbsNodeMap.Remove(wbsNode.Id);
            this.wbsNodeToPathMap.Remove(wbsNode);
            this.pathToWbsNodeMap.Remove(path);
            this.pathToRemovedWbsNodeMap[path] = wbsNode;
        }

        /// <summary>
        /// Yields nodes in id-map order, not tree order; SortByPathAndPosition gives tree order.
        /// </summary>
        public IEnumerator<PlannedWbsNode> GetEnumerator()
        {
            return this.idToWbsNodeMap.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public bool Contains(string path)
        {
            return pathToWbsNodeMap.ContainsKey(path);
        }

        public int Count
        {
            get
            {
                return this.pathToWbsNodeMap.Count;
            }
        }

        public bool Exists(string id)
        {
            return this.idToWbsNodeMap.ContainsKey(id);
        }

        /// <summary>
        /// Resets the root so that a new root can be added. The removed-node map is not cleared, so
        /// GetRemovedWbsNode still answers afterwards.
        /// </summary>
        public void Clear()
        {
            this.root = null;
            this.idToWbsNodeMap.Clear();
            this.wbsNodeToPathMap.Clear();
            this.pathToWbsNodeMap.Clear();
        }

        /// <summary>
        /// Gets a WBS node as a full path - for example, 'step 1' > 'step 2'.
        /// </summary>
        /// <param name="id">The PlannedWbsNode.Id to get the path for</param>
        /// <returns>The WBS node path.</returns>
        public string Path(string id)
        {
            // Both lookups use indexers, so an unknown id throws KeyNotFoundException; the root's
            // id returns the empty string.
            return this.wbsNodeToPathMap[idToWbsNodeMap[id]];
        }

        /// <summary>
        /// Gets a sorted list of <see cref="PlannedWbsNode"/>. The computed path, defined by the 
        /// <see cref="PlannedWbsNode"/> position within the tree, is used as a sort key to ensure
        /// root and child nodes retain the same order as in exteral project source.<para/>
        /// 
        /// Given three nodes, in reverse order: A, A > B, C and A > B > C, the sorted list will see the root
        /// node at the top, followed by child A > B, and finally grandchild A > B > C.
        /// </summary>
        /// <returns>A list of <see cref="PlannedWbsNode"/>.</returns>
        public IList<PlannedWbsNode> SortByPathAndPosition()
        {
            // Builds one sort key per node from 18-digit zero-padded positions, one block per
            // level, so string order matches numeric order for non-negative positions. For
            // example, a root at position 1 gets 000000000000000001, and its child at position 2
            // gets that key, the separator and 000000000000000002. The SortedList then puts each
            // parent before its children and orders siblings by position.
            SortedList<string, PlannedWbsNode> sorted = new SortedList<string, PlannedWbsNode>();
            var wbsNodeIdToSortedPathMap = new Dictionary<string, string>();

            // Each child reads its parent's key from wbsNodeIdToSortedPathMap, so the parent must
            // already have been visited in this loop; otherwise the lookup throws
            // KeyNotFoundException.
            foreach (KeyValuePair<string, PlannedWbsNode> kvp in this.idToWbsNodeMap)
            {
                string sortedPath;
                // Root
                if (string.IsNullOrEmpty(kvp.Value.ParentId))
                {
                    // A root is recognised here by an empty ParentId, not by the Root property.
                    sortedPath = kvp.Value.Position.ToString("000000000000000000");
                }
                else
                {
                    // Child
                    sortedPath = wbsNodeIdToSortedPathMap[kvp.Value.ParentId] + WbsTree.PathSeperator + kvp.Value.Position.ToString("000000000000000000");

                    // There is an issue whereby the VelnoTro client sends two ammendments with the same position of 1 for different parents resulting in the node being overwritten.
                    //            Increase the path by an increment and try again
                    while (sorted.ContainsKey(sortedPath))
                    {
                        // On a key collision a zero block is appended until the key is free, which
                        // places the node just after the one it collided with; the node's children
                        // then build on the extended key through the map.
                        sortedPath = sortedPath + WbsTree.PathSeperator + "000000000000000000";
                    }
                    
                }

                // Map the kvp.Key.Id to the sorted path so we can later obtain the full path
                // this is required because the kvp.PlannedWbsNode.Value.Position property
                // relates to its position within its parent , it is not the absolute position of the node
                // within the wbs tree.
                wbsNodeIdToSortedPathMap.Add(kvp.Key, sortedPath);

                sorted.Add(sortedPath, kvp.Value);
            }

            // SortedList.Values is a read-only view in ascending key order; adding or removing
            // through it throws NotSupportedException.
            return sorted.Values;
        }
    }

    /// <summary>
    /// Holds the data for one WBS node, where Position orders the node among its parent's children
    /// in SortByPathAndPosition. Changing ParentId or Name after the node has been added to
    /// PlannedWbsNodes does not move it, because its path is stored when Add runs.
    /// </summary>
    public class PlannedWbsNode
    {
        private string id;
        private string name;
        private int position;
        private string code;
        private string parentId;  

        public PlannedWbsNode(string parentId, string id, string code, string name, int position)
        {
            this.parentId = parentId;
            this.id = id;
            this.code = code;
            this.name = name;
            this.position = position;
        }

        public string ParentId
        {
            get { return this.parentId; }
            set { this.parentId = value; }
        }

        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public int Position
        {
            get { return this.position; }
            set { this.position = value; }
        }

        public bool IsSummary { get; set; }

        public override string ToString()
        {
            return string.Format("[{0}] {1}", this.id, this.name);
        }
    }

    /// <summary>
    /// Keeps each calendar under its id and under its name. Add writes the id entry first, so a
    /// duplicate id throws ArgumentException with nothing stored, while a duplicate name throws
    /// after the id entry has already been stored.
    /// </summary>
    public class PlannedCalendars
    {
        private readonly Dictionary<string, PlannedCalendar> idToCalendarMap;
        private readonly Dictionary<string, PlannedCalendar> nameToCalendarMap;

        public PlannedCalendars()
        {
            this.idToCalendarMap = new Dictionary<string, PlannedCalendar>();
            this.nameToCalendarMap = new Dictionary<string, PlannedCalendar>();
        }

        /// <summary>
        /// The name indexer throws KeyNotFoundException for an unknown name, while GetById returns
        /// null; check with Contains first.
        /// </summary>
        public PlannedCalendar this[string name]
        {
            get { return nameToCalendarMap[name]; }
        }

        public PlannedCalendar GetById(string id)
        {
            if (idToCalendarMap.ContainsKey(id))
            {
                return idToCalendarMap[id];
            }
            return null;
        }

        public void Add(PlannedCalendar calendar)
        {
            this.idToCalendarMap.Add(calendar.Id, calendar);
            this.nameToCalendarMap.Add(calendar.Name, calendar);
        }

        /// <summary>
        /// No IEnumerable interface is declared, but this public GetEnumerator is enough for
        /// foreach; order follows the id map.
        /// </summary>
        public IEnumerator<PlannedCalendar> GetEnumerator()
        {
            return this.idToCalendarMap.Values.GetEnumerator();
        }

        public bool Contains(string name)
        {
            return this.nameToCalendarMap.ContainsKey(name);
        }
    }

    public class PlannedCalendar
    {
        private readonly string id;
        private readonly string name;

        public PlannedCalendar(string id, string name)
        {
            this.id = id;
            this.name = name;
        }

        public string Id
        {
            get { return id; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public override string ToString()
        {
            return this.name;
        }
    }

    /// <summary>
    /// Keeps each resource under its string id and its Guid; the id indexer returns null when the
    /// id is missing, while the Guid indexer throws KeyNotFoundException.
    /// </summary>
    public class PlannedResources
    {
        private readonly Dictionary<string, PlannedResource> idToResourceMap;
        private readonly Dictionary<Guid, PlannedResource> guidToResourceMap;

        public PlannedResources()
        {
            this.idToResourceMap = new Dictionary<string, PlannedResource>();
            this.guidToResourceMap = new Dictionary<Guid, PlannedResource>();
        }

        public PlannedResource this[string id]
        {
            get
            {
                if (idToResourceMap.ContainsKey(id))
                {
                    return idToResourceMap[id];
                }
                return null;
            }
        }

        public PlannedResource this[Guid guid]
        {
            get { return guidToResourceMap[guid]; }
        }

        /// <summary>
        /// On a Guid clash the incoming resource is given a new Guid, so after Add the caller's
        /// object may hold a different Guid than it had before. A repeated id still throws
        /// ArgumentException from the id map, after the Guid entry has been stored.
        /// </summary>
        public void Add(PlannedResource resource)
        {
            // Generate a new Guid to prevent duplicates when written to the external project source
            if (guidToResourceMap.ContainsKey(resource.Guid))
            {
                resource.Guid = Guid.NewGuid();
            }

            this.guidToResourceMap.Add(resource.Guid, resource);
            this.idToResourceMap.Add(resource.Id, resource);
        }

        /// <summary>
        /// Removes by the resource's current Guid and id; if either was changed after Add, the old
        /// key stays in its map.
        /// </summary>
        public void Remove(PlannedResource resource)
        {
            this.guidToResourceMap.Remove(resource.Guid);
            this.idToResourceMap.Remove(resource.Id);
        }

        public IEnumerator<PlannedResource> GetEnumerator()
        {
            return this.idToResourceMap.Values.GetEnumerator();
        }

        public bool Contains(string id)
        {
            return this.idToResourceMap.ContainsKey(id);
        }

        public bool Contains(Guid guid)
        {
            return this.guidToResourceMap.ContainsKey(guid);
        }
    }

    /// <summary>
    /// Holds one resource with its own UDF value map, whose values PlannedProject.GetUdf reads
    /// through the resource UDF types.
    /// </summary>
    public class PlannedResource
    {
        private string id;
        private Guid guid;
        private readonly PlannedUdfValueMap udfValueMap;
        private string name;
        private double dayRate;
        private PlannedCalendar calendar;

        /// <summary>
        /// Puts the person first and wraps the company and discipline in brackets; for example,
        /// FormatName("D", "C", "P") gives P (C:D).
        /// </summary>
        public static string FormatName(string discipline, string company, string person)
        {
            return string.Format("{0} ({1}:{2})", person, company, discipline);
        }

        /// <summary>
        /// Reverses FormatName into an array of discipline, company and person, in that order.
        /// Tracing P (C:D): splitting on ( gives P and C:D), so the person is P; splitting the rest
        /// on : gives C and D), so the company is C; the text after the first colon has its last
        /// character cut, which gives D. A name with no ( sets only the person and leaves the other
        /// two empty.
        /// </summary>
        public static string[] ParseName(string name)
        {
            string[] roles = new string[] {string.Empty, string.Empty, string.Empty};

            string[] strings = name.Split('(');
            roles[2] = strings[0].Trim();
            if (strings.Length > 1)
            {
                // In the case there are brackets in the persons name, rejoin them.
                string postNameSplit = string.Join("(", strings, 1, strings.Length - 1);

                string[] discipleAndCompany = postNameSplit.Split(':');
                roles[1] = discipleAndCompany[0].Trim();
                if (discipleAndCompany.Length > 1)
                {
                    // In the case that there are colons in the persons name or company rejoin them.
                    // We will assume that the discipline has no colons in its name.
                    string postDisciplineSplit = string.Join(":", discipleAndCompany, 1, discipleAndCompany.Length - 1);
                    
                    // Remove the trailing closing bracket
                    roles[0] = postDisciplineSplit.Remove(postDisciplineSplit.Length - 1, 1).Trim();
                }
            }

            return roles;
        }

        /// <summary>
        /// A new resource has no calendar, a day rate of 0 and an empty UDF map.
        /// </summary>
        public PlannedResource(string id, string name, Guid guid)
        {
            this.id = id;
            this.name = name;
            this.guid = guid;
            this.udfValueMap = new PlannedUdfValueMap();
            this.dayRate = 0;
            this.calendar = null;
        }

        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// PlannedResources.Add may replace this value on a clash, and changing it after Add does
        /// not rekey the Guid map.
        /// </summary>
        public Guid Guid
        {
            get { return this.guid; }
            set { this.guid = value; }
        }

        public PlannedCalendar Calendar
        {
            get { return this.calendar; }
            set { this.calendar = value; }
        }

        public double DayRate
        {
            get { return this.dayRate; }
            set { this.dayRate = value; }
        }

        public PlannedUdfValueMap UdfValueMap
        {
            get { return this.udfValueMap; }
        }

        public override string ToString()
        {
            return this.name;
        }
    }
}
