/*
 * Wraps a heading or activity value as one node of a WBS tree, holding its parent, tree and
 * ordered children. Paths are built from value names joined by the tree's separator. Outline
 * labels such as 1.02.3 are assigned by numbering children recursively in LabelChildren. Tree
 * queries walk the parent and children links, and Path and Ancestors need tree to be set because
 * they stop at tree.Root.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Wbs
{
	public class WbsNode : IWbsNode
	{
		private const string labelDelimiter = ".";
		private const string displayDelimiter = " - ";

		private WbsTree tree;
		private WbsNode parent;
		private IWbsValue value;
		private readonly WbsNodes children;
		private WbsNode mergedInto;
		public bool IsLocked { get; set; }

		/// <summary>
		/// Returns the last dot-separated segment of the label; for example, 1.02.3 gives 3, and an
		/// empty label gives an empty string.
		/// </summary>
		public string Code
		{
			get
			{
				string[] split = label.Split(labelDelimiter.ToCharArray());
				return split[split.Length-1];
			}
		}

		private string label = string.Empty;
		
		public WbsNode()
		{
			children = new WbsNodes(this);
		}

		public WbsNode(IWbsValue value) : this()
		{
			this.value = value;
			// Links the value back to this node, so the node and its value refer to each other.
			value.WbsNode = this;
		}

		public WbsNode(string heading) : this(new Heading(heading))
		{
		}

		public WbsTree Tree
		{
			get { return tree; }
			set { tree = value; }
		}

		public WbsNode Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		public WbsNodes Children
		{
			get { return children; }
		}

		public WbsNode MergedInto
		{
			// Setting this propagates recursively, so the whole subtree records the same merge
			// target. Only the explicit interface member exposes a getter.
			set 
			{
				mergedInto = value;
				foreach (WbsNode child in children)
				{
					child.MergedInto = value;
				}
			}
		}

		public IWbsValue Value
		{
			get { return value; }
			set { this.value = value; }
		}

		public string Label
		{
			get { return label; }
			set { label = value; }
		}

		/// <summary>
		/// The node is removed from this node's children first, so when both parents are the same,
		/// position indexes the list after that removal.
		/// </summary>
		public void MoveChild(IWbsNode node, IWbsNode toParent, int position)
		{
			WbsNode wbsNode = (WbsNode) node;
			children.Remove(wbsNode);
			WbsNodes toChildren = (WbsNodes) toParent.Children;
			toChildren.Insert(position, wbsNode);
		}

		public IList<IWbsNode> Ancestors()
		{
			List<IWbsNode> ancestors = new List<IWbsNode>();
			IWbsNode next = this;
			// Inserts each parent at the front, from the immediate parent up to the root, so the
			// list runs root first and excludes this node. The root itself gets an empty list.
			while (next != next.Tree.Root)
			{
				ancestors.Insert(0, next.Parent);
				next = next.Parent;
			}

			return ancestors.AsReadOnly();
		}

		public IList<IWbsNode> Descendants()
		{
		    List<IWbsNode> descendents = new List<IWbsNode>();
		    foreach (IWbsNode child in children)
		    {
		        descendents.Add(child);
		        descendents.AddRange(child.Descendants());
		    }

		    return descendents.AsReadOnly();
		}
    
		public IList<IWbsNode> Descendants(int atDepth)
		{			
			return Descendants(atDepth, 0);
		}

		public IList<IActivity> DescendantActivities()
		{
			List<IActivity> descendants = new List<IActivity>();

			IActivity activity = value as IActivity;
			if (activity != null)
			{
				descendants.Add(activity);
			}
			
			foreach (IWbsNode child in children)
			{
				descendants.AddRange(child.DescendantActivities());
			}
			
			return descendants.AsReadOnly();
		}

		public string Path
		{
			get
			{
				if (this == tree.Root)
				{
					return string.Empty;
				}
				
				// Children of the root get their bare name, with no leading separator.
				if (parent == tree.Root)
				{
					return value.Name;
				}

				return string.Format("{0}{1}{2}", parent.Path, WbsTree.PathSeperator, value.Name);
			}
		}

		public override string ToString()
		{
			if (label.Length == 0) 
				return value.Name;

			return string.Format("{0}{1}{2}", label, displayDelimiter, value.Name);
		}

		/// <summary>
		/// Numbers children in order, giving each a label one more than the last segment of the
		/// previous sibling's label. A locked child keeps its label, and that label sets the base
		/// for the siblings after it. For example, under label 2 with twelve children, the third
		/// child becomes 2.03.
		/// </summary>
		public void LabelChildren()
		{
			string numberFormat = GetNumberFormat(children.Count);
			WbsNode previous = null;
			foreach (WbsNode child in children)
			{
				int index;
				if (previous == null)
				{
					index = 1;
				} 
				else
				{
					string[] split = previous.Label.Split(labelDelimiter.ToCharArray());
					index = int.Parse(split[split.Length - 1]) + 1;
				}
				
				child.Label = child.IsLocked ? child.Label : FormatLabel(label, index, numberFormat);			
				child.LabelChildren();
				previous = child;
			}
		}

		IWbsTree IWbsNode.Tree
		{
			get { return tree; }
		}

		IWbsNode IWbsNode.Parent
		{
			get { return Parent; }
		}

		IWbsValue IWbsNode.Value
		{
			get { return value; }
		}

		IWbsNodes IWbsNode.Children
		{
			get { return Children; }
		}

		IWbsNode IWbsNode.MergedInto
		{
			get { return mergedInto; }
		}

		string IWbsNode.Label
		{
			get { return label; }
		}

		string IWbsNode.Path
		{
			get { return Path; }
		}

		IList<IWbsNode> IWbsNode.Ancestors()
		{
			return Ancestors();
		}

		IList<IWbsNode> IWbsNode.Descendants()
		{
			return Descendants();
		}

		IList<IActivity> IWbsNode.DescendantActivities()
		{
			return DescendantActivities();
		}

		string FormatLabel(string parentLabel, int index, string numberFormat)
		{
			string indexLabel = index.ToString(numberFormat);
			
			if (parentLabel.Length == 0)
				return string.Format("{0}", indexLabel);
			
			return string.Format("{0}{1}{2}", parentLabel, labelDelimiter, indexLabel);
		}

		string GetNumberFormat(int lastIndex)
		{
			StringBuilder format = new StringBuilder();
			// The number of digits in the child count sets the zero padding. For example, 12 gives
			// log10 12 + 1 ≈ 2.08, which truncates to 2 and yields format 00. A count of 0 yields
			// an empty format.
			format.Insert(0, "0", (int)Math.Max(0, Math.Log10(lastIndex) + 1));
			return format.ToString();
		}

		/// <summary>
		/// Depth 1 means direct children. Each level increments currentDepth and collects only the
		/// children at the target depth, so a target of 0 or less returns an empty list.
		/// </summary>
		IList<IWbsNode> Descendants(int targetDepth, int currentDepth)
		{
		    List<IWbsNode> descendents = new List<IWbsNode>();
			currentDepth++;
		    foreach (WbsNode child in children)
		    {
			    if (currentDepth == targetDepth)
			    {
					descendents.Add(child);
			    }
			    else
			    {
					descendents.AddRange(child.Descendants(targetDepth, currentDepth));
			    }
		    }

		    return descendents.AsReadOnly();
		}
	}
}
