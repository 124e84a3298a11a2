/*
 * Keeps a node's children in insertion order in a list and indexes them by name in a dictionary,
 * which keeps names unique among siblings. Every insertion runs EnsureNameIsUnique before adding
 * to both structures, then sets the child's parent and tree and relabels the parent's children
 * unless a bulk add opts out. Remove and Rename keep the dictionary keyed by each child's current
 * name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Wbs
{
    /// <summary>
    /// Manages the children of a WBS node.
    /// </summary>
    public class WbsNodes : IWbsNodes
    {
        readonly List<WbsNode> wbsNodes;
        /// <summary>
        /// Keyed by the node's current name; it must change whenever a child's name changes, which
        /// Rename handles.
        /// </summary>
        readonly Dictionary<string,WbsNode> nameToWbsNodeMap;
        readonly WbsNode parent;

        public WbsNodes(WbsNode parent)
        {
            wbsNodes = new List<WbsNode>();
            nameToWbsNodeMap = new Dictionary<string, WbsNode>();

            this.parent = parent;
        }

        public void Add(IEnumerable<WbsNode> siblings)
        {
            Add(siblings, true);
        }

        /// <summary>
        /// Bulk add; passing false skips relabelling so a caller can label once after many
        /// additions.
        /// </summary>
        public void Add(IEnumerable<WbsNode> siblings, bool applyLabels)
        {
            foreach (WbsNode wbsNode in siblings)
            {
                EnsureNameIsUnique(wbsNode);

                nameToWbsNodeMap.Add(wbsNode.Value.Name, wbsNode);
                wbsNode.Parent = parent;
                wbsNode.Tree = parent.Tree;

                wbsNodes.Add(wbsNode);
            }

            if (applyLabels)
                parent.LabelChildren();
        }

        public void Add(WbsNode wbsNode)
        {
            Insert(wbsNodes.Count, wbsNode);
        }

        public void Insert(int index, WbsNode wbsNode)
        {
            EnsureNameIsUnique(wbsNode);

            nameToWbsNodeMap.Add(wbsNode.Value.Name, wbsNode);
            // Indices past the end are clamped to Count, so Insert(99, n) on three children
            // appends; -1 also appends.
            index = (index > Count) ? Count : index;
            if (index == -1)
                wbsNodes.Add(wbsNode);
            else
                wbsNodes.Insert(index, wbsNode);
            wbsNode.Parent = parent;
            wbsNode.Tree = parent.Tree;

            parent.LabelChildren();
        }

        /// <summary>
        /// Suffixes always build on the original name: "Design" taken gives "Design [1]", and if
        /// that is also taken, "Design [2]", never "Design [1] [1]".
        /// </summary>
        internal void EnsureNameIsUnique(WbsNode wbsNode)
        {
            int sequenceNo = 0;
            string name = wbsNode.Value.Name;
            while (nameToWbsNodeMap.ContainsKey(name))
            {
                name = String.Format("{0} [{1}]", wbsNode.Value.Name, ++sequenceNo);
            }
            wbsNode.Value.Name = name;
        }

        /// <summary>
        /// The dictionary removal uses the node's current name, which must still be its key.
        /// </summary>
        public void Remove(WbsNode wbsNode)
        {
            nameToWbsNodeMap.Remove(wbsNode.Value.Name);
            wbsNodes.Remove(wbsNode);
            parent.LabelChildren();
        }

        public void Rename(WbsNode wbsNode, string name)
        {
            // Dropping the old key first means renaming a node to its own name keeps that name
            // instead of adding a suffix.
            nameToWbsNodeMap.Remove(wbsNode.Value.Name);

            wbsNode.Value.Name = name;
            EnsureNameIsUnique(wbsNode);

            nameToWbsNodeMap.Add(wbsNode.Value.Name, wbsNode);
        }

        public int IndexOf(WbsNode wbsNode)
        {
            return wbsNodes.IndexOf(wbsNode);
        }

        public WbsNode this[int index]
        {
            get { return wbsNodes[index]; }
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for an unknown name; Contains checks
        /// first.
        /// </summary>
        public WbsNode this[string name]
        {
            get { return nameToWbsNodeMap[name]; }
        }

        public int Count
        {
            get { return wbsNodes.Count; }
        }

        public bool Contains(string name)
        {
            return nameToWbsNodeMap.ContainsKey(name);
        }

        public override string ToString()
        {
            return String.Format("Count = {0}", wbsNodes.Count);
        }

        public IEnumerator GetEnumerator()
        {
            return wbsNodes.GetEnumerator();
        }

        int IWbsNodes.IndexOf(IWbsNode wbsNode)
        {
            return IndexOf((WbsNode) wbsNode);
        }

        IWbsNode IWbsNodes.this[int index]
        {
            get { return this[index]; }
        }

        int IWbsNodes.Count
        {
            get { return Count; }
        }

        bool IWbsNodes.Contains(string name)
        {
            return Contains(name);
        }

        IWbsNode IWbsNodes.this[string name]
        {
            get { return this[name]; }
        }
    }
}
