/*
 * Defines three detail-mode list views for the sequencing screens, each paired with an item class
 * that maps one model object onto a row and rebuilds its cells in UpdateView. The anchor list
 * binds to a project editor: Show fills it from the model sequence's anchors and subscribes to
 * commit, undo and redo events, whose handlers replay each transaction's commands so removed
 * anchors disappear and undone removals come back. The conflict list is filled once from the
 * sequence's constraint-breaking activities, each paired with a calendar used to count business
 * days between constraint and scheduled dates. The premature-activity list is filled from a
 * caller-supplied list. All three flip sort direction on a column click and copy their contents to
 * the clipboard on Ctrl+C.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Windows.Helpers;

#endregion

namespace Velnotro.Windows.Forms.Sequencing
{
    /// <summary>
    /// Columns are Anchor (0), Position (1) and Conflicts (2), matching the subitem indexes
    /// AnchorListViewItem writes and the numeric cases in SortListViewByColumn.
    /// </summary>
    public class AnchorListView : ListView
    {
        private IProjectEditor editor;
        /// <summary>
        /// Lets RemoveItem find the row for an anchor named by a command; it must hold exactly the
        /// anchors shown, so every row change goes through AddItem or RemoveItem.
        /// </summary>
        private Dictionary<IAnchor, AnchorListViewItem> anchorToAnchorListViewItemMap;

        private IContainer components;
        private ColumnHeader hdrConflicts;
        private ColumnHeader hdrAnchor;
        private ColumnHeader hdrPosition;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem mnuAdd;
        private ToolStripMenuItem mnuEdit;
        private ToolStripSeparator mnuEditSeperator;
        private ToolStripMenuItem mnuRemove;
        private ImageList imlAnchor;
        private ImageList imlCrud;
        
        public AnchorListView()
        {
            InitializeComponent();

            mnuRemove.Click += mnuRemove_Click;

            // Fills the image list used by the context menu items; the row icons come from
            // imlAnchor instead.
            ImageLoader.LoadImages(this, imlCrud);
        }

        /// <summary>
        /// Rebinds the view to a new editor and rebuilds every row from the model sequence.
        /// </summary>
        public void Show(IProjectEditor editor)
        {
            // Unhooks the previous editor first so its transactions no longer reach this view and
            // handlers are not attached twice.
            if (this.editor != null)
            {
                Disconnect();
            }

            this.editor = editor;

            // Redo replays the same commands forward as a commit, so both events share one
            // handler.
            editor.AfterCommit += editor_AfterCommitOrRedo;
            editor.AfterUndo += editor_AfterUndo;
            editor.AfterRedo += editor_AfterCommitOrRedo;

            Items.Clear();

            // A fresh map is needed because the rows were just cleared; AddItem below repopulates
            // both together.
            anchorToAnchorListViewItemMap = new Dictionary<IAnchor, AnchorListViewItem>();

            foreach (IAnchor anchor in editor.Project.ModelSequence.Anchors)
            {
                AddItem(anchor);
            }
        }

        /// <summary>
        /// Expects editor to be set, since it unsubscribes from it directly; Show is the place that
        /// first assigns it.
        /// </summary>
        public void Disconnect()
        {
            editor.AfterCommit -= editor_AfterCommitOrRedo;
            editor.AfterUndo -= editor_AfterUndo;
            editor.AfterRedo -= editor_AfterCommitOrRedo;
        }

        private void AddItem(IAnchor anchor)
        {
            var anchorListViewItem = new AnchorListViewItem(anchor);

            Items.Add(anchorListViewItem);

            // Dictionary.Add throws on a duplicate anchor, so the same anchor cannot appear in two
            // rows.
            anchorToAnchorListViewItemMap.Add(anchor, anchorListViewItem);
        }

        private void RemoveItem(IAnchor anchor)
        {
            // The indexer throws if the anchor has no row, so callers must only remove anchors
            // previously added.
            AnchorListViewItem anchorListViewItem = anchorToAnchorListViewItemMap[anchor];

            Items.Remove(anchorListViewItem);

            anchorToAnchorListViewItemMap.Remove(anchor);
        }

        /// <summary>
        /// Does not touch the rows itself: each removal runs as an editor command, and the row
        /// disappears when AfterCommit delivers the command to ApplyChange. MultiSelect is off, so
        /// at most one item is selected.
        /// </summary>
        private void mnuRemove_Click(object sender, EventArgs e)
        {
            foreach (AnchorListViewItem item in SelectedItems)
            {
                // The command is built from the anchor's activity; ApplyChange later reads the
                // affected anchor back from the command's Anchor property.
                editor.Execute(new RemoveAnchorFromModelSequenceCommand(editor.Project.ModelSequence, item.Anchor.Activity));
            }
        }

        /// <summary>
        /// Walks commands in execution order so the rows end up matching the model after the whole
        /// transaction.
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
            // Commands are reversed last-first, mirroring how undo rewinds the transaction.
            foreach (ICommand reverse in transaction.CommandsInReverse)
            {
                ReverseChange(reverse);
            }
        }

        /// <summary>
        /// Only anchor removals change this list; every other command type is ignored.
        /// </summary>
        private void ApplyChange(ICommand change)
        {
            if (change is RemoveAnchorFromModelSequenceCommand)
            {
                var removeChange = change as RemoveAnchorFromModelSequenceCommand;
                RemoveItem(removeChange.Anchor);
            }
        }

        /// <summary>
        /// Undoing a removal restores the row; it is appended at the end, so its place follows the
        /// current sort rather than its former position.
        /// </summary>
        private void ReverseChange(ICommand reverse)
        {
            if (reverse is RemoveAnchorFromModelSequenceCommand)
            {
                var removeReverse = reverse as RemoveAnchorFromModelSequenceCommand;
                AddItem(removeReverse.Anchor);
            }
        }

        private void AnchorListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortListViewByColumn(e.Column);
        }

        /// <summary>
        /// The direction flips on every click whatever column is clicked: starting from Ascending,
        /// a first click on Position sorts descending, and a following click on Anchor sorts
        /// ascending.
        /// </summary>
        private void SortListViewByColumn(int columnIndex)
        {
            Sorting = Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

            ListViewColumnSorter.SortType type;

            switch (columnIndex)
            {
                case 1: // Position
                case 2: // Conflicts
                    type = ListViewColumnSorter.SortType.Number;
                    break;
                default:
                    type = ListViewColumnSorter.SortType.Text;
                    break;
            }

            // Assigning a new sorter makes the list re-sort at once with the chosen column,
            // comparison type and direction.
            ListViewItemSorter = new ListViewColumnSorter(columnIndex, type, Sorting);
        }

        /// <summary>
        /// Ctrl+C hands the whole view to the shared helper for copying.
        /// </summary>
        private void AnchorListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                ListViewHelper.CopyListViewToClipboard(this);
            }
        }

        #region Initialize

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context menu and both image lists were created with components as their
            // container, so disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnchorListView));
            this.hdrConflicts = new System.Windows.Forms.ColumnHeader();
            this.hdrAnchor = new System.Windows.Forms.ColumnHeader();
            this.hdrPosition = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.imlAnchor = new System.Windows.Forms.ImageList(this.components);
            this.imlCrud = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // hdrConflicts
            // 
            this.hdrConflicts.Text = "Conflicts";
            this.hdrConflicts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hdrAnchor
            // 
            this.hdrAnchor.Text = "Anchor";
            this.hdrAnchor.Width = 120;
            // 
            // hdrPosition
            // 
            this.hdrPosition.Text = "Position";
            this.hdrPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdd,
            this.mnuEdit,
            this.mnuEditSeperator,
            this.mnuRemove});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(177, 76);
            // 
            // mnuAdd
            // 
            this.mnuAdd.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuAdd.Name = "mnuAdd";
            this.mnuAdd.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.mnuAdd.Size = new System.Drawing.Size(176, 22);
            this.mnuAdd.Text = "Add";
            this.mnuAdd.Visible = false;
            // 
            // mnuEdit
            // 
            this.mnuEdit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuEdit.Size = new System.Drawing.Size(176, 22);
            this.mnuEdit.Text = "&Edit";
            this.mnuEdit.Visible = false;
            // 
            // mnuEditSeperator
            // 
            this.mnuEditSeperator.Name = "mnuEditSeperator";
            this.mnuEditSeperator.Size = new System.Drawing.Size(173, 6);
            this.mnuEditSeperator.Visible = false;
            // 
            // mnuRemove
            // 
            this.mnuRemove.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mnuRemove.Name = "mnuRemove";
            this.mnuRemove.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift)));
            this.mnuRemove.Size = new System.Drawing.Size(176, 22);
            this.mnuRemove.Text = "Remove";
            // 
            // imlAnchor
            // 
            this.imlAnchor.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlAnchor.ImageStream")));
            this.imlAnchor.TransparentColor = System.Drawing.Color.Transparent;
            this.imlAnchor.Images.SetKeyName(0, "Lock");
            // 
            // imlCrud
            // 
            this.imlCrud.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlCrud.ImageSize = new System.Drawing.Size(16, 16);
            this.imlCrud.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // AnchorListView
            // 
            this.AllowColumnReorder = true;
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrAnchor,
            this.hdrPosition,
            this.hdrConflicts});
            this.ContextMenuStrip = this.contextMenuStrip;
            this.FullRowSelect = true;
            this.GridLines = true;
            this.HideSelection = false;
            this.MultiSelect = false;
            this.Size = new System.Drawing.Size(465, 381);
            this.SmallImageList = this.imlAnchor;
            this.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.View = System.Windows.Forms.View.Details;
            this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.AnchorListView_ColumnClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnchorListView_KeyDown);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// One row per anchor: the activity name, its one-based position and its conflict count.
    /// </summary>
    public class AnchorListViewItem : ListViewItem
    {
        private readonly IAnchor anchor;

        public AnchorListViewItem(IAnchor anchor)
        {
            this.anchor = anchor;

            // Creates subitems 1 and 2 up front so UpdateView can assign them by index.
            SubItems.Add(string.Empty);
            SubItems.Add(string.Empty);

            UseItemStyleForSubItems = true;

            // Tag keeps the anchor reachable from code that only sees a plain ListViewItem.
            Tag = anchor;

            UpdateView();
        }

        public IAnchor Anchor
        {
            get
            {
                return anchor;
            }
        }

        public void Refresh()
        {
            UpdateView();
        }

        /// <summary>
        /// Re-reads every value from the anchor, so Refresh picks up model changes without
        /// rebuilding the item.
        /// </summary>
        private void UpdateView()
        {
            Text = anchor.Activity.Name;

            // Anchors with no conflicts are greyed out; any non-zero count draws in normal text
            // colour, and UseItemStyleForSubItems applies this to the whole row.
            ForeColor = anchor.Conflicts == 0 ? SystemColors.GrayText : SystemColors.ControlText;

            // Position is shown one-based: a stored position of 0 displays as "1".
            SubItems[1].Text = (anchor.Position + 1).ToString();
            SubItems[2].Text = anchor.Conflicts.ToString();

            // Matches the key set on the first image in imlAnchor.
            ImageKey = "Lock";
        }
    }

    /// <summary>
    /// Columns are Wbs (0), Activity (1), Type (2), Target Date (3), Current Date (4) and Days Late
    /// (5), matching the subitems ConflictListViewItem fills.
    /// </summary>
    public class ConflictListView : ListView
    {
        private IProjectEditor editor;
        private Dictionary<IActivity, ConflictListViewItem> activityToConflictListViewItemMap;

        private IContainer components;
        private ColumnHeader hdrType;
        private ColumnHeader hdrActivityName;
        private ColumnHeader hdrDaysLate;
        private ImageList imlImages;
        private ColumnHeader hdrTargetDate;
        private ColumnHeader hdrCurrentDate;
        private ColumnHeader hdrActivityWbsLabel;

        public ConflictListView()
        {
            InitializeComponent();
        }

        public void Show(IProjectEditor editor)
        {
            this.editor = editor;

            Items.Clear();

            activityToConflictListViewItemMap = new Dictionary<IActivity, ConflictListViewItem>();

            foreach (IActivity activity in editor.Project.ModelSequence.ConstraintBreakingActivities)
            {
                AddItem(activity);
            }
        }

        private void AddItem(IActivity activity)
        {
            var confLVItem = new ConflictListViewItem(GetCalendar(activity), activity);

            Items.Add(confLVItem);

            activityToConflictListViewItemMap.Add(activity, confLVItem);
        }

        /// <summary>
        /// Picks the calendar for the days-late count: the model's default calendar when the
        /// activity has no responsible entity, or when that entity has no calendar of its own.
        /// </summary>
        private ICalendar GetCalendar(IActivity activity)
        {
            if (activity.Responsibility == ResponsibleEntity.None)
            {
                return editor.Project.Model.DefaultCalendar;
            }

            return activity.Responsibility.Calendar ?? editor.Project.Model.DefaultCalendar;
        }

        private void ConflictListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortListViewByColumn(e.Column);
        }

        private void SortListViewByColumn(int columnIndex)
        {
            Sorting = Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

            ListViewColumnSorter.SortType type;

            switch (columnIndex)
            {
                // Only Days Late compares numerically; both date columns compare as their
                // formatted text.
                case 5:
                    type = ListViewColumnSorter.SortType.Number;
                    break;
                default:
                    type = ListViewColumnSorter.SortType.Text;
                    break;
            }

            ListViewItemSorter = new ListViewColumnSorter(columnIndex, type, Sorting);
        }

        private void ConflictListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                ListViewHelper.CopyListViewToClipboard(this);
            }
        }

        #region Initialization
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hdrType = new System.Windows.Forms.ColumnHeader();
            this.hdrActivityName = new System.Windows.Forms.ColumnHeader();
            this.hdrDaysLate = new System.Windows.Forms.ColumnHeader();
            this.imlImages = new System.Windows.Forms.ImageList(this.components);
            this.hdrTargetDate = new System.Windows.Forms.ColumnHeader();
            this.hdrCurrentDate = new System.Windows.Forms.ColumnHeader();
            this.hdrActivityWbsLabel = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // hdrType
            // 
            this.hdrType.Text = "Type";
            this.hdrType.Width = 90;
            // 
            // hdrActivityName
            // 
            this.hdrActivityName.Text = "Activity";
            this.hdrActivityName.Width = 120;
            // 
            // hdrDaysLate
            // 
            this.hdrDaysLate.Text = "Days Late";
            this.hdrDaysLate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hdrDaysLate.Width = 65;
            // 
            // imlImages
            // 
            this.imlImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlImages.ImageSize = new System.Drawing.Size(16, 16);
            this.imlImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // hdrTargetDate
            // 
            this.hdrTargetDate.Text = "Target Date";
            this.hdrTargetDate.Width = 75;
            // 
            // hdrCurrentDate
            // 
            this.hdrCurrentDate.Text = "Current Date";
            this.hdrCurrentDate.Width = 75;
            // 
            // hdrActivityWbsLabel
            // 
            this.hdrActivityWbsLabel.Text = "Wbs";
            this.hdrActivityWbsLabel.Width = 55;
            // 
            // ConflictListView
            // 
            this.AllowColumnReorder = true;
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrActivityWbsLabel,
            this.hdrActivityName,
            this.hdrType,
            this.hdrTargetDate,
            this.hdrCurrentDate,
            this.hdrDaysLate});
            this.FullRowSelect = true;
            this.GridLines = true;
            this.HideSelection = false;
            this.MultiSelect = false;
            this.Size = new System.Drawing.Size(465, 381);
            this.SmallImageList = this.imlImages;
            this.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.View = System.Windows.Forms.View.Details;
            this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ConflictListView_ColumnClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConflictListView_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// One row per activity whose time constraint is broken, comparing the constraint date with the
    /// matching scheduled date.
    /// </summary>
    public class ConflictListViewItem : ListViewItem
    {
        private readonly ICalendar calendar;
        private readonly IActivity activity;

        public ConflictListViewItem(ICalendar calendar, IActivity activity)
        {
            this.calendar = calendar;
            this.activity = activity;

            // Five extra subitems give six cells, one per column, ready for UpdateView to fill by
            // index.
            SubItems.Add(string.Empty);
            SubItems.Add(string.Empty);
            SubItems.Add(string.Empty);
            SubItems.Add(string.Empty);
            SubItems.Add(string.Empty);

            UseItemStyleForSubItems = true;

            Tag = activity;

            UpdateView();
        }

        public IActivity Activity
        {
            get
            {
                return activity;
            }
        }

        public void Refresh()
        {
            UpdateView();
        }

        /// <summary>
        /// Derives each cell from the activity and the calendar chosen by the owning list, so
        /// Refresh shows current schedule values.
        /// </summary>
        private void UpdateView()
        {
            Text = activity.WbsNode.Label;
            SubItems[1].Text = activity.Name;
            
            // Type and target date come straight from the time constraint.
            SubItems[2].Text = activity.TimeConstraint.Type.ToString();
            SubItems[3].Text = ProjectWriter.FormatDate(activity.TimeConstraint.Date);

            // Stays at DateTime.MinValue when the constraint type is none of the six start or
            // finish cases below; that value then flows into the current-date cell and the
            // days-late count.
            DateTime currentDate = DateTime.MinValue;

            // Start-based constraints compare against the scheduled start, finish-based ones
            // against the scheduled finish.
            switch (activity.TimeConstraint.Type)
            {
                case TimeConstraintType.StartOnOrAfter:
                case TimeConstraintType.StartOnOrBefore:
                case TimeConstraintType.StartOn:
                    currentDate = activity.Scheduled.Start;
                    break;
                case TimeConstraintType.FinishOnOrAfter:
                case TimeConstraintType.FinishOnOrBefore:
                case TimeConstraintType.FinishOn:
                    currentDate = activity.Scheduled.Finish;
                    break;
            }

            SubItems[4].Text = ProjectWriter.FormatDate(currentDate);

            // Counts business days from the constraint date to the chosen scheduled date using the
            // responsible entity's calendar or the default one.
            int daysLate = calendar.BusinessDaysBetweenDates(activity.TimeConstraint.Date, currentDate);

            SubItems[5].Text = daysLate.ToString();
        }
    }

    /// <summary>
    /// One row per premature activity: WBS label, activity name and number of incomplete
    /// predecessors.
    /// </summary>
    public class PrematureActivityListViewItem : ListViewItem
    {
        private readonly PrematureActivity prematureActivity;

        public PrematureActivityListViewItem(PrematureActivity prematureActivity)
        {
            this.prematureActivity = prematureActivity;

            SubItems.Add(string.Empty);
            SubItems.Add(string.Empty);

            UseItemStyleForSubItems = true;

            Tag = this.prematureActivity;

            UpdateView();
        }

        public PrematureActivity PrematureActivity
        {
            get
            {
                return prematureActivity;
            }
        }

        public void Refresh()
        {
            UpdateView();
        }

        private void UpdateView()
        {
            Text = prematureActivity.Activity.WbsNode.Label;
            // Rows with no incomplete predecessors are greyed out; any other count draws in normal
            // text colour across the whole row.
            ForeColor = prematureActivity.IncompletePredecessors.Count == 0 ? SystemColors.GrayText : SystemColors.ControlText;

            SubItems[1].Text = prematureActivity.Activity.Name;
            SubItems[2].Text = prematureActivity.IncompletePredecessors.Count.ToString();

            ImageKey = "Activity";
        }
    }

    /// <summary>
    /// Columns are WBS (0), Activity (1) and Issues (2), the last holding the
    /// incomplete-predecessor count.
    /// </summary>
    public class PrematureActivityListView : ListView
    {
        private Dictionary<PrematureActivity, PrematureActivityListViewItem> prematureActivityToPrematureActivityListViewItemMap;

        private IContainer components;
        private ColumnHeader hdrIncompletePredecessors;
        private ColumnHeader hdrWbs;
        private ColumnHeader hdrActivity;
        private ImageList imlActivity;

        public PrematureActivityListView()
        {
            InitializeComponent();

            ImageLoader.LoadImages(this, imlActivity);
        }

        /// <summary>
        /// Requires at least one selected item; with none, SelectedItems[0] throws.
        /// </summary>
        public PrematureActivity SelectedPrematureActivity
        {
            get
            {
                PrematureActivityListViewItem item = (PrematureActivityListViewItem)SelectedItems[0];
                return item.PrematureActivity;
            }
        }

        /// <summary>
        /// Replaces all rows with the given list, in its order.
        /// </summary>
        public void Show(IList<PrematureActivity> prematureActivities)
        {
            Items.Clear();

            prematureActivityToPrematureActivityListViewItemMap = new Dictionary<PrematureActivity, PrematureActivityListViewItem>();

            foreach (PrematureActivity prematureActivity in prematureActivities)
            {
                AddItem(prematureActivity);
            }

            // Pre-selects the first row so SelectedPrematureActivity has a value whenever the list
            // is not empty.
            if (Items.Count > 0)
            {
                Items[0].Selected = true;
            }
        }

        private void AddItem(PrematureActivity prematureActivity)
        {
            var prmtrLVItem = new PrematureActivityListViewItem(prematureActivity);

            Items.Add(prmtrLVItem);

            prematureActivityToPrematureActivityListViewItemMap.Add(prematureActivity, prmtrLVItem);
        }

        private void PrematureActivityListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortListViewByColumn(e.Column);
        }

        /// <summary>
        /// Flips direction on every click like the other lists, then re-sorts by the clicked
        /// column.
        /// </summary>
        private void SortListViewByColumn(int columnIndex)
        {
            Sorting = Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

            ListViewColumnSorter.SortType type;

            switch (columnIndex)
            {
                case 2: // incomplete predecessors
                    type = ListViewColumnSorter.SortType.Number;
                    break;
                default:
                    type = ListViewColumnSorter.SortType.Text;
                    break;
            }

            ListViewItemSorter = new ListViewColumnSorter(columnIndex, type, Sorting);
        }

        private void PrematureActivityListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                ListViewHelper.CopyListViewToClipboard(this);
            }
        }
        #region Initialization
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hdrIncompletePredecessors = new System.Windows.Forms.ColumnHeader();
            this.hdrWbs = new System.Windows.Forms.ColumnHeader();
            this.hdrActivity = new System.Windows.Forms.ColumnHeader();
            this.imlActivity = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // hdrIncompletePredecessors
            // 
            this.hdrIncompletePredecessors.Text = "Issues";
            this.hdrIncompletePredecessors.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hdrWbs
            // 
            this.hdrWbs.Text = "WBS";
            // 
            // hdrActivity
            // 
            this.hdrActivity.Text = "Activity";
            this.hdrActivity.Width = 120;
            // 
            // imlActivity
            // 
            this.imlActivity.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlActivity.ImageSize = new System.Drawing.Size(16, 16);
            this.imlActivity.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // PrematureActivityListView
            // 
            this.AllowColumnReorder = true;
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrWbs,
            this.hdrActivity,
            this.hdrIncompletePredecessors});
            this.FullRowSelect = true;
            this.GridLines = true;
            this.HideSelection = false;
            this.MultiSelect = false;
            this.Size = new System.Drawing.Size(465, 381);
            this.SmallImageList = this.imlActivity;
            this.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.View = System.Windows.Forms.View.Details;
            this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.PrematureActivityListView_ColumnClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrematureActivityListView_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
