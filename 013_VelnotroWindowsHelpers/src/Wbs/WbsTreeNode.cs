using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Windows.Helpers.Wbs
{
    ///<summary>
    /// Represents a node in a tree that wraps an <see cref="IWbsNode"/>
    ///</summary>

    public class WbsTreeNode : TreeNode
    {

        /// <summary>
        /// The underlying <see cref="IWbsNode"/>.
        /// </summary>
        private IWbsNode wbsNode;

        /// <summary>
        /// Is this node ghosted in the tree?
        /// </summary>
        private bool isGhosted;

        ///<summary>
        /// The <see cref="IWbsNode"/> instance of this node.
        ///</summary>
        public IWbsNode WbsNode
        {
            get { return wbsNode; }
            set { wbsNode = value; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public WbsTreeNode()
        {
        }

        ///<summary>
        /// Creates a node that wraps the given <see cref="IWbsNode"/>.
        ///</summary>
        ///<param name="wbsNode">The wrapped node.</param>
        public WbsTreeNode(IWbsNode wbsNode)
        {
            this.wbsNode = wbsNode;
            Refresh();
        }

        ///<summary>
        /// Is this node ghosted?
        /// </summary>
        public bool IsGhosted
        {
            get
            {
                return isGhosted;
            }
            set
            {
                isGhosted = value;
            }
        }

        /// <summary>
        /// Is this node a heading?
        /// </summary>
        public bool IsHeading
        {
            get
            {
                return wbsNode.Value as Heading != null;
            }
        }

        /// <summary>
        /// Is this node a summary?
        /// </summary>
        public bool IsSummary
        {
            get
            {
                var h = wbsNode.Value as Heading;
                return h != null && h.IsSummary;
            }
        }

        /// <summary>
        /// Is this node an activity?
        /// </summary>
        public bool IsActivity
        {
            get
            {
                return wbsNode.Value as IActivity != null;
            }
        }

        /// <summary>
        /// Returns a list of the ancestor nodes
        /// </summary>
        public IList<WbsTreeNode> Ancestors
        {
            get
            {
                IList<WbsTreeNode> ancestors = new List<WbsTreeNode>();
                for (var p = (WbsTreeNode)Parent; p != null; p = (WbsTreeNode)p.Parent)
                {
                    ancestors.Insert(0, p);
                }

                return ancestors;
            }
        }

        /// <summary>
        /// Returns a list of descendant nodes below this node
        /// </summary>
        public IList<WbsTreeNode> Descendants()
        {
            return Descendants(false);
        }


        /// <summary>
        /// Returns a list of descendant nodes below this node
        /// and, optionally, this node itself.
        /// </summary>
        public IList<WbsTreeNode> Descendants(bool includeSelf)
        {
            var descendants = new List<WbsTreeNode>();
            if (includeSelf)
                descendants.Add(this);

            foreach (WbsTreeNode node in Nodes)
            {
                descendants.Add(node);
                descendants.AddRange(node.Descendants(false));
            }

            return descendants;
        }

        /// <summary>
        /// Refreshes this node and all descendants to reflect the state of the project.
        /// </summary>
        public void Refresh()
        {

            UpdateNode();
        }

        private void UpdateNode()
        {
            Text = wbsNode.ToString();

            if (wbsNode.MergedInto == wbsNode)
            {
                ImageKey = "HeadingMerged";
                SelectedImageKey = "HeadingMerged";
            }
            else if (wbsNode.MergedInto != null)
            {
                ImageKey = IsHeading ? "HeadingMergedInto" : "ActivityMergedInto";
                SelectedImageKey = IsHeading ? "HeadingMergedInto" : "ActivityMergedInto";
            }
            else if (wbsNode.IsLocked)
            {
                ImageKey = IsHeading ? "HeadingLabelLocked" : "ActivityLabelLocked";
                SelectedImageKey = IsHeading ? "HeadingLabelLocked" : "ActivityLabelLocked";
            }
            else
            {
                ImageKey = IsHeading ? "SubHeading" : WbsTreeNodeHelper.GetImageKey(wbsNode.Value as IActivity);
                SelectedImageKey = IsHeading ? "HeadingOpen" : WbsTreeNodeHelper.GetImageKey(wbsNode.Value as IActivity);
            }
            
            foreach (WbsTreeNode child in Nodes)
            {
                child.UpdateNode();
            }

            if (IsSummary)
            {
                ForeColor = Color.Blue;
            }
            else
            {
                ForeColor = SystemColors.WindowText;
            }

        }
    }
}
