using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Windows.Forms.Activities;
using Velnotro.Windows.Helpers.Wbs;

namespace Velnotro.Windows.Forms.Wbs
{
    /// <summary>
    /// Shows a WBS as a tree of WbsTreeNodes that a WbsTreeNodeHelper keeps in step with the model.
    /// Selecting a node tells the navigator; renames by label edit, moves by drag and drop and the
    /// context menu's edits all reach the model as editor commands.
    /// </summary>
    public class WbsTreeView : TreeView, IWbsControl
    {
        private IProjectEditor editor;
        private IProjectNavigator navigator;
        private WbsTreeNodeHelper helper;
        private bool readOnly;
        private bool suspendSelectCommand;

        private IContainer components;
        private ImageList imlWbs;
        private ContextMenuStrip contextMenuStrip;

        public WbsTreeView()
        {
            InitializeComponent();

            ImageLoader.LoadImages(this, imlWbs);
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        /// <summary>
        /// The selected node's WBS node, or null; setting it selects that node when it is shown.
        /// </summary>
        public IWbsNode SelectedWbsNode
        {
            get
            {
                WbsTreeNode node = SelectedNode as WbsTreeNode;
                return node == null ? null : node.WbsNode;
            }
            set
            {
                if (helper != null && value != null)
                {
                    SelectedNode = helper.Find(value);
                }
            }
        }

        public WbsTreeNode RootWbsTreeNode
        {
            get { return helper == null ? null : helper.Root; }
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            Disconnect();
            this.editor = editor;
            this.navigator = navigator;

            //NB: the helper listens to the editor and navigator, which outlive this form.
            FindForm().FormClosed += WbsTreeView_FormClosed;
        }

        /// <summary>
        /// Shows the branch under root, all expanded, with root selected.
        /// </summary>
        public void Show(IWbsNode root)
        {
            Disconnect();

            helper = new WbsTreeNodeHelper(editor, navigator, root);
            helper.BeforeChanges += BeginUpdate;
            helper.AfterChanges += EndUpdate;
            helper.SelectNode += helper_SelectNode;

            editor.AfterCommit += editor_AfterCommitOrRedo;
            editor.AfterUndo += editor_AfterCommitOrRedo;
            editor.AfterRedo += editor_AfterCommitOrRedo;

            Nodes.Clear();
            Nodes.Add(helper.Root);
            helper.Root.ExpandAll();
            helper_SelectNode(helper.Root);
        }

        public void CollapseToLevel(int level)
        {
            helper.CollapseToLevel(level);
        }

        private void Disconnect()
        {
            if (helper != null)
            {
                helper.Disconnect();
                editor.AfterCommit -= editor_AfterCommitOrRedo;
                editor.AfterUndo -= editor_AfterCommitOrRedo;
                editor.AfterRedo -= editor_AfterCommitOrRedo;
            }
        }

        private void WbsTreeView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Disconnect();
        }

        private void helper_SelectNode(WbsTreeNode node)
        {
            suspendSelectCommand = true;
            SelectedNode = node;
            node.EnsureVisible();
            suspendSelectCommand = false;
        }

        /// <summary>
        /// The helper redraws every change but a lock, whose node is redrawn here.
        /// </summary>
        private void editor_AfterCommitOrRedo(ITransaction transaction)
        {
            foreach (ICommand change in transaction.Commands)
            {
                var command = change as LockWbsNodeCommand;
                if (command != null && helper.Find(command.WbsNode) != null)
                {
                    helper.Find(command.WbsNode).Refresh();
                }
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);

            WbsTreeNode node = e.Node as WbsTreeNode;
            if (!suspendSelectCommand && node != null && helper != null && !helper.SuspendSelection)
            {
                navigator.Execute(new SelectWbsNodeCommand(this, node.WbsNode));
            }
        }

        #region Label edit and drag and drop

        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            e.CancelEdit = readOnly;
            base.OnBeforeLabelEdit(e);
        }

        /// <summary>
        /// The node shows its label before its name, so a label left at the front of the edit is
        /// dropped. The helper redraws the renamed node, so the edit itself is cancelled.
        /// </summary>
        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            e.CancelEdit = true;

            WbsTreeNode node = e.Node as WbsTreeNode;
            if (e.Label == null || node == null)
            {
                return;
            }

            string name = e.Label;
            string prefix = node.Text.Substring(0, node.Text.Length - node.WbsNode.Value.Name.Length);
            if (prefix.Length > 0 && name.StartsWith(prefix))
            {
                name = name.Substring(prefix.Length);
            }

            if (name.Trim().Length > 0 && name != node.WbsNode.Value.Name)
            {
                editor.Execute(new RenameWbsNodeCommand(editor.Project, node.WbsNode, name));
            }
        }

        /// <summary>
        /// A node may be dropped within this tree to move it, or on an activity view to link it.
        /// </summary>
        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (!readOnly)
            {
                DoDragDrop(e.Item, DragDropEffects.Move | DragDropEffects.Link);
            }
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            e.Effect = DraggedNode(e) == null ? DragDropEffects.None : DragDropEffects.Move;
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            e.Effect = DraggedNode(e) == null ? DragDropEffects.None : DragDropEffects.Move;
        }

        /// <summary>
        /// A node dropped on a heading goes last under it; one dropped on an activity goes before it.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);

            WbsTreeNode dragged = DraggedNode(e);
            WbsTreeNode target = GetNodeAt(PointToClient(new Point(e.X, e.Y))) as WbsTreeNode;
            if (dragged != null && target != null)
            {
                helper.DoDragDrop(dragged, target);
            }
        }

        /// <summary>
        /// Only nodes of this tree can be moved in it.
        /// </summary>
        private WbsTreeNode DraggedNode(DragEventArgs e)
        {
            WbsTreeNode node = e.Data.GetData(typeof(WbsTreeNode)) as WbsTreeNode;
            return readOnly || node == null || node.TreeView != this ? null : node;
        }

        #endregion

        #region Context menu

        private WbsTreeNode SelectedWbsTreeNode
        {
            get { return SelectedNode as WbsTreeNode; }
        }

        /// <summary>
        /// New nodes go under the selected heading, or beside the selected activity.
        /// </summary>
        private IWbsNode ParentForNewNode
        {
            get
            {
                IWbsNode node = SelectedWbsNode;
                return node.Value is IActivity ? node.Parent : node;
            }
        }

        public void AddHeading()
        {
            var dialog = new RenameDialog("Add Heading", "New Heading");
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                editor.Execute(new AddHeadingToWbsCommand(ParentForNewNode, dialog.Rename));
            }
        }

        public void AddActivity()
        {
            var dialog = new RenameDialog("Add Activity", "New Activity");
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                editor.Execute(new AddActivityToWbsCommand(editor.Project, ParentForNewNode, dialog.Rename));
            }
        }

        public void RenameNode()
        {
            SelectedNode.BeginEdit();
        }

        public void ToggleLock()
        {
            editor.Execute(new LockWbsNodeCommand(SelectedWbsNode, !SelectedWbsNode.IsLocked));
        }

        /// <summary>
        /// The root stays.
        /// </summary>
        public void RemoveNode()
        {
            if (SelectedWbsNode.Parent != null)
            {
                editor.Execute(new RemoveWbsNodeCommand(editor.Project, SelectedWbsNode));
            }
        }

        public void Cut()
        {
            helper.Cut(SelectedWbsTreeNode);
        }

        public void Copy()
        {
            helper.Copy(SelectedWbsTreeNode);
        }

        public void Paste()
        {
            helper.Paste(SelectedWbsTreeNode);
        }

        /// <summary>
        /// Copies the nodes picked in a dialog to the selected heading.
        /// </summary>
        public void AdvancedCopy()
        {
            var dialog = new MultiSelectDialog(editor);
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                helper.AdvancedCopy(ParentForNewNode, dialog.SelectedItems);
            }
        }

        public void Merge()
        {
            helper.ToggleMerge(SelectedWbsNode);
        }

        public void SplitActivity()
        {
            if (SelectedWbsNode.Value is IActivity)
            {
                editor.Execute(new SplitActivityCommand(editor.Project, SelectedWbsNode));
            }
        }

        /// <summary>
        /// Replaces text in the names under the selected node.
        /// </summary>
        public void FindAndReplace()
        {
            var find = new RenameDialog("Find", string.Empty);
            if (find.ShowDialog(FindForm()) != DialogResult.OK)
            {
                return;
            }

            var replace = new RenameDialog("Replace With", string.Empty);
            if (replace.ShowDialog(FindForm()) == DialogResult.OK)
            {
                helper.FindAndReplace(SelectedWbsNode, find.Rename, replace.Rename);
            }
        }

        /// <summary>
        /// Edits the activities under the selected node in a grid.
        /// </summary>
        public void EditActivities()
        {
            var activities = new List<IActivity>(SelectedWbsNode.DescendantActivities());
            new PropertyEditDialog(editor, activities).ShowDialog(FindForm());
        }

        /// <summary>
        /// Builds the tree again from the model.
        /// </summary>
        public void Reload()
        {
            Show(helper.Root.WbsNode);
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            e.Cancel = readOnly || SelectedWbsNode == null;
            if (e.Cancel)
            {
                return;
            }

            bool isActivity = SelectedWbsNode.Value is IActivity;
            contextMenuStrip.Items[11].Enabled = !isActivity;
            contextMenuStrip.Items[12].Enabled = isActivity;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The menu's order is the one ImageLoader gives images to.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            imlWbs = new ImageList(components);
            contextMenuStrip = new ContextMenuStrip(components);
            SuspendLayout();

            imlWbs.ColorDepth = ColorDepth.Depth32Bit;
            imlWbs.ImageSize = new Size(16, 16);
            imlWbs.TransparentColor = Color.Transparent;

            contextMenuStrip.Items.Add("Add Heading", null, (s, e) => AddHeading());
            contextMenuStrip.Items.Add("Add Activity", null, (s, e) => AddActivity());
            contextMenuStrip.Items.Add("Rename", null, (s, e) => RenameNode());
            contextMenuStrip.Items.Add("Lock/Unlock Label", null, (s, e) => ToggleLock());
            contextMenuStrip.Items.Add("Remove", null, (s, e) => RemoveNode());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Cut", null, (s, e) => Cut());
            contextMenuStrip.Items.Add("Copy", null, (s, e) => Copy());
            contextMenuStrip.Items.Add("Paste", null, (s, e) => Paste());
            contextMenuStrip.Items.Add("Advanced Copy...", null, (s, e) => AdvancedCopy());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Merge/Unmerge", null, (s, e) => Merge());
            contextMenuStrip.Items.Add("Split Activity", null, (s, e) => SplitActivity());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Find and Replace...", null, (s, e) => FindAndReplace());
            contextMenuStrip.Items.Add("Edit Activities...", null, (s, e) => EditActivities());
            contextMenuStrip.Items.Add("Refresh", null, (s, e) => Reload());
            contextMenuStrip.Opening += contextMenuStrip_Opening;

            ContextMenuStrip = contextMenuStrip;
            HideSelection = false;
            ImageList = imlWbs;
            LabelEdit = true;

            ResumeLayout(false);
        }
    }
}
