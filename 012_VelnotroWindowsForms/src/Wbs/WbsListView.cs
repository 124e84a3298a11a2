/*
 * Shows the children of one WBS node as a details list with name, WBS label and duration columns,
 * each row tagged with its child IWbsNode. Initialise hooks the editor's change events and the
 * navigator's commits, and unhooks them when the host form closes. Show sets the node and refills
 * the list from the model. Selecting or double-clicking a row sends a command to the navigator,
 * and navigator_AfterCommit here then chooses which heading to list. Edits run as editor commands,
 * and the rows are rebuilt from the editor's events rather than changed in place.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Helpers.Wbs;

namespace Velnotro.Windows.Forms.Wbs
{
    /// <summary>
    /// Lists the children of one heading: the one last selected or double clicked anywhere. The
    /// list is read again from the model after every change. Selecting an item tells the
    /// navigator; renames by label edit, moves and the context menu's edits go to the editor.
    /// </summary>
    public class WbsListView : ListView, IWbsControl
    {
        private IProjectEditor editor;
        private IProjectNavigator navigator;
        /// <summary>
        /// Null until the first Show. While it is null, editor changes are ignored and the context
        /// menu does not open.
        /// </summary>
        private IWbsNode wbsNode;
        private bool readOnly;
        /// <summary>
        /// True only while UpdateView refills the list, so selections restored during the refill
        /// are not sent to the navigator.
        /// </summary>
        private bool updating;

        /// <summary>
        /// Owns the image list and the context menu, which Dispose releases with it.
        /// </summary>
        private IContainer components;
        private ImageList imlWbs;
        private ContextMenuStrip contextMenuStrip;

        public WbsListView()
        {
            InitializeComponent();

            // Images are loaded after InitializeComponent because that is where imlWbs is created.
            ImageLoader.LoadImages(this, imlWbs);
        }

        public IWbsNode SelectedWbsNode
        {
            // A ListView allows multiple selection by default, so this takes the first selected
            // row; RemoveNodes acts on all of them.
            get { return SelectedItems.Count == 0 ? null : (IWbsNode)SelectedItems[0].Tag; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            // Disconnecting first means calling Initialise again leaves no handlers on the
            // previous editor and navigator.
            Disconnect();
            this.editor = editor;
            this.navigator = navigator;

            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;
            navigator.AfterCommit += navigator_AfterCommit;

            // The control must already be on a form when Initialise runs, because FindForm is used
            // straight away.
            FindForm().FormClosed += WbsListView_FormClosed;
        }

        /// <summary>
        /// Lists the children of the given node.
        /// </summary>
        public void Show(IWbsNode wbsNode)
        {
            this.wbsNode = wbsNode;
            UpdateView();
        }

        private void Disconnect()
        {
            // Only editor is tested because Initialise always sets it together with navigator.
            if (editor != null)
            {
                editor.AfterCommit -= editor_AfterChange;
                editor.AfterUndo -= editor_AfterChange;
                editor.AfterRedo -= editor_AfterChange;
                navigator.AfterCommit -= navigator_AfterCommit;
            }
        }

        private void WbsListView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// The selection is kept across the refill without telling the navigator again.
        /// </summary>
        private void UpdateView()
        {
            // Tags are saved before the refill and matched with List.Contains. Children that are
            // still present come back selected, and removed ones drop out.
            var selected = new List<object>();
            foreach (ListViewItem item in SelectedItems)
            {
                selected.Add(item.Tag);
            }

            updating = true;
            // BeginUpdate and EndUpdate stop the list from redrawing row by row during the refill.
            BeginUpdate();
            Items.Clear();

            // Rows follow the order of the children, so a move command changes the order shown.
            foreach (IWbsNode child in wbsNode.Children)
            {
                var activity = child.Value as IActivity;
                var item = new ListViewItem(child.Value.Name);
                item.SubItems.Add(child.Label);
                // Nodes that are not activities get an empty Duration cell.
                item.SubItems.Add(activity == null ? string.Empty : activity.Duration.ToString());
                item.ImageKey = ImageKeyOf(child);
                item.Tag = child;
                item.Selected = selected.Contains(child);
                Items.Add(item);
            }

            EndUpdate();
            updating = false;
        }

        /// <summary>
        /// The checks run in order. A node merged into itself is "HeadingMerged" whatever its
        /// value. One merged into another node is "ActivityMergedInto" or "HeadingMergedInto" by
        /// type. An unmerged activity gets its key from WbsTreeNodeHelper.
        /// </summary>
        private static string ImageKeyOf(IWbsNode node)
        {
            var activity = node.Value as IActivity;
            if (node.MergedInto == node)
            {
                return "HeadingMerged";
            }
            if (node.MergedInto != null)
            {
                return activity == null ? "HeadingMergedInto" : "ActivityMergedInto";
            }
            return activity == null ? "Heading" : WbsTreeNodeHelper.GetImageKey(activity);
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            // Until Show has set a node there is nothing to refill.
            if (wbsNode != null)
            {
                UpdateView();
            }
        }

        /// <summary>
        /// A heading selected elsewhere, or double clicked here or elsewhere, is listed.
        /// </summary>
        private void navigator_AfterCommit(ICommand change)
        {
            // A selection made in this list is skipped, so picking a heading here does not replace
            // the list. Selections of non-headings are ignored.
            var select = change as SelectWbsNodeCommand;
            if (select != null && select.Sender != this && select.WbsNode.Value is Heading)
            {
                Show(select.WbsNode);
            }

            // A double click is followed even when this list sent it, so double-clicking a heading
            // row opens its children.
            var doubleClick = change as DoubleClickWbsNodeCommand;
            if (doubleClick != null && doubleClick.WbsNode.Value is Heading)
            {
                Show(doubleClick.WbsNode);
            }
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Selecting nothing sends no command, so the navigator's last selection stays as it
            // was.
            if (!updating && SelectedWbsNode != null)
            {
                navigator.Execute(new SelectWbsNodeCommand(this, SelectedWbsNode));
            }
        }

        protected override void OnDoubleClick(System.EventArgs e)
        {
            base.OnDoubleClick(e);
            if (SelectedWbsNode != null)
            {
                // The command is sent for any node; navigator_AfterCommit acts on it only for a
                // Heading.
                navigator.Execute(new DoubleClickWbsNodeCommand(this, SelectedWbsNode));
            }
        }

        protected override void OnBeforeLabelEdit(LabelEditEventArgs e)
        {
            // In read-only mode every label edit is cancelled before it starts.
            e.CancelEdit = readOnly;
            base.OnBeforeLabelEdit(e);
        }

        /// <summary>
        /// The list is refilled after the rename, so the edit itself is cancelled.
        /// </summary>
        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            // Cancelling keeps the old text in the row. The rename reaches the model through the
            // editor, and editor_AfterChange then refills the list.
            e.CancelEdit = true;

            var node = (IWbsNode)Items[e.Item].Tag;
            // A null label (edit abandoned), a blank one or an unchanged name sends no command.
            // The untrimmed text is what gets sent.
            if (e.Label != null && e.Label.Trim().Length > 0 && e.Label != node.Value.Name)
            {
                editor.Execute(new RenameWbsNodeCommand(editor.Project, node, e.Label));
            }
        }

        #region Context menu

        public void AddHeading()
        {
            var dialog = new RenameDialog("Add Heading", "New Heading");
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                // The new heading goes under the node being listed, not under a selected row.
                editor.Execute(new AddHeadingToWbsCommand(wbsNode, dialog.Rename));
            }
        }

        public void AddActivity()
        {
            var dialog = new RenameDialog("Add Activity", "New Activity");
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                editor.Execute(new AddActivityToWbsCommand(editor.Project, wbsNode, dialog.Rename));
            }
        }

        /// <summary>
        /// Removes every selected node in one step.
        /// </summary>
        public void RemoveNodes()
        {
            // The selection is copied out first. All removals then run between one Begin and
            // Commit, forming a single transaction; three rows give "Removed 3 nodes".
            var nodes = new List<IWbsNode>();
            foreach (ListViewItem item in SelectedItems)
            {
                nodes.Add((IWbsNode)item.Tag);
            }

            editor.Begin();
            editor.Transaction.Description = string.Format("Removed {0} nodes", nodes.Count);
            foreach (IWbsNode node in nodes)
            {
                editor.Execute(new RemoveWbsNodeCommand(editor.Project, node));
            }
            editor.Commit();
        }

        /// <summary>
        /// Lists the shown heading's siblings.
        /// </summary>
        public void UpOneLevel()
        {
            // When the root is shown it has no parent, and nothing happens.
            if (wbsNode.Parent != null)
            {
                Show(wbsNode.Parent);
            }
        }

        public void MoveUp()
        {
            MoveSelected(-1);
        }

        public void MoveDown()
        {
            MoveSelected(1);
        }

        private void MoveSelected(int offset)
        {
            IWbsNode node = SelectedWbsNode;
            if (node == null)
            {
                return;
            }

            // A node at index 2 moving up gets position 1. Index 0 moving up gives -1, and the
            // last node moving down gives Count; neither sends a command.
            int position = wbsNode.Children.IndexOf(node) + offset;
            if (position >= 0 && position < wbsNode.Children.Count)
            {
                editor.Execute(new MoveWbsNodeCommand(editor.Project, node, wbsNode, position));
            }
        }

        public void RenameNode()
        {
            if (SelectedItems.Count > 0)
            {
                // Only the first selected row is edited. OnBeforeLabelEdit and OnAfterLabelEdit
                // decide what happens to the edit.
                SelectedItems[0].BeginEdit();
            }
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The whole menu is suppressed when read-only or when no node is listed.
            e.Cancel = readOnly || wbsNode == null;
            if (e.Cancel)
            {
                return;
            }

            bool isSelected = SelectedItems.Count > 0;
            // These indexes count separators in the order InitializeComponent adds items: 3
            // Remove, 5 Up One Level, 6 Move Up, 7 Move Down, 9 Rename. Inserting a menu item
            // shifts them.
            contextMenuStrip.Items[3].Enabled = isSelected;
            contextMenuStrip.Items[5].Enabled = wbsNode.Parent != null;
            contextMenuStrip.Items[6].Enabled = isSelected;
            contextMenuStrip.Items[7].Enabled = isSelected;
            contextMenuStrip.Items[9].Enabled = isSelected;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the image list and context menu made in
            // InitializeComponent.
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
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Remove", null, (s, e) => RemoveNodes());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Up One Level", null, (s, e) => UpOneLevel());
            contextMenuStrip.Items.Add("Move Up", null, (s, e) => MoveUp());
            contextMenuStrip.Items.Add("Move Down", null, (s, e) => MoveDown());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Rename", null, (s, e) => RenameNode());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Copy List", null, (s, e) => ListViewHelper.CopyListViewToClipboard(this));
            contextMenuStrip.Opening += contextMenuStrip_Opening;

            Columns.Add("Name", 200);
            Columns.Add("WBS", 60);
            Columns.Add("Duration", 60);
            ContextMenuStrip = contextMenuStrip;
            SmallImageList = imlWbs;
            View = View.Details;

            ResumeLayout(false);
        }
    }
}
