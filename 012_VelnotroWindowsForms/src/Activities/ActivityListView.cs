/*
 * Lists activities: by Mode, the predecessors or the successors of the activity given to Show, or
 * a list given to Show as it is. Rows are read again from the model after every change. Its menu
 * adds and removes the links to the shown activity and goes to the selected one.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Windows.Forms.Relationships;
using Velnotro.Windows.Forms.Wbs;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Activities
{
    /// <summary>
    /// A ListView whose rows are ActivityListViewItem objects. Initialise connects it to an editor
    /// and a navigator. Show then chooses the source: either a bound activity whose Successors or
    /// Predecessors UpdateView reads again on each model change, or a given list whose rows stay
    /// and are only refreshed. The context menu's Add, Go To and Remove items call Add, Edit and
    /// Remove, and contextMenuStrip_Opening enables each one according to what is bound and
    /// selected.
    /// </summary>
    public class ActivityListView : ListView
    {
        private IProjectEditor editor;
        private IProjectNavigator navigator;
        /// <summary>
        /// The activity whose neighbours are listed; null while a given list is shown.
        /// </summary>
        private IActivity activity;
        /// <summary>
        /// Starts empty so UpdateView has a list to walk before any Show.
        /// </summary>
        private IList<IActivity> activities = new List<IActivity>();
        /// <summary>
        /// Only Successors is tested; any other mode, including the Selector default, lists
        /// predecessors and makes Add open the dependency wizard.
        /// </summary>
        private ActivityListViewMode mode = ActivityListViewMode.Selector;

        private IContainer components;
        private ImageList imlActivity;
        private ContextMenuStrip contextMenuStrip;

        public ActivityListView()
        {
            InitializeComponent();

            ImageLoader.LoadImages(this, imlActivity);
        }

        public ActivityListViewMode Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            // Handlers on any previous editor are removed first, so a repeated Initialise doesn't
            // subscribe twice.
            Disconnect();
            this.editor = editor;
            this.navigator = navigator;

            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;

            // FindForm returns null when the control is not on a form, so this must run after the
            // control is placed on one; closing that form drops the editor subscriptions.
            FindForm().FormClosed += ActivityListView_FormClosed;
        }

        /// <summary>
        /// Lists the activity's successors in Successors mode, else its predecessors.
        /// </summary>
        public void Show(IActivity activity)
        {
            this.activity = activity;
            UpdateView();
        }

        public void Show(IList<IActivity> activities)
        {
            this.activity = null;
            this.activities = activities;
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

        private void ActivityListView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Disconnect();
        }

        private void UpdateView()
        {
            IList<IActivity> shown = activities;
            // With a bound activity the rows are rebuilt from its current neighbours on every
            // call, so links that were added or removed show up.
            if (activity != null)
            {
                shown = new List<IActivity>(mode == ActivityListViewMode.Successors ? activity.Successors : activity.Predecessors);
            }

            // BeginUpdate and EndUpdate hold repainting while every row is cleared and recreated.
            BeginUpdate();
            Items.Clear();
            foreach (IActivity shownActivity in shown)
            {
                Items.Add(new ActivityListViewItem(shownActivity));
            }
            EndUpdate();
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            // A bound activity's list is rebuilt because its neighbours may have changed; a given
            // list keeps its rows and only reads their values again.
            if (activity != null)
            {
                UpdateView();
                return;
            }

            foreach (ActivityListViewItem item in Items)
            {
                item.Refresh();
            }
        }

        private IActivity SelectedActivity
        {
            // When several rows are selected, only the first counts.
            get { return SelectedItems.Count == 0 ? null : ((ActivityListViewItem)SelectedItems[0]).Activity; }
        }

        /// <summary>
        /// Links a new predecessor through the dependency wizard, or a new successor picked from
        /// the WBS through the dependency dialog.
        /// </summary>
        public void Add()
        {
            if (mode != ActivityListViewMode.Successors)
            {
                new DependencyWizard(editor, activity).ShowDialog(FindForm());
                return;
            }

            var dialog = new MultiSelectDialog(editor);
            dialog.MultiSelect = false;
            dialog.Text = "Select Successor";
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK && dialog.SelectedItems.Count > 0)
            {
                // Because of the break, only the first activity under the picked node gets a
                // dependency dialog; a node with no activities opens nothing.
                foreach (IActivity successor in dialog.SelectedItems[0].DescendantActivities())
                {
                    new DependencyDialog(editor, activity, successor).ShowDialog(FindForm());
                    break;
                }
            }
        }

        /// <summary>
        /// Shows the selected activity in the activity editor.
        /// </summary>
        public void Edit()
        {
            // Nothing happens when no row is selected or no navigator is set.
            if (SelectedActivity != null && navigator != null)
            {
                navigator.Execute(new SelectWbsNodeCommand(this, SelectedActivity.WbsNode));
            }
        }

        /// <summary>
        /// Removes, in one step, every dependency between the shown activity and the selected one.
        /// </summary>
        public void Remove()
        {
            // In list mode there is no shown activity to unlink from.
            if (activity == null || SelectedActivity == null)
            {
                return;
            }

            // The consumer holds the dependency. In Successors mode, with A shown and B selected,
            // B is the consumer and A the producer; in other modes A consumes from B.
            bool isSuccessor = mode == ActivityListViewMode.Successors;
            IActivity consumer = isSuccessor ? SelectedActivity : activity;
            IActivity producer = isSuccessor ? activity : SelectedActivity;

            // Begin opens the transaction whose Description is set next, and Commit closes it
            // after all the removals.
            editor.Begin();
            editor.Transaction.Description = string.Format("Removed the dependencies of '{0}' on '{1}'", consumer.Name, producer.Name);
            // A copy is walked so that removals made by the commands don't change the collection
            // being enumerated.
            foreach (IDependency dependency in new List<IDependency>(consumer.Dependencies))
            {
                // Dependencies of the consumer on other producers are left alone.
                if (dependency.Information.Producer == producer)
                {
                    editor.Execute(new RemoveDependencyFromActivityCommand(consumer, dependency.Information));
                }
            }
            editor.Commit();
        }

        protected override void OnDoubleClick(System.EventArgs e)
        {
            base.OnDoubleClick(e);
            // A double-click acts as Go To.
            Edit();
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            bool isBound = activity != null;
            // Indexes follow InitializeComponent: 0 is Add, 1 is Go To, 2 is the separator and 3
            // is Remove. Add needs a bound activity, Go To needs a selection, and Remove needs
            // both.
            contextMenuStrip.Items[0].Enabled = isBound;
            contextMenuStrip.Items[1].Enabled = SelectedActivity != null;
            contextMenuStrip.Items[3].Enabled = isBound && SelectedActivity != null;
        }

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
            imlActivity = new ImageList(components);
            contextMenuStrip = new ContextMenuStrip(components);
            SuspendLayout();

            imlActivity.ColorDepth = ColorDepth.Depth32Bit;
            imlActivity.ImageSize = new Size(16, 16);
            imlActivity.TransparentColor = Color.Transparent;

            contextMenuStrip.Items.Add("Add", null, (s, e) => Add());
            contextMenuStrip.Items.Add("Go To", null, (s, e) => Edit());
            contextMenuStrip.Items.Add(new ToolStripSeparator());
            contextMenuStrip.Items.Add("Remove", null, (s, e) => Remove());
            contextMenuStrip.Opening += contextMenuStrip_Opening;

            Columns.Add("Activity", 200);
            Columns.Add("Duration", 60);
            Columns.Add("Start", 80);
            Columns.Add("Finish", 80);
            ContextMenuStrip = contextMenuStrip;
            SmallImageList = imlActivity;
            View = View.Details;

            ResumeLayout(false);
        }
    }
}
