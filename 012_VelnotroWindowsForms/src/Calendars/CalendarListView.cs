/*
 * A ListView that shows the calendars of a project's model, one row each. Show must run first: it
 * stores the editor, hooks the editor's commit, undo and redo events, and fills the rows. Add,
 * Edit and Remove never touch rows directly; they open CalendarDialog or execute a command through
 * the editor, and rows change only when a finished transaction reaches the event handlers. The
 * dictionary from calendar to row lets those handlers find a row, and the form's FormClosed event
 * unhooks the handlers.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Forms.Calendars;

namespace Velnotro.Windows.Forms.Calendars
{
    public class CalendarListView: ListView
    {
        /// <summary>
        /// Null until Show is called, and Add, Edit and Remove all depend on it.
        /// </summary>
        private IProjectEditor editor;
        /// <summary>
        /// Holds exactly one row per calendar in the list; Dictionary.Add throws if the same
        /// calendar is added twice.
        /// </summary>
        private Dictionary<ICalendar, CalendarListViewItem> calendarToCalendarListViewItemMap;

        public CalendarListView()
        {
            InitializeComponent();
            mnuAdd.Click += mnuAdd_Click;
            mnuEdit.Click += mnuEdit_Click;
            mnuRemove.Click += mnuRemove_Click;
            ImageLoader.LoadImages(this, imlCrud);
        }

        public void Show(IProjectEditor editor)
        {
            this.editor = editor;
            // FindForm returns null unless the control already sits on a form, so Show fails if it
            // is called before the control is placed.
            FindForm().FormClosed += CalendarListView_FormClosed;
            // Showing again, as the settings view's Refresh does, must not subscribe twice.
            CalendarListView_FormClosed(this, null);
            editor.AfterCommit += editor_AfterCommitOrRedo;
            editor.AfterUndo += editor_AfterUndo;
            editor.AfterRedo += editor_AfterCommitOrRedo;
            Items.Clear();
            // A fresh map, created alongside Items.Clear, keeps the rows and the map matched to
            // the current model.
            calendarToCalendarListViewItemMap = new Dictionary<ICalendar, CalendarListViewItem>();
            foreach (var calendar in editor.Project.Model.Calendars)
            {
                AddItem(calendar);
            }
        }

        void CalendarListView_FormClosed(object sender, FormClosedEventArgs e)
        {
            editor.AfterCommit -= editor_AfterCommitOrRedo;
            editor.AfterUndo -= editor_AfterUndo;
            editor.AfterRedo -= editor_AfterCommitOrRedo;
        }

        private void AddItem(ICalendar calendar)
        {
            var item = new CalendarListViewItem(calendar);
            Items.Add(item);
            calendarToCalendarListViewItemMap.Add(calendar, item);
        }

        /// <summary>
        /// The calendar must already be in the map; the indexer throws KeyNotFoundException
        /// otherwise.
        /// </summary>
        private void RemoveItem(ICalendar calendar)
        {
            var item = calendarToCalendarListViewItemMap[calendar];
            Items.Remove(item);
            calendarToCalendarListViewItemMap.Remove(calendar);
        }

        private void mnuRemove_Click(object sender, System.EventArgs e)
        {
            Remove();
        }

        public void Remove()
        {
            var calendarsToDelete = new List<ICalendar>();
            // The selection is copied first, so row changes made while the commands run do not
            // disturb the loop over SelectedItems.
            foreach (CalendarListViewItem item in SelectedItems)
            {
                calendarsToDelete.Add(item.Calendar);
            }

            foreach (Calendar calendar in calendarsToDelete)
            {
                editor.Execute(new RemoveCalendarFromModelCommand(editor.Project.Model, calendar.Id));
            }
        }

        private void mnuAdd_Click(object sender, System.EventArgs e)
        {
            Add();
        }

        public void Add()
        {
            // A null calendar asks the dialog for a new one; the row appears only when the
            // resulting commit reaches editor_AfterCommitOrRedo.
            using (var dialog = new CalendarDialog(editor, null))
            {
                dialog.ShowDialog(this);
            }
        }

        private void mnuEdit_Click(object sender, System.EventArgs e)
        {
            Edit();
        }

        public void Edit()
        {
            // With MultiSelect off, at most one row is selected, and only the first is edited.
            if (SelectedItems.Count == 0)
            {
                return;
            }
            var item1 = (CalendarListViewItem)SelectedItems[0];
            using (var dialog = new CalendarDialog(editor, item1.Calendar))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Commit and redo replay a transaction's commands in their original order, applying each
        /// to the rows.
        /// </summary>
        void editor_AfterCommitOrRedo(ITransaction transaction)
        {
            foreach (var change in transaction.Commands)
            {
                ApplyChange(change);
            }
        }

        void editor_AfterUndo(ITransaction transaction)
        {
            // Undo walks the commands backwards and inverts each one: for a transaction that added
            // and then renamed a calendar, the row is refreshed first and then removed.
            foreach (var change in transaction.CommandsInReverse)
            {
                ReverseChange(change);
            }
        }

        private void ApplyChange(ICommand change)
        {
            if (change is AddCalendarToModelCommand)
            {
                var addCommand = change as AddCalendarToModelCommand;
                AddItem(addCommand.Calendar);
            }
            if (change is RemoveCalendarFromModelCommand)
            {
                var removeCommand = change as RemoveCalendarFromModelCommand;
                RemoveItem(removeCommand.Calendar);
            }
            if (change is RenameCalendarCommand)
            {
                var renameCommand = change as RenameCalendarCommand;
                // A rename refreshes a row only if one exists; add and remove go to AddItem and
                // RemoveItem without this check.
                if (calendarToCalendarListViewItemMap.ContainsKey(renameCommand.Calendar))
                {
                    calendarToCalendarListViewItemMap[renameCommand.Calendar].Refresh();
                }
            }
        }

        private void ReverseChange(ICommand reverse)
        {
            if (reverse is AddCalendarToModelCommand)
            {
                var addCommand = reverse as AddCalendarToModelCommand;
                RemoveItem(addCommand.Calendar);
            }
            if (reverse is RemoveCalendarFromModelCommand)
            {
                var removeCommand = reverse as RemoveCalendarFromModelCommand;
                AddItem(removeCommand.Calendar);
            }
            if (reverse is RenameCalendarCommand)
            {
                var renameCommand = reverse as RenameCalendarCommand;
                if (calendarToCalendarListViewItemMap.ContainsKey(renameCommand.Calendar))
                {
                    calendarToCalendarListViewItemMap[renameCommand.Calendar].Refresh();
                }
            }
        }

        private void CalendarListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortListViewByColumn(e.Column);
        }

        private void SortListViewByColumn(int columnIndex)
        {
            // A click toggles the order whichever column it hits. The designer starts at
            // Ascending, so the first click sorts Descending, the next Ascending.
            Sorting = Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            var type = ListViewColumnSorter.SortType.Text;
            ListViewItemSorter = new ListViewColumnSorter(columnIndex, type, Sorting);
        }

        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Add stays visible at all times; Edit and Remove show only while a row is selected.
            mnuEdit.Visible = (SelectedItems.Count > 0);
            mnuRemove.Visible = (SelectedItems.Count > 0);
        }

        private void CalendarListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the list's contents through ListViewHelper.
            if (e.Control && e.KeyCode == Keys.C)
            {
                ListViewHelper.CopyListViewToClipboard(this);
            }
        }

        private System.Windows.Forms.ColumnHeader hdrName;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuAdd;
        private System.Windows.Forms.ToolStripSeparator mnuEditSeperator;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuRemove;
        private System.Windows.Forms.ImageList imlCrud;

        private System.ComponentModel.IContainer components;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the single Name column, the context menu and the image list, and wires the
        /// sorting, copy and menu-opening handlers; menu clicks are wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            hdrName = new System.Windows.Forms.ColumnHeader();
            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            mnuEditSeperator = new System.Windows.Forms.ToolStripSeparator();
            mnuRemove = new System.Windows.Forms.ToolStripMenuItem();
            imlCrud = new System.Windows.Forms.ImageList(components);
            contextMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // hdrName
            // 
            hdrName.Text = "Name";
            hdrName.Width = 300;
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuAdd,
            mnuEdit,
            mnuEditSeperator,
            mnuRemove});
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new System.Drawing.Size(177, 76);
            contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip_Opening);
            // 
            // mnuAdd
            // 
            mnuAdd.ImageTransparentColor = System.Drawing.Color.Transparent;
            mnuAdd.Name = "mnuAdd";
            mnuAdd.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            mnuAdd.Size = new System.Drawing.Size(176, 22);
            mnuAdd.Text = "Add";
            // 
            // mnuEdit
            // 
            mnuEdit.ImageTransparentColor = System.Drawing.Color.Transparent;
            mnuEdit.Name = "mnuEdit";
            mnuEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            mnuEdit.Size = new System.Drawing.Size(176, 22);
            mnuEdit.Text = "&Edit";
            mnuEdit.Visible = false;
            // 
            // mnuEditSeperator
            // 
            mnuEditSeperator.Name = "mnuEditSeperator";
            mnuEditSeperator.Size = new System.Drawing.Size(173, 6);
            mnuEditSeperator.Visible = false;
            // 
            // mnuRemove
            // 
            mnuRemove.ImageTransparentColor = System.Drawing.Color.Transparent;
            mnuRemove.Name = "mnuRemove";
            mnuRemove.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift)));
            mnuRemove.Size = new System.Drawing.Size(176, 22);
            mnuRemove.Text = "Remove";
            mnuRemove.Visible = false;
            // 
            // imlCrud
            // 
            imlCrud.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            imlCrud.ImageSize = new System.Drawing.Size(16, 16);
            imlCrud.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CalendarListView
            // 
            AllowColumnReorder = true;
            Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            hdrName});
            ContextMenuStrip = contextMenuStrip;
            FullRowSelect = true;
            GridLines = true;
            HideSelection = false;
            MultiSelect = false;
            Size = new System.Drawing.Size(465, 381);
            Sorting = System.Windows.Forms.SortOrder.Ascending;
            View = System.Windows.Forms.View.Details;
            this.ColumnClick += CalendarListView_ColumnClick;
            this.KeyDown += CalendarListView_KeyDown;
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
