/*
 * Shows one activity's resource allocations as rows and keeps the rows in step with the project
 * editor's transactions rather than with its own menu actions. Show stores the editor and
 * activity, subscribes to the commit, undo and redo events, and builds one row per allocation. It
 * must run before Add, Edit or Remove, which read those fields. The menu actions only open a
 * dialog or execute remove commands inside a transaction. Rows change later, when the editor
 * reports the committed, undone or redone commands, and ApplyChange or ReverseChange turns each
 * command into AddItem, RemoveItem or a row refresh.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Resourcing;

namespace Velnotro.Windows.Forms.Resourcing
{
    public class ResourceAllocationListView : ListView
    {
        private IProjectEditor editor;
        private IActivity activity;
        /// <summary>
        /// Links each allocation to its row so editor events can find the row to remove or refresh;
        /// Dictionary.Add throws on a duplicate allocation and the indexer throws on a missing one.
        /// </summary>
        private Dictionary<IResourceAllocation, ResourceAllocationListViewItem> resourceAllocationToResourceAllocationListViewItemMap;
        private IResourceAllocations resourceAllocations;
        private IContainer components;
        private ColumnHeader hdrResource;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem mnuAdd;
        private ToolStripMenuItem mnuEdit;
        private ToolStripSeparator mnuEditSeperator;
        private ToolStripMenuItem mnuRemove;
        private ColumnHeader hdrBudgetEffort;
        private ImageList imlCrud;
        private ColumnHeader hdrActualEffort;
        private ColumnHeader hdrRemainingEffort;

        /// <summary>
        /// Menu clicks are wired here, while the column click, key and menu-opening handlers come
        /// from InitializeComponent.
        /// </summary>
        public ResourceAllocationListView()
        {
            InitializeComponent();
            mnuAdd.Click += mnuAdd_Click;
            mnuEdit.Click += mnuEdit_Click;
            mnuRemove.Click += mnuRemove_Click;
            ImageLoader.LoadImages(this, imlCrud);
        }

        public void Show(IProjectEditor editor, IActivity activity)
        {
            this.editor = editor;
            this.activity = activity;
            resourceAllocations = activity.ResourceAllocations;

            // Unsubscription depends on the host form closing; if the control has no form yet, the
            // editor handlers added below are never detached by this class.
            Form form = FindForm();
            if (form != null)
                form.FormClosed += ResourceAllocationListView_FormClosed;

            editor.AfterCommit += editor_AfterCommitOrRedo;
            editor.AfterUndo += editor_AfterUndo;
            editor.AfterRedo += editor_AfterCommitOrRedo;

            // Rows and map are rebuilt together so that each row has exactly one map entry.
            this.Items.Clear();
            resourceAllocationToResourceAllocationListViewItemMap =
                new Dictionary<IResourceAllocation, ResourceAllocationListViewItem>();
            foreach (IResourceAllocation resourceAllocation in resourceAllocations)
                AddItem(resourceAllocation);
        }

        #region Resource listeners

        /// <summary>
        /// Detaches the three handlers added in Show so the list stops reacting to transactions
        /// after its form closes.
        /// </summary>
        void ResourceAllocationListView_FormClosed(object sender, FormClosedEventArgs e)
        {
            editor.AfterCommit -= editor_AfterCommitOrRedo;
            editor.AfterUndo -= editor_AfterUndo;
            editor.AfterRedo -= editor_AfterCommitOrRedo;
        }

        # endregion

        #region Resource management

        private void AddItem(IResourceAllocation responsibleEntity)
        {
            ResourceAllocationListViewItem listViewItem = new ResourceAllocationListViewItem(responsibleEntity);
            Items.Add(listViewItem);
            resourceAllocationToResourceAllocationListViewItemMap.Add(responsibleEntity, listViewItem);            
        }

        private void RemoveItem(IResourceAllocation responsibleEntity)
        {
            // The allocation must already have a row, or the indexer throws.
            ResourceAllocationListViewItem listViewItem = resourceAllocationToResourceAllocationListViewItemMap[responsibleEntity];
            Items.Remove(listViewItem);
            resourceAllocationToResourceAllocationListViewItemMap.Remove(responsibleEntity);
        }

        # endregion

        #region Event handlers

        private void mnuRemove_Click(object sender, System.EventArgs e)
        {
            Remove();
        }

        public void Remove()
        {
            // All selected removals go into one transaction, so a single undo restores them
            // together. Rows are not touched here: RemoveItem runs only from the editor events, so
            // SelectedItems stays unchanged while the loop enumerates it.
            editor.Begin();
            // With MultiSelect false, the count is 0 or 1.
            editor.Transaction.Description = string.Format("Removing {0} ResourceAllocations from Activity '{1}'",
                                                           SelectedItems.Count, activity);
            foreach (ResourceAllocationListViewItem item in SelectedItems)
            {
                editor.Execute(new RemoveResourceFromActivityCommand(activity, item.ResourceAllocation));
            }
            editor.Commit();
        }

        private void mnuAdd_Click(object sender, System.EventArgs e)
        {
            Add();
        }

        public void Add()
        {
            // Passes null where Edit passes the selected allocation; no row is added here, so a
            // new row appears only when an AddResourceToActivityCommand reaches ApplyChange
            // through the editor events.
            ResourceAllocationDialog dialog = new ResourceAllocationDialog(editor, activity, null);
            dialog.ShowDialog(this);
        }

        private void mnuEdit_Click(object sender, System.EventArgs e)
        {
            Edit();
        }

        public void Edit()
        {
            // With no selection, no dialog opens; otherwise only the first selected row is edited.
            if (SelectedItems.Count == 0) return;

            ResourceAllocationListViewItem listViewItem = (ResourceAllocationListViewItem) SelectedItems[0];
            ResourceAllocationDialog dialog = new ResourceAllocationDialog(editor, activity, listViewItem.ResourceAllocation);
            dialog.ShowDialog(this);
        }

        /// <summary>
        /// Commit and redo both replay commands in their original order, so one handler serves both
        /// events.
        /// </summary>
        private void editor_AfterCommitOrRedo(ITransaction transaction)
        {
            foreach (ICommand change in transaction.Commands)
            {
                ApplyChange(change);
            }
        }

        private void editor_AfterUndo(ITransaction transaction)
        {
            // Undo walks the commands from last to first so each is reversed against the state it
            // produced; for example, undoing "add A, then modify A" refreshes A's row while it
            // still exists and then removes it.
            foreach (ICommand undo in transaction.CommandsInReverse)
            {
                ReverseChange(undo);
            }
        }

        /// <summary>
        /// Each command type maps to one row operation. An add for an allocation already in the map
        /// throws, and so does a remove for one that is absent. A property change for an allocation
        /// with no row is ignored.
        /// </summary>
        private void ApplyChange(ICommand change)
        {
            if (change is AddResourceToActivityCommand)
            {
                AddResourceToActivityCommand cmd = change as AddResourceToActivityCommand;
                AddItem(cmd.ResourceAllocation);
            }
            if (change is RemoveResourceFromActivityCommand)
            {
                RemoveResourceFromActivityCommand cmd = change as RemoveResourceFromActivityCommand;
                RemoveItem(cmd.ResourceAllocation);
            }
            if (change is ModifyResourceAllocationPropertyCommand)
            {
                ModifyResourceAllocationPropertyCommand cmd = change as ModifyResourceAllocationPropertyCommand;

                // Refresh item if it is affected by the change
                if (resourceAllocationToResourceAllocationListViewItemMap.ContainsKey(cmd.ResourceAllocation))
                {
                    resourceAllocationToResourceAllocationListViewItemMap[cmd.ResourceAllocation].Refresh();
                }
            }
        }

        /// <summary>
        /// Mirrors ApplyChange with add and remove swapped: undoing an add removes the row, and
        /// undoing a remove puts the row back.
        /// </summary>
        private void ReverseChange(ICommand reverse)
        {
            if (reverse is AddResourceToActivityCommand)
            {
                AddResourceToActivityCommand cmd = reverse as AddResourceToActivityCommand;
                RemoveItem(cmd.ResourceAllocation);
            }
            if (reverse is RemoveResourceFromActivityCommand)
            {
                RemoveResourceFromActivityCommand cmd = reverse as RemoveResourceFromActivityCommand;
                AddItem(cmd.ResourceAllocation);
            }
            if (reverse is ModifyResourceAllocationPropertyCommand)
            {
                ModifyResourceAllocationPropertyCommand cmd = reverse as ModifyResourceAllocationPropertyCommand;

                // Refresh item if it is affected by the reverse
                if (resourceAllocationToResourceAllocationListViewItemMap.ContainsKey(cmd.ResourceAllocation))
                {
                    resourceAllocationToResourceAllocationListViewItemMap[cmd.ResourceAllocation].Refresh();
                }
            }
        }

        private void ResourceAllocationListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortListViewByColumn(e.Column);
        }

        private void SortListViewByColumn(int columnIndex)
        {
            // Each header click flips the order, whichever column is clicked; starting from the
            // designer's Ascending, the first click sorts descending and the next ascending.
            this.Sorting = this.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            ListViewColumnSorter.SortType sortType;
            switch (columnIndex)
            {
                case 1:
                case 2:
                case 3:
                    sortType = ListViewColumnSorter.SortType.Number;
                    break;
                default:
                    sortType = ListViewColumnSorter.SortType.Text;
                    break;
            }
            // Assigning a new sorter makes the ListView re-sort at once by the given column,
            // comparison kind and order.
            ListViewItemSorter = new ListViewColumnSorter(columnIndex, sortType, this.Sorting);
        }

        void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Edit and Remove are offered only when a row is selected; Add is always shown.
            mnuEdit.Visible = SelectedItems.Count > 0;
            mnuRemove.Visible = SelectedItems.Count > 0;
        }

        private void ResourceAllocationListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the list through ListViewHelper; other keys get the control's default
            // handling.
            if (e.Control && e.KeyCode == Keys.C)
            {
                ListViewHelper.CopyListViewToClipboard(this);
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and image list created in InitializeComponent, so
            // disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hdrResource = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.hdrBudgetEffort = new System.Windows.Forms.ColumnHeader();
            this.imlCrud = new System.Windows.Forms.ImageList(this.components);
            this.hdrActualEffort = new System.Windows.Forms.ColumnHeader();
            this.hdrRemainingEffort = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // hdrResource
            // 
            this.hdrResource.Text = "Name";
            this.hdrResource.Width = 240;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdd,
            this.mnuEdit,
            this.mnuEditSeperator,
            this.mnuRemove});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(174, 76);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // mnuAdd
            // 
            this.mnuAdd.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuAdd.Name = "mnuAdd";
            this.mnuAdd.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.mnuAdd.Size = new System.Drawing.Size(173, 22);
            this.mnuAdd.Text = "Add";
            // 
            // mnuEdit
            // 
            this.mnuEdit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuEdit.Size = new System.Drawing.Size(173, 22);
            this.mnuEdit.Text = "&Edit";
            this.mnuEdit.Visible = false;
            // 
            // mnuEditSeperator
            // 
            this.mnuEditSeperator.Name = "mnuEditSeperator";
            this.mnuEditSeperator.Size = new System.Drawing.Size(170, 6);
            this.mnuEditSeperator.Visible = false;
            // 
            // mnuRemove
            // 
            this.mnuRemove.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuRemove.Name = "mnuRemove";
            this.mnuRemove.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Delete | System.Windows.Forms.Keys.Shift)));
            this.mnuRemove.Size = new System.Drawing.Size(173, 22);
            this.mnuRemove.Text = "Remove";
            this.mnuRemove.Visible = false;
            // 
            // hdrBudgetEffort
            // 
            this.hdrBudgetEffort.Text = "Budget";
            this.hdrBudgetEffort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // imlCrud
            // 
            this.imlCrud.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlCrud.ImageSize = new System.Drawing.Size(16, 16);
            this.imlCrud.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // hdrActualEffort
            // 
            this.hdrActualEffort.Text = "Actual";
            this.hdrActualEffort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hdrRemainingEffort
            // 
            this.hdrRemainingEffort.Text = "Remaining";
            this.hdrRemainingEffort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hdrRemainingEffort.Width = 80;
            // 
            // resourceAllocationListView
            // 
            this.AllowColumnReorder = true;
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrResource,
            this.hdrBudgetEffort,
            this.hdrActualEffort,
            this.hdrRemainingEffort});
            this.ContextMenuStrip = this.contextMenuStrip;
            this.FullRowSelect = true;
            this.GridLines = true;
            this.HideSelection = false;
            this.MultiSelect = false;
            this.Size = new System.Drawing.Size(465, 381);
            this.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.View = System.Windows.Forms.View.Details;
            this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ResourceAllocationListView_ColumnClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResourceAllocationListView_KeyDown);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
