/*
 * A list view of one collection of the model that keeps in step with it. After every commit, undo
 * and redo of the editor, rows whose item has left the shown collection go, rows come for items
 * that joined it, and every row is refreshed; so Add, Edit and Remove only run commands and never
 * touch rows. Each row keeps its item in Tag. The context menu holds Add, Edit, a separator and
 * Remove, in the order ImageLoader gives them their images; while ReadOnly it does not open.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms
{
    public abstract class ModelListView<T> : ListView where T : class
    {
        protected IProjectEditor editor;
        private IEnumerable<T> shown = new T[0];
        private readonly Dictionary<T, ListViewItem> itemToRowMap = new Dictionary<T, ListViewItem>();

        protected readonly ToolStripMenuItem mnuAdd = new ToolStripMenuItem("Add");
        protected readonly ToolStripMenuItem mnuEdit = new ToolStripMenuItem("&Edit");
        protected readonly ToolStripMenuItem mnuRemove = new ToolStripMenuItem("Remove");
        protected readonly ImageList imlImages = new ImageList();

        protected ModelListView()
        {
            mnuAdd.ShortcutKeys = Keys.Insert;
            mnuEdit.ShortcutKeys = Keys.F2;
            mnuAdd.Click += (sender, e) => Add();
            mnuEdit.Click += (sender, e) => Edit();
            mnuRemove.Click += (sender, e) => Remove();
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Items.AddRange(new ToolStripItem[] { mnuAdd, mnuEdit, new ToolStripSeparator(), mnuRemove });
            ContextMenuStrip.Opening += contextMenuStrip_Opening;

            imlImages.ColorDepth = ColorDepth.Depth32Bit;
            SmallImageList = imlImages;
            AllowColumnReorder = true;
            FullRowSelect = true;
            GridLines = true;
            HideSelection = false;
            View = View.Details;
            DoubleClick += (sender, e) => { if (!ReadOnly) Edit(); };
            ColumnClick += (sender, e) => SortListViewByColumn(e.Column);
            KeyDown += (sender, e) => { if (e.Control && e.KeyCode == Keys.C) ListViewHelper.CopyListViewToClipboard(this); };
        }

        public bool ReadOnly { get; set; }

        public abstract void Add();
        public abstract void Edit();
        public abstract void Remove();

        protected abstract ListViewItem CreateRow(T item);
        protected abstract void RefreshRow(ListViewItem row);

        /// <summary>
        /// Follows the editor's changes until the form holding this list closes; the list must
        /// already sit on a form. Connecting again first lets go of the editor followed before.
        /// </summary>
        protected void Connect(IProjectEditor editor)
        {
            Disconnect();
            this.editor = editor;
            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;
            FindForm().FormClosed -= Form_FormClosed;
            FindForm().FormClosed += Form_FormClosed;
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Disconnect();
        }

        private void Disconnect()
        {
            if (editor != null)
            {
                editor.AfterCommit -= editor_AfterChange;
                editor.AfterUndo -= editor_AfterChange;
                editor.AfterRedo -= editor_AfterChange;
            }
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            Synchronise();
        }

        /// <summary>
        /// Shows the items of the collection, which the list then follows.
        /// </summary>
        protected void ShowItems(IEnumerable<T> items)
        {
            shown = items;
            Items.Clear();
            itemToRowMap.Clear();
            Synchronise();
        }

        /// <summary>
        /// Brings the rows in step with the shown collection; rows keep their selection and checks.
        /// </summary>
        public void Synchronise()
        {
            var current = new HashSet<T>(shown);
            foreach (var pair in itemToRowMap.Where(pair => !current.Contains(pair.Key)).ToList())
            {
                Items.Remove(pair.Value);
                itemToRowMap.Remove(pair.Key);
            }
            foreach (T item in shown)
            {
                ListViewItem row;
                if (itemToRowMap.TryGetValue(item, out row))
                {
                    RefreshRow(row);
                }
                else
                {
                    row = CreateRow(item);
                    itemToRowMap.Add(item, row);
                    Items.Add(row);
                }
            }
        }

        /// <summary>
        /// The row of an item, or null when the item is not shown.
        /// </summary>
        protected ListViewItem RowOf(T item)
        {
            ListViewItem row;
            itemToRowMap.TryGetValue(item, out row);
            return row;
        }

        /// <summary>
        /// The first selected item, or null without a selection.
        /// </summary>
        public T SelectedItem
        {
            get { return SelectedItems.Count == 0 ? null : (T)SelectedItems[0].Tag; }
        }

        /// <summary>
        /// The selected items, copied, so that commands run over them may change the rows.
        /// </summary>
        public IList<T> SelectedItemList
        {
            get { return SelectedItems.Cast<ListViewItem>().Select(row => (T)row.Tag).ToList(); }
        }

        /// <summary>
        /// Edit and Remove need a selection; a subclass may hide more as it opens.
        /// </summary>
        protected virtual void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            e.Cancel = ReadOnly;
            mnuEdit.Visible = SelectedItems.Count > 0;
            mnuRemove.Visible = SelectedItems.Count > 0;
        }

        private void SortListViewByColumn(int columnIndex)
        {
            Sorting = Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            ListViewItemSorter = new ListViewColumnSorter(columnIndex, ListViewColumnSorter.SortType.Text, Sorting);
        }
    }
}
