/*
 * Lists the model's activities in sequence order with their scheduled, earliest and latest dates,
 * read again from the model after every change. Its menu moves and locks activities in the
 * sequence through the ActivitySequencer, and opens an activity or the activity field editor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Windows.Helpers.Wbs;

namespace Velnotro.Windows.Forms.Activities
{
    public class ActivitiesView : ListView
    {
        /// <summary>
        /// Both are null until Initialise runs. Every member that reaches ModelSequence or the
        /// editor needs Initialise to have run first.
        /// </summary>
        private IProjectEditor editor;
        private IProjectNavigator navigator;
        /// <summary>
        /// Checked only when the context menu opens. A double-click still opens the activity
        /// through ShowActivity.
        /// </summary>
        private bool readOnly;

        private IContainer components;
        private ImageList imlActivities;
        private ContextMenuStrip contextMenuStrip;

        public ActivitiesView()
        {
            InitializeComponent();

            ImageLoader.LoadImages(this, imlActivities);
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        /// <summary>
        /// The activity in the first visible row.
        /// </summary>
        public IActivity TopActivity
        {
            // Null when the list has no rows. Each row carries its activity in Tag.
            get { return TopItem == null ? null : (IActivity)TopItem.Tag; }
            set
            {
                // Rows are matched by reference against Tag. If no row carries the activity, the
                // top row stays as it was.
                foreach (ListViewItem item in Items)
                {
                    if (item.Tag == value)
                    {
                        TopItem = item;
                    }
                }
            }
        }

        private IModelSequence ModelSequence
        {
            // Read through the editor on each use, so it follows the editor's current project.
            get { return editor.Project.ModelSequence; }
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            // Unhooks any earlier editor first. Calling Initialise again therefore neither leaves
            // handlers on the old editor nor subscribes twice to the same one.
            Disconnect();
            this.editor = editor;
            this.navigator = navigator;

            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;

            // FindForm must return the hosting form here, so the view has to sit on a form before
            // Initialise. Closing that form unhooks the editor events.
            FindForm().FormClosed += ActivitiesView_FormClosed;
            UpdateView();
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

        private void ActivitiesView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Disconnect();
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            // Every commit, undo or redo rebuilds all rows, whichever activities the transaction
            // touched.
            UpdateView();
        }

        /// <summary>
        /// The selected activities stay selected.
        /// </summary>
        private void UpdateView()
        {
            // Taken before Items.Clear, which drops the selection. Rows are selected again by
            // matching the same activity objects.
            IList<IActivity> selected = SelectedActivities;

            // BeginUpdate and EndUpdate hold back redrawing while all rows are replaced.
            BeginUpdate();
            Items.Clear();
            foreach (IActivity activity in ModelSequence.Activities)
            {
                IDependency driving = ModelSequence.DrivingDependency(activity);

                // Sub-items follow the order of the columns set up in InitializeComponent, so the
                // two must change together.
                var item = new ListViewItem(activity.WbsNode.ToString());
                item.SubItems.Add(activity.Duration.ToString());
                item.SubItems.Add(ActivityListViewItem.FormatDate(activity.Scheduled.Start));
                item.SubItems.Add(ActivityListViewItem.FormatDate(activity.Scheduled.Finish));
                item.SubItems.Add(ActivityListViewItem.FormatDate(activity.Earliest.Start));
                item.SubItems.Add(ActivityListViewItem.FormatDate(activity.Earliest.Finish));
                item.SubItems.Add(ActivityListViewItem.FormatDate(activity.Latest.Start));
                item.SubItems.Add(ActivityListViewItem.FormatDate(activity.Latest.Finish));
                item.SubItems.Add(activity.TotalFloat.ToString());
                // Empty when there is no driving dependency or it has no producer.
                item.SubItems.Add(driving == null || driving.Information.Producer == null ? string.Empty : driving.Information.Producer.ToString());
                item.ImageKey = ImageKeyOf(activity);
                item.Tag = activity;
                item.Selected = selected.Contains(activity);
                Items.Add(item);
            }
            EndUpdate();
        }

        private string ImageKeyOf(IActivity activity)
        {
            // The checks run in order and the first hit wins. An anchored activity shows
            // ActivityLocked even when it also breaks its time constraint, and an
            // as-soon-as-possible constraint counts as none.
            if (ModelSequence.FindAnchor(activity) != null)
            {
                return "ActivityLocked";
            }
            if (ModelSequence.ConstraintBreakingActivities.Contains(activity))
            {
                return "TimeConstraintWarning";
            }
            if (activity.TimeConstraint != null && activity.TimeConstraint.Type != TimeConstraintType.AsSoonAsPossible)
            {
                return "TimeConstraint";
            }
            return WbsTreeNodeHelper.GetImageKey(activity);
        }

        private IList<IActivity> SelectedActivities
        {
            get
            {
                var activities = new List<IActivity>();
                foreach (ListViewItem item in SelectedItems)
                {
                    activities.Add((IActivity)item.Tag);
                }
                return activities;
            }
        }

        private IActivity SelectedActivity
        {
            // When several rows are selected, the menu actions below use only the first selected
            // row's activity.
            get { return SelectedItems.Count == 0 ? null : (IActivity)SelectedItems[0].Tag; }
        }

        #region Context menu

        /// <summary>
        /// Opens the selected activity in the activity editor.
        /// </summary>
        public void ShowActivity()
        {
            if (SelectedActivity != null && navigator != null)
            {
                // Goes through the navigator, not the editor, so no transaction is opened here.
                navigator.Execute(new SelectWbsNodeCommand(this, SelectedActivity.WbsNode));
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

        /// <summary>
        /// Moves the selected activity one place and locks it there.
        /// </summary>
        private void MoveSelected(int offset)
        {
            IActivity activity = SelectedActivity;
            if (activity == null)
            {
                return;
            }

            // Example: moving down an activity at index 2 gives position 3, shown as position 4 in
            // the one-based description. Moving the first activity up gives -1 and moving the last
            // one down gives Count; both return without opening a transaction.
            int position = ModelSequence.IndexOf(activity) + offset;
            if (position < 0 || position >= ModelSequence.Count)
            {
                return;
            }

            // Begin comes before the description is set on editor.Transaction. The anchor change
            // and the tear search both run before Commit, and Transaction.ToString shows this
            // description.
            editor.Begin();
            editor.Transaction.Description = string.Format("Moved '{0}' to position {1}", activity.Name, position + 1);
            IAnchor anchor = ModelSequence.FindAnchor(activity);
            // An unlocked activity gets a new anchor at the target, so moving it also locks it. A
            // locked activity has its anchor moved.
            if (anchor == null)
            {
                new ActivitySequencer(editor).AddAnchor(activity, position);
            }
            else
            {
                new ActivitySequencer(editor).MoveAnchor(anchor, position);
            }
            // Implied tears are searched for again once the sequence has changed.
            new ConflictAnalyser(ModelSequence).FindImpliedTears();
            editor.Commit();
        }

        /// <summary>
        /// Locks the selected activity at its position, or unlocks it.
        /// </summary>
        public void ToggleLock()
        {
            IActivity activity = SelectedActivity;
            if (activity == null)
            {
                return;
            }

            editor.Begin();
            if (ModelSequence.FindAnchor(activity) == null)
            {
                editor.Transaction.Description = string.Format("Locked '{0}'", activity.Name);
                // Anchored at its current index, so locking does not move it.
                new ActivitySequencer(editor).AddAnchor(activity, ModelSequence.IndexOf(activity));
            }
            else
            {
                editor.Transaction.Description = string.Format("Unlocked '{0}'", activity.Name);
                editor.Execute(new RemoveAnchorFromModelSequenceCommand(ModelSequence, activity));
            }
            new ConflictAnalyser(ModelSequence).FindImpliedTears();
            editor.Commit();
        }

        public void ClearAllLocks()
        {
            editor.Begin();
            editor.Transaction.Description = "Cleared all locks";
            // Loops over a copy, since each command removes an anchor from the sequence being
            // enumerated. With no anchors, an empty transaction is still begun and committed.
            foreach (IAnchor anchor in new List<IAnchor>(ModelSequence.Anchors))
            {
                editor.Execute(new RemoveAnchorFromModelSequenceCommand(ModelSequence, anchor.Activity));
            }
            editor.Commit();
        }

        /// <summary>
        /// Edits the selected activities, or all of them, in a grid.
        /// </summary>
        public void EditActivities()
        {
            IList<IActivity> activities = SelectedActivities;
            if (activities.Count == 0)
            {
                // With nothing selected, every activity is passed, copied into a new list in
                // sequence order.
                activities = new List<IActivity>(ModelSequence.Activities);
            }
            // Shown modally, owned by the form that holds the view.
            new PropertyEditDialog(editor, activities).ShowDialog(FindForm());
        }

        protected override void OnDoubleClick(System.EventArgs e)
        {
            base.OnDoubleClick(e);
            ShowActivity();
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling blocks every menu item while the view is read-only or before Initialise,
            // including Show Activity and Copy List.
            e.Cancel = readOnly || editor == null;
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
            imlActivities = new ImageList(components);
            contextMenuStrip = new ContextMenuStrip(components);
            SuspendLayout();

            imlActivities.ColorDepth = ColorDepth.Depth32Bit;
            imlActivities.ImageSize = new Size(16, 16);
            imlActivities.TransparentColor = Color.Transparent;

            contextMenuStrip.Items.Add("Show Activity", null, (s, e) => ShowActivity());
            contextMenuStrip.Items.Add("Copy List", null, (s, e) => ListViewHelper.CopyListViewToClipboard(this));
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Move Up", null, (s, e) => MoveUp());
            contextMenuStrip.Items.Add("Move Down", null, (s, e) => MoveDown());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Clear All Locks", null, (s, e) => ClearAllLocks());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Edit Activities...", null, (s, e) => EditActivities());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Lock/Unlock", null, (s, e) => ToggleLock());
            contextMenuStrip.Opening += contextMenuStrip_Opening;

            Columns.Add("Activity", 200);
            Columns.Add("Duration", 60);
            Columns.Add("Start", 80);
            Columns.Add("Finish", 80);
            Columns.Add("Earliest Start", 80);
            Columns.Add("Earliest Finish", 80);
            Columns.Add("Latest Start", 80);
            Columns.Add("Latest Finish", 80);
            Columns.Add("Total Float", 60);
            Columns.Add("Driving Predecessor", 200);
            ContextMenuStrip = contextMenuStrip;
            SmallImageList = imlActivities;
            View = View.Details;

            ResumeLayout(false);
        }
    }
}
