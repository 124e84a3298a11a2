/*
 * Owns the root of the WBS and finds nodes by two kinds of address: backslash-separated child
 * names, or dot-separated 1-based positions such as "2.3". Setting Root binds the new root's Tree
 * to this instance. The static helpers split and join path strings without touching the tree.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Wbs
{
    /// <summary>
    /// Represents a tree into which activities are organized.
    /// </summary>
    public class WbsTree : IWbsTree
    {
        WbsNode root;

        public WbsTree()
        {
            root = new WbsNode();
            root.Tree = this;
        }

        public WbsNode Root
        {
            get { return root; }
            // The new root is rebound to this tree so its descendants resolve back here.
            set 
            {
                root = value;
                root.Tree = this;
            }
        }

        IWbsNode IWbsTree.Root
        {
            get { return Root; }
        }

        /// <summary>
        /// An empty path returns the root. A path that parses as an integer once its dots are
        /// removed is treated as a label. Otherwise each backslash segment must name a child, and
        /// the first miss returns null; "Design\Drawings" takes root's child "Design", then its
        /// child "Drawings".
        /// </summary>
        public IWbsNode Find(string path)
        {
            if (path.Length == 0)
                return root;

            if (IsWbsLabel(path))
                return FindByWbsLabel(path);
            
            string[] parts = path.Split(PathSeperator);

            WbsNode tmpRoot = root;
            foreach (string part in parts)
            {
                if (!tmpRoot.Children.Contains(part))
                    return null;

                tmpRoot = tmpRoot.Children[part];
            }
            return tmpRoot;
        }

        /// <summary>
        /// Walks names as Find does but without the label branch; returns a one-element list, the
        /// root for an empty pattern, or null when a segment is missing.
        /// </summary>
        public IList<IWbsNode> FindAll(string wbsPathPattern)
        {
            IList<IWbsNode> nodes = new List<IWbsNode>();

            if (wbsPathPattern.Length == 0)
            {
                nodes.Add(root);
                return nodes;
            }

            string[] parts = wbsPathPattern.Split(PathSeperator);

            WbsNode tmpRoot = root;
            foreach (string part in parts)
            {
                if (!tmpRoot.Children.Contains(part))
                    return null;

                tmpRoot = tmpRoot.Children[part];
            }
            nodes.Add(tmpRoot);
            return nodes;
        }

        /// <summary>
        /// Each part is 1-based, so "2.3" takes index 1 of the root's children, then index 2; an
        /// out-of-range index becomes an ArgumentException naming the parent's path.
        /// </summary>
        private IWbsNode FindByWbsLabel(string wbsLabel)
        {
            WbsNode node = root;

            string[] parts = wbsLabel.Split(LabelSeparator);

            foreach (string part in parts)
            {
                int index = Int32.Parse(part) - 1;
                try
                {
                    node = node.Children[index];
                }
                catch
                {
                    throw new ArgumentException(String.Format("Could not find child number '{0}' within parent '{1}'", part, node.Path));
                }
            }

            return node;
        }

        /// <summary>
        /// "1.2.3" becomes "123" and parses, so it counts as a label; "Design" does not.
        /// </summary>
        private static bool IsWbsLabel(string path)
        {
            path = path.Replace(LabelSeparator.ToString(), String.Empty);
            int label;
            return Int32.TryParse(path, out label);
        }

        public IActivity FindActivity(string path)
        {
            var node = Find(path);

            return (IActivity)node.Value;
        }
        

        public IDictionary<string, string> WbsPathToLabelMap()
        {
            var map = new Dictionary<string, string>();

            // The root is mapped to the fixed text "WBS" rather than to a label of its own.
            map.Add(root.Path, "WBS");

            IList<IWbsNode> descendants = root.Descendants();
            foreach (IWbsNode descendant in descendants)
                map.Add(descendant.Path, descendant.Label);

            return map;
        }

        public static char PathSeperator
        {
            get { return '\\'; }
        }

        public static char LabelSeparator
        {
            get { return '.'; }
        }

        /// <summary>
        /// Returns the last segment: "A\B\C" gives "C".
        /// </summary>
        public static string Parent(string path)
        {
            string[] parts = path.Split(PathSeperator);
            return parts[parts.Length-1];
        }

        /// <summary>
        /// "A\B\C" gives "A\B", a single segment "A" gives an empty string, and null or empty gives
        /// null.
        /// </summary>
        public static string ParentPath(string path)
        {
            if (String.IsNullOrEmpty(path))
                return null;

            string[] parts = path.Split(PathSeperator);
            if (parts.Length == 1)
                return String.Empty;
            else
                return String.Join(PathSeperator.ToString(), parts, 0, parts.Length - 1);
        }

        /// <summary>
        /// Collects the paths of heading nodes only, skipping activity nodes.
        /// </summary>
        public static List<string> DescendantHeadings(IWbsNode wbsNode)
        {
            var descendants = wbsNode.Descendants();
            var headings = new List<string>();
            foreach (IWbsNode descendant in descendants)
                if (descendant.Value is Heading)
                    headings.Add(descendant.Path);
            return headings;
        }
    }
}
