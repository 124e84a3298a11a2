/*
 * Keeps a tree of WbsTreeNode controls in step with a project's WBS model, and turns user actions
 * on that tree into editor commands. The constructor builds the whole tree from one root WBS node
 * and subscribes to the editor's commit, undo and redo events and to the navigator's commit event.
 * Disconnect removes those subscriptions. Paste, drag-and-drop, merge and find-and-replace do not
 * change the tree themselves: they execute commands, and the tree changes afterwards when each
 * committed transaction's commands are replayed through ApplyChange, or walked in reverse through
 * ReverseChange on undo. Two dictionaries, one from WBS node to tree node and one from activity to
 * WBS node, are the shared state that every update reads and keeps current. Bulk updates are
 * bracketed by BeforeChanges and AfterChanges, and selection is requested through SelectNode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Windows.Helpers.Wbs
{
    public class WbsTreeNodeHelper
    {
        /// <summary>
        /// Picks the image key from progress: exactly 0 gives the plain key, exactly 100 gives the
        /// completed key, and any other value, such as 40, gives the started key.
        /// </summary>
        public static string GetImageKey(IActivity activity)
        {
            if(activity.PercentComplete == 0)
                return "Activity";
            if (activity.PercentComplete == 100)
                return "ActivityCompleted";
            else
    			return "ActivityStarted";
        }
    	public delegate void WbsTreeNodeChangeHandler();
        public delegate void WbsTreeNodeSelectHandler (WbsTreeNode selectedWbsTreeNode);

        private readonly IProjectEditor editor;
        private readonly IProject project;
        private readonly IProjectNavigator navigator;

        /// <summary>
        /// True only while MoveWbsNode rearranges tree nodes; it is exposed through
        /// SuspendSelection.
        /// </summary>
        private bool suspendSelection;

    	private WbsTreeNode root;
        /// <summary>
        /// At most one of cutNode and copyNode is set at a time: Cut clears copyNode, Copy clears
        /// cutNode, and Paste clears both.
        /// </summary>
        private WbsTreeNode cutNode;
        private WbsTreeNode copyNode;

    	/// <summary>
    	/// Every tree node built by AddWbsTreeNode is registered here, and Find, refresh, move and
    	/// remove all look nodes up through it, so a node missing from this map is invisible to
    	/// later updates.
    	/// </summary>
    	private readonly IDictionary<IWbsNode, WbsTreeNode> wbsNodeToWbsTreeNodeMap; 
        /// <summary>
        /// Gains an entry for each added node whose Value is an activity, and loses the descendant
        /// activities of each removed node.
        /// </summary>
        private readonly IDictionary<IActivity, IWbsNode> activityToWbsNodeMap;

        public event WbsTreeNodeChangeHandler BeforeChanges;
		public event WbsTreeNodeChangeHandler AfterChanges;
        public event WbsTreeNodeSelectHandler SelectNode;

        /// <summary>
        /// Shows the whole WBS of the editor's project.
        /// </summary>
        public WbsTreeNodeHelper (IProjectEditor editor, IProjectNavigator navigator)
            : this (editor, navigator, editor.Project.Model.WbsTree.Root)
        { }

        /// <summary>
        /// Subscribes to events, then builds the entire subtree under rootWbsNode, expands it and
        /// asks listeners to select its root, all inside one BeforeChanges/AfterChanges pair.
        /// </summary>
        public WbsTreeNodeHelper (IProjectEditor editor, IProjectNavigator navigator, IWbsNode rootWbsNode)
        {
            this.editor = editor;
            this.navigator = navigator;
            project = editor.Project;

			this.editor.AfterCommit += editor_AfterCommitOrRedo;
			this.editor.AfterUndo += editor_AfterUndo;
			this.editor.AfterRedo += editor_AfterCommitOrRedo;

			this.navigator.AfterCommit += navigator_AfterCommit;

			wbsNodeToWbsTreeNodeMap = new Dictionary<IWbsNode, WbsTreeNode>();
			activityToWbsNodeMap = new Dictionary<IActivity, IWbsNode> ();

	        cutNode = null;
	        copyNode = null;

	        RaiseBeforeChanges ();

			// A null parent tree node is what makes AddWbsTreeNode store the new node in root.
			AddWbsTreeNode (null, rootWbsNode, true);
			root.ExpandAll ();
			root.Refresh ();
			root.EnsureVisible ();
			RaiseSelectNode (root);

			RaiseAfterChanges ();
        }

        /// <summary>
        /// Removes the four handlers the constructor added; until it is called, the editor and
        /// navigator keep this helper alive and keep updating its tree.
        /// </summary>
        public void Disconnect()
        {
            editor.AfterCommit -= editor_AfterCommitOrRedo;
            editor.AfterUndo -= editor_AfterUndo;
            editor.AfterRedo -= editor_AfterCommitOrRedo;

            navigator.AfterCommit -= navigator_AfterCommit;
        }

        /// <summary>
        /// Appends the node after its existing siblings.
        /// </summary>
        private void AddWbsNode(IWbsNode wbsNode, bool addChildren)
        {
			AddWbsNode (wbsNode, -1, addChildren);
		}

        private void AddWbsTreeNode(TreeNode parentWbsTreeNode, IWbsNode wbsNode, bool addChildren)
        {
			AddWbsTreeNode (parentWbsTreeNode, wbsNode, -1, addChildren);
		}

        /// <summary>
        /// The model parent must already have a tree node, because Find returns null for an
        /// unmapped node and the Refresh call that follows needs a real parent.
        /// </summary>
        private void AddWbsNode(IWbsNode wbsNode, int position, bool addChildren)
        {
            WbsTreeNode parent = Find (wbsNode.Parent);
			AddWbsTreeNode (parent, wbsNode, position, addChildren);
            parent.Refresh();
            parent.Expand();

			WbsTreeNode node = Find (wbsNode);
            node.Expand();
        }

        /// <summary>
        /// Children are built first, depth first, so the subtree is complete before it is attached.
        /// Dictionary.Add throws if the WBS node is already mapped. Position -1, or any position
        /// past the end, appends: position 5 under a parent with 3 children becomes the fourth
        /// child.
        /// </summary>
        private void AddWbsTreeNode(TreeNode parentWbsTreeNode, IWbsNode wbsNode, int position, bool addChildren)
        {
            WbsTreeNode wbsTreeNode = new WbsTreeNode (wbsNode);
            if(addChildren)
            {
                foreach(IWbsNode child in wbsNode.Children)
                {
                    AddWbsTreeNode (wbsTreeNode, child, -1, addChildren);
                }
            }
            wbsNodeToWbsTreeNodeMap.Add(wbsNode, wbsTreeNode);
            if(wbsNode.Value is IActivity) 
                activityToWbsNodeMap.Add (wbsNode.Value as IActivity, wbsNode);

            if(parentWbsTreeNode == null)
                root = wbsTreeNode;
            else if(position == -1 || position > parentWbsTreeNode.Nodes.Count)
                parentWbsTreeNode.Nodes.Add(wbsTreeNode);
            else
				parentWbsTreeNode.Nodes.Insert (position, wbsTreeNode);
        }

        public bool SuspendSelection
        {
            get { return suspendSelection; }
        }

        public IProjectEditor Editor
        {
            get { return editor; }
        }

    	public WbsTreeNode Root
    	{
            get {return root; }
        }

    	/// <summary>
    	/// Returns null rather than throwing when the WBS node has no tree node.
    	/// </summary>
    	public WbsTreeNode Find (IWbsNode wbsNode)
    	{
    		WbsTreeNode wbsTreeNode;
    		wbsNodeToWbsTreeNodeMap.TryGetValue (wbsNode, out wbsTreeNode);
    		return wbsTreeNode;
    	}
        
        /// <summary>
        /// Resolves the path through the WBS tree that owns the root node, then maps the result to
        /// its tree node.
        /// </summary>
        public WbsTreeNode Find (string path)
        {
        	IWbsNode wbsNode = root.WbsNode.Tree.Find(path);
        	return Find (wbsNode);
        }

        /// <summary>
        /// Only marks the node and greys its subtree; the move itself happens on Paste. Returns the
        /// node passed in, which may be null.
        /// </summary>
        public WbsTreeNode Cut(WbsTreeNode wbsTreeNode)
        {
	        RaiseBeforeChanges ();
	        cutNode = wbsTreeNode;
            copyNode = null;
            if(cutNode != null)
				GhostNode(cutNode);
	        RaiseAfterChanges ();
	        return cutNode;
        }

    	/// <summary>
    	/// Any pending cut is un-greyed first, so it stops looking cut once a copy replaces it.
    	/// </summary>
    	public WbsTreeNode Copy(WbsTreeNode wbsTreeNode)
        {
            if (cutNode != null)
                UnGhostNode(cutNode);
            cutNode = null;
            copyNode = wbsTreeNode;
            return copyNode;
        }

        /// <summary>
        /// A pending cut takes precedence over a copy. The last argument is true only when no cut
        /// is pending, so a pasted cut moves the node while a pasted copy duplicates it.
        /// </summary>
        public WbsTreeNode Paste(WbsTreeNode targetNode)
        {
            WbsTreeNode wbsTreeNode = cutNode ?? copyNode;
            return Paste (wbsTreeNode, targetNode, cutNode == null);
        }

    	/// <summary>
    	/// Sets the grey colour and IsGhosted on the node and, recursively, on every descendant
    	/// tree node.
    	/// </summary>
    	public void GhostNode(WbsTreeNode node)
        {
            node.ForeColor = SystemColors.GrayText;
            node.IsGhosted = true;
            foreach (WbsTreeNode childNode in node.Nodes)
            {
                GhostNode (childNode);
            }
        }

        public void UnGhostNode(WbsTreeNode node)
        {
            node.ForeColor = SystemColors.ControlText;
            node.IsGhosted = false;
            foreach (WbsTreeNode childNode in node.Nodes)
            {
                UnGhostNode (childNode);
            }
        }

        protected void RaiseSelectNode(WbsTreeNode wbsTreeNode)
        {
            if (SelectNode != null)
                SelectNode (wbsTreeNode);
        }
        
        protected void RaiseBeforeChanges()
        {
            if (BeforeChanges != null)
                BeforeChanges ();
        }

        protected void RaiseAfterChanges()
        {
            if (AfterChanges != null)
                AfterChanges ();
        }

        /// <summary>
        /// Only headings other than the root can be merged. A MergedInto equal to the node itself
        /// marks a merge point, so the node is unmerged. A null MergedInto means the node is not
        /// merged, so merged descendants are unmerged first and then the node is merged. Any other
        /// MergedInto value leaves the node unchanged.
        /// </summary>
        public void ToggleMerge(IWbsNode wbsNode)
        {
			if (!CanBeMerged(wbsNode))
				return;

			if (wbsNode.MergedInto == wbsNode)
			{
				editor.Execute (new UnMergeWbsCommand (project, wbsNode));
				return;
			}
            else if(wbsNode.MergedInto == null)
            {
            	UnMergeChildren (wbsNode);
            	editor.Execute (new MergeWbsCommand (project, wbsNode));
            }
        }

        /// <summary>
        /// Executes one UnMergeWbsCommand, through ToggleMerge, for each descendant that is itself
        /// a merge point.
        /// </summary>
        private void UnMergeChildren(IWbsNode wbsNode)
        {
            IList<IWbsNode> descendants = wbsNode.Descendants();
            foreach (IWbsNode node in descendants)
            {
                if (node.MergedInto == node)
                    ToggleMerge (node);
            }
        }

        /// <summary>
        /// Dropping on an activity inserts the dragged node before that activity under the
        /// activity's parent; dropping on a heading appends it as the heading's last child.
        /// </summary>
        public void DoDragDrop(WbsTreeNode draggedTreeNode, WbsTreeNode droppedOnTreeNode)
        {
            MoveNode (draggedTreeNode, FindParentFromDragDrop (droppedOnTreeNode), FindPositionFromDragDrop (droppedOnTreeNode));
        }

        /// <summary>
        /// Runs as a command, so the tree is refreshed later, from ApplyChange, for each node the
        /// command reports.
        /// </summary>
        public void FindAndReplace(IWbsNode wbsNode, String find, string replace)
        {
			editor.Execute (new FindAndReplaceWbsNodeCommand (wbsNode, find, replace));
        }

        /// <summary>
        /// Level 0 expands everything. Any other level collapses each node returned by
        /// Descendants(level) and expands that node's parent.
        /// </summary>
        public void CollapseToLevel (int level)
        {
            RaiseBeforeChanges ();

            if (level == 0)  // Whole tree
                root.ExpandAll ();
            else // To selected level
            {
                IList<IWbsNode> descendants = root.WbsNode.Descendants (level);
                foreach (IWbsNode descendant in descendants)
                {
                    WbsTreeNode treeNode = wbsNodeToWbsTreeNodeMap[descendant];
                    treeNode.Collapse ();
                    treeNode.Parent.Expand ();
                }
            }

            root.EnsureVisible ();

            RaiseAfterChanges ();
        }

    	/// <summary>
    	/// A live view of the map's values, so it reflects nodes added or removed after it was
    	/// read.
    	/// </summary>
    	public ICollection<WbsTreeNode> Nodes
    	{
			get { return wbsNodeToWbsTreeNodeMap.Values; }
        }

        /// <summary>
        /// Leaves the model untouched when either node is null, but clears both clipboard fields in
        /// every case. A copy is given only the target parent, while a move also gets the drag-drop
        /// position. AfterChanges runs in finally, so listeners are released even if a command
        /// throws.
        /// </summary>
        private WbsTreeNode Paste(WbsTreeNode sourceNode, WbsTreeNode targetNode, bool isCopy)
        {
            if (sourceNode != null && targetNode != null)
            {
                try
                {
                    RaiseBeforeChanges ();

                    if (isCopy)
                        CopyNode (sourceNode, FindParentFromDragDrop(targetNode));
                    else
					{
                    	// Un-greys before moving so the moved subtree shows normally; a move that
                    	// CanBeMoved refuses still ends un-greyed.
                    	this.UnGhostNode (sourceNode);
						MoveNode (sourceNode, FindParentFromDragDrop (targetNode), FindPositionFromDragDrop (targetNode));
                    }
                }
                finally
                {
                    RaiseAfterChanges ();
                }
            }
            cutNode = null;
            copyNode = null;
            return sourceNode;
        }

        /// <summary>
        /// Executes all copies between Begin and Commit so that they form one transaction, whose
        /// commands editor_AfterCommitOrRedo then replays together.
        /// </summary>
        public void AdvancedCopy(IWbsNode parent, IEnumerable<IWbsNode> wbsNodes)
        {
            editor.Begin ();
            editor.Transaction.Description = string.Format ("Advanced Copy to SubHeading {0} - {1}", parent.Label, parent.Value.Name);
            foreach (IWbsNode wbsNode in wbsNodes)
            {
                editor.Execute (new CopyWbsNodeCommand (project, parent, wbsNode));
            }
            editor.Commit ();
        }

        /// <summary>
        /// For an activity target, returns the activity's parent tree node; for a heading or null
        /// target, returns the target itself.
        /// </summary>
        private WbsTreeNode FindParentFromDragDrop(WbsTreeNode targetNode)
        {
            if (targetNode != null && targetNode.WbsNode.Value is IActivity)
                return targetNode.Parent as WbsTreeNode;
            return targetNode;
        }

        /// <summary>
        /// Returns 0 for null, an activity's own index so that the node goes before it, and a
        /// heading's child count so that the node goes last.
        /// </summary>
        private int FindPositionFromDragDrop(WbsTreeNode targetNode)
        {
            if(targetNode == null)
                return 0;
            
            if (targetNode.WbsNode.Value is IActivity)
				return targetNode.Index;
			return targetNode.Nodes.Count;
        }

    	/// <summary>
    	/// Only executes the command; the tree node moves later, when the committed
    	/// MoveWbsNodeCommand reaches ApplyChange.
    	/// </summary>
    	private void MoveNode(WbsTreeNode node, WbsTreeNode toParent, int position)
        {
            if (CanBeMoved (node, toParent, position))
				editor.Execute (new MoveWbsNodeCommand (project, node.WbsNode, toParent.WbsNode, position));
        }

    	/// <summary>
    	/// Rejects a missing parent, a move onto the node itself or into its own subtree, which
    	/// would form a cycle, and any position past the end. Under a parent with 3 children,
    	/// position 3 is allowed and position 4 is refused.
    	/// </summary>
    	private bool CanBeMoved(WbsTreeNode node, WbsTreeNode toParent, int position)
        {
            return toParent != null
                   && node != toParent
                   && !node.Descendants().Contains(toParent)
                   && position <= toParent.Nodes.Count;
        }

        /// <summary>
        /// After the copy executes, its CopyOfWbsNode is selected through the navigator, whose
        /// AfterCommit comes back to navigator_AfterCommit and raises SelectNode.
        /// </summary>
        private void CopyNode(WbsTreeNode sourceNode, WbsTreeNode targetNode)
        {
            CopyWbsNodeCommand command = new CopyWbsNodeCommand (project, targetNode.WbsNode, sourceNode.WbsNode);
			editor.Execute (command);
        	navigator.Execute (new SelectWbsNodeCommand (this, command.CopyOfWbsNode));
        }

        /// <summary>
        /// Raises SelectNode only for WBS nodes that have a tree node; others are ignored.
        /// </summary>
        private void navigator_AfterCommit(ICommand change)
        {
            // Select the node after a DoubleClick
            if (change is DoubleClickWbsNodeCommand)
            {
                DoubleClickWbsNodeCommand doubleClickCommand = change as DoubleClickWbsNodeCommand;
                if(wbsNodeToWbsTreeNodeMap.ContainsKey(doubleClickCommand.WbsNode))
                {
                    RaiseSelectNode (wbsNodeToWbsTreeNodeMap[doubleClickCommand.WbsNode]);
                }
            }
			// Select the node after a SelectNodeCommand
            if (change is SelectWbsNodeCommand)
            {
                SelectWbsNodeCommand selectNodeCommand = change as SelectWbsNodeCommand;
                if(wbsNodeToWbsTreeNodeMap.ContainsKey(selectNodeCommand.WbsNode))
                    RaiseSelectNode (wbsNodeToWbsTreeNodeMap[selectNodeCommand.WbsNode]);
            }
        }

		/// <summary>
		/// Replays the commands in transaction order, inside one BeforeChanges/AfterChanges pair.
		/// </summary>
		private void editor_AfterCommitOrRedo(ITransaction transaction)
		{
			RaiseBeforeChanges ();
			
			foreach (ICommand command in transaction.Commands)
			{
				ApplyChange(command);
			}
			
			RaiseAfterChanges ();
        }

        /// <summary>
        /// Undo walks the commands in reverse so that later changes are undone first. For a heading
        /// added and then an activity added under it, the activity is removed before its heading.
        /// </summary>
        private void editor_AfterUndo(ITransaction transaction)
		{
			RaiseBeforeChanges ();
			
			foreach (ICommand command in transaction.CommandsInReverse)
			{
				ReverseChange(command);
			}

			RaiseAfterChanges ();
		}

		/// <summary>
		/// Each command type is tested with a separate if rather than else if, so a command that
		/// matches more than one test gets every matching update.
		/// </summary>
		private void ApplyChange(ICommand change)
		{
		    if (change is AddActivityToWbsCommand)
            {
                AddActivityToWbsCommand addCommand = (AddActivityToWbsCommand)change;
                // addChildren is false, so only the added node itself gets a tree node.
                AddWbsNode (addCommand.ActivityNode, false);
            }

            if (change is AddHeadingToWbsCommand)
            {
                AddHeadingToWbsCommand addCommand = (AddHeadingToWbsCommand)change;
                AddWbsNode (addCommand.HeadingNode, false);
            }

            if (change is RemoveWbsNodeCommand)
            {
                RemoveWbsNodeCommand removeCommand = (RemoveWbsNodeCommand)change;
                RemoveWbsNode (removeCommand.Parent, removeCommand.WbsNode);
            }

            if (change is RenameWbsNodeCommand)
            {
                RenameWbsNodeCommand renameCommand = (RenameWbsNodeCommand)change;
                RefreshWbsNode (renameCommand.WbsNode);
            }

            if (change is ModifyActivityPropertyCommand)
            {
                ModifyActivityPropertyCommand modifyActivityPropertyCommand = (ModifyActivityPropertyCommand)change;
                RefreshWbsNode (modifyActivityPropertyCommand.Activity.WbsNode);
            }

            if (change is ModifyActivityProgressCommand)
            {
                ModifyActivityProgressCommand modifyActivityProgressCommand = (ModifyActivityProgressCommand)change;
                RefreshWbsNode (modifyActivityProgressCommand.Activity.WbsNode);
            }

			if (change is MergeWbsCommand)
            {
                MergeWbsCommand command = (MergeWbsCommand)change;
                RefreshWbsNode(command.WbsNode);
            }

			if (change is UnMergeWbsCommand)
            {
                UnMergeWbsCommand command = (UnMergeWbsCommand)change;
                RefreshWbsNode(command.WbsNode);
            }

            // After the move, each node the command lists in RelabelledNodes is refreshed as well.
            if (change is MoveWbsNodeCommand)
            {
                MoveWbsNodeCommand command = (MoveWbsNodeCommand)change;
                MoveWbsNode (command.WbsNode, command.Parent, command.Position);
                foreach (IWbsNode node in command.RelabelledNodes)
                {
                    RefreshWbsNode(node);
                }
            }

            if (change is SplitActivityCommand)
            {
                SplitActivityCommand command = (SplitActivityCommand)change;
                SplitActivity (command);
            }

            // Each copied node is added together with its whole subtree.
            if (change is IWbsBranchCommand)
            {
                IWbsBranchCommand command = (IWbsBranchCommand)change;
                foreach (IWbsNode node in command.CopyOfWbsNodes)
                {
                	AddWbsNode(node, true);
                }
            }
            
            if (change is FindAndReplaceWbsNodeCommand)
            {
                FindAndReplaceWbsNodeCommand command = (FindAndReplaceWbsNodeCommand)change;
                foreach (IWbsNode node in command.WbsNodes)
                {
                    RefreshWbsNode (node);
                }
            }
		}

		/// <summary>
		/// Mirrors ApplyChange. Adds become removals under the recorded parent, a removal is
		/// re-added at the position its remover recorded, a move goes back to PreviousParent and
		/// PreviousPosition, and refresh-only commands simply refresh again.
		/// </summary>
		private void ReverseChange(ICommand change)
		{
		    if (change is AddActivityToWbsCommand)
            {
                AddActivityToWbsCommand addCommand = (AddActivityToWbsCommand)change;
                RemoveWbsNode (addCommand.Parent, addCommand.ActivityNode);
            }

            if (change is AddHeadingToWbsCommand)
            {
                AddHeadingToWbsCommand addCommand = (AddHeadingToWbsCommand)change;
                RemoveWbsNode (addCommand.Parent, addCommand.HeadingNode);
            }

            if (change is RemoveWbsNodeCommand)
            {
                RemoveWbsNodeCommand removeCommand = (RemoveWbsNodeCommand)change;
                // Passing true rebuilds the whole removed subtree, because RemoveWbsNode unmapped
                // every descendant.
                AddWbsNode (removeCommand.WbsNode, removeCommand.WbsNodeRemover.Position, true);
            }

            if (change is RenameWbsNodeCommand)
            {
                RenameWbsNodeCommand renameCommand = (RenameWbsNodeCommand)change;
                RefreshWbsNode (renameCommand.WbsNode);
            }

            if (change is ModifyActivityPropertyCommand)
            {
                ModifyActivityPropertyCommand modifyActivityPropertyCommand = (ModifyActivityPropertyCommand)change;
                RefreshWbsNode (modifyActivityPropertyCommand.Activity.WbsNode);
            }

            if (change is ModifyActivityProgressCommand)
            {
                ModifyActivityProgressCommand modifyActivityProgressCommand = (ModifyActivityProgressCommand)change;
                RefreshWbsNode (modifyActivityProgressCommand.Activity.WbsNode);
            }

			if (change is MergeWbsCommand)
            {
                MergeWbsCommand command = (MergeWbsCommand)change;
                RefreshWbsNode(command.WbsNode);
            }

			if (change is UnMergeWbsCommand)
            {
                UnMergeWbsCommand command = (UnMergeWbsCommand)change;
                RefreshWbsNode(command.WbsNode);
            }

            if (change is MoveWbsNodeCommand)
            {
                MoveWbsNodeCommand command = (MoveWbsNodeCommand)change;
                MoveWbsNode (command.WbsNode, command.PreviousParent, command.PreviousPosition);
                foreach (IWbsNode node in command.RelabelledNodes)
                {
                    RefreshWbsNode(node);
                }
            }

            if (change is SplitActivityCommand)
            {
                SplitActivityCommand command = (SplitActivityCommand)change;
                UnSplitActivity (command);
            }

            if (change is IWbsBranchCommand)
            {
                IWbsBranchCommand command = (IWbsBranchCommand)change;
                foreach (IWbsNode node in command.CopyOfWbsNodes)
                {
                	RemoveWbsNode (command.Parent, node);
                }
            }
            
            if (change is FindAndReplaceWbsNodeCommand)
            {
                FindAndReplaceWbsNodeCommand command = (FindAndReplaceWbsNodeCommand)change;
                foreach (IWbsNode node in command.WbsNodes)
                {
                    RefreshWbsNode (node);
                }
            }
		}

        /// <summary>
        /// Silently skips WBS nodes that have no tree node, such as nodes outside the subtree this
        /// helper was built from.
        /// </summary>
        private void RefreshWbsNode(IWbsNode wbsNode)
		{
			if (!wbsNodeToWbsTreeNodeMap.ContainsKey (wbsNode))
				return;

			WbsTreeNode wbsTreeNode = wbsNodeToWbsTreeNodeMap[wbsNode];
			wbsTreeNode.Refresh();
		}

    	/// <summary>
    	/// The node, its new parent and its current parent tree node must all exist, because the
    	/// map indexer throws otherwise. Removing before inserting means position counts siblings
    	/// without the moved node: moving the first of three children to position 2 puts it last.
    	/// The old parent is refreshed even when it is also the new parent.
    	/// </summary>
    	private void MoveWbsNode(IWbsNode wbsNode, IWbsNode toParent, int position)
		{
			// Stays set across the remove and insert, which can change the tree view's selection.
			suspendSelection = true;
			WbsTreeNode wbsTreeNode = wbsNodeToWbsTreeNodeMap[wbsNode];
			WbsTreeNode oldParent = (WbsTreeNode)wbsTreeNode.Parent;
			WbsTreeNode newParent = wbsNodeToWbsTreeNodeMap[toParent];

			oldParent.Nodes.Remove(wbsTreeNode);
			newParent.Nodes.Insert(position, wbsTreeNode);

			oldParent.Refresh ();
			if(oldParent != newParent)
			{
				newParent.Refresh ();
				newParent.Expand();
			}
			newParent.EnsureVisible();
			suspendSelection = false;
		}

    	/// <summary>
    	/// Unmaps the node, every descendant and every descendant activity before detaching the
    	/// tree node, so a later re-add through Dictionary.Add finds no stale keys. fromParent must
    	/// be mapped, or the indexer throws.
    	/// </summary>
    	private void RemoveWbsNode(IWbsNode fromParent, IWbsNode wbsNode)
    	{
    		WbsTreeNode wbsTreeNode = wbsNodeToWbsTreeNodeMap[wbsNode];
			WbsTreeNode parent = wbsNodeToWbsTreeNodeMap[fromParent];
			IEnumerable<IActivity> activityDescendants = wbsNode.DescendantActivities();
			foreach (Activity activity in activityDescendants)
				activityToWbsNodeMap.Remove (activity);
			wbsNodeToWbsTreeNodeMap.Remove (wbsNode);
			IEnumerable<IWbsNode> descendants  = wbsNode.Descendants();
            foreach (IWbsNode node in descendants)
            {
				wbsNodeToWbsTreeNodeMap.Remove (node);
			}
			
            parent.Nodes.Remove(wbsTreeNode);
			parent.Refresh ();
        }

        /// <summary>
        /// Replaces the activity's tree node with the new heading: the activity is removed, the
        /// heading is added with its children under its model parent, then moved to the activity's
        /// old position under ParentNode, expanded and selected.
        /// </summary>
        private void SplitActivity(SplitActivityCommand command)
        {
			RemoveWbsNode(command.ParentNode, command.ActivityNode);
        	AddWbsNode(command.HeadingNode, true);
            MoveWbsNode(command.HeadingNode, command.ParentNode, command.Position);
            WbsTreeNode headingWbsTreeNode = wbsNodeToWbsTreeNodeMap[command.HeadingNode];
            headingWbsTreeNode.Expand ();
			RaiseSelectNode(headingWbsTreeNode);
        }

        /// <summary>
        /// Reverses SplitActivity. The copied and original activities are removed from under the
        /// heading, then the heading itself, then the original activity is re-added with its
        /// subtree, moved back to Position and selected.
        /// </summary>
        private void UnSplitActivity(SplitActivityCommand command)
        {
        	RemoveWbsNode(command.HeadingNode, command.CopyOfActivityNode);
            RemoveWbsNode(command.HeadingNode, command.ActivityNode);
            RemoveWbsNode(command.ParentNode, command.HeadingNode);
			AddWbsNode(command.ActivityNode, true);
            MoveWbsNode(command.ActivityNode, command.ParentNode, command.Position);
			WbsTreeNode activityWbsTreeNode = wbsNodeToWbsTreeNodeMap[command.ActivityNode];
            activityWbsTreeNode.Expand ();
			RaiseSelectNode (activityWbsTreeNode);
        }

        /// <summary>
        /// Compares against the root of this helper's tree, which is the WBS root only when the
        /// two-argument constructor was used.
        /// </summary>
        private bool CanBeMerged(IWbsNode wbsNode)
        {
            return wbsNode != null 
                && wbsNode.Value is Heading
                && wbsNode != root.WbsNode; // can't merge root
        }
    }
}
