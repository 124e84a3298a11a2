/*
 * Shows one activity in five stacked panes: predecessors, dependencies, a header, outputs and
 * successors. Initialise must run first; it passes the editor and navigator to each pane and
 * subscribes to the navigator's commits. A selection commit whose WBS node holds an activity then
 * reaches Show, which refreshes every pane. Dropping a WBS tree node on the upper or lower panes
 * opens a dependency dialog for that link. Selecting an entry in one pane colours the related
 * entries in the neighbouring pane.
 */
namespace Velnotro.Windows.Forms.Activities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Velnotro.Modelling.Common;
    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Projects;
    using Velnotro.Modelling.Common.Relationships;
    using Velnotro.Modelling.Common.Wbs;
    using Helpers.Wbs;
    using Relationships;

    public class ActivityView : UserControl
    {
        private Velnotro.Modelling.Common.Projects.IProjectEditor editor;
        private Velnotro.Modelling.Common.Projects.IProjectNavigator navigator;
        /// <summary>
        /// Null until Show is called; the Add, Edit and Remove methods return early while it is
        /// null.
        /// </summary>
        private Velnotro.Modelling.Common.Activities.IActivity activity;
        private readonly Color highlightBackColor = SystemColors.Highlight;
        private System.ComponentModel.IContainer components = null;
        private ActivityHeader activityHeader;
        private InformationListView outputsView;
        private ActivityListView predecessorView;
        private ActivityListView successorView;
        private DependencyListView dependenciesView;

        public ActivityView()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Call before use, and call again to switch navigators. The old navigator's handler is
        /// removed before the new one is attached, so the view never listens to two navigators or
        /// receives each commit twice.
        /// </summary>
        public void Initialise(
            IProjectEditor editor, IProjectNavigator navigator)
        {
            this.editor = editor;

            if (this.navigator != null)
            {
                this.navigator.AfterCommit -= 
                    new CommandHandler(navigator_AfterCommit);
            }
						
            this.navigator = navigator;
						
            // This checks the parameter, not the field; both hold the same value at this point.
            if (navigator != null)
            {
                navigator.AfterCommit += 
                    new CommandHandler(navigator_AfterCommit);
            }

            InitialiseControls();
        }

        public Modelling.Common.Activities.IActivity Activity
        {
            get { return this.activity; }
        }

        public ListView PredecessorView
        {
            get { return this.predecessorView; }
        }

        public ListView DependenciesView
        {
            get { return this.dependenciesView; }
        }

        public ListView OutputsView
        {
            get { return this.outputsView; }
        }

        public ListView SuccessorView
        {
            get { return this.successorView; }
        }

        /// <summary>
        /// Read only by InitialiseControls, so it must be set before Initialise to reach the
        /// header.
        /// </summary>
        public bool FixHeader { get; set; }

        /// <summary>
        /// Replaces the shown activity and refreshes all five panes. navigator_AfterCommit also
        /// calls this when a selection commit names an activity.
        /// </summary>
        public void Show(IActivity activity)
        {
            this.activity = activity;
            UpdateView();
        }

        public void AddOutput()
        {
            if (this.activity == null)
            {
                return;
            }

            this.outputsView.Add();
        }

        public void EditOutput()
        {
            if (this.activity == null)
            {
                return;
            }

            this.outputsView.Edit();
        }

        public void RemoveOutput()
        {
            if (this.activity == null)
            {
                return;
            }

            this.outputsView.Remove();
        }

        public void AddDependency()
        {
            if (this.activity == null)
            {
                return;
            }

            this.dependenciesView.Add();
        }

        public void EditDependency()
        {
            if (this.activity == null)
            {
                return;
            }

            this.dependenciesView.Edit();
        }

        /// <summary>
        /// With no dependency selected, this falls back to removing the selected predecessor, so
        /// one command serves both upper panes.
        /// </summary>
        public void RemoveDependency()
        {
            if (this.activity == null)
            {
                return;
            }

            if (this.dependenciesView.SelectedItems.Count == 0)
            {
                this.predecessorView.Remove();
                return;
            }

            this.dependenciesView.Remove();
        }

        private void UpdateView()
        {
            this.predecessorView.Show(this.activity);
            this.dependenciesView.Show(this.activity);
            this.activityHeader.Show(this.activity);
            this.outputsView.Show(this.activity);
            this.successorView.Show(this.activity);
        }

        /// <summary>
        /// Uses the stored editor and navigator, so Initialise must assign them before calling
        /// this.
        /// </summary>
        private void InitialiseControls()
        {
            this.predecessorView.Initialise(editor, this.navigator);
            this.dependenciesView.Initialise(editor, this.navigator);

            this.activityHeader.Fix = this.FixHeader;
            this.activityHeader.Initialise(editor);

            this.outputsView.Initialise(editor, this.navigator);
            this.successorView.Initialise(editor, this.navigator);
        }

        /// <summary>
        /// Other command types, and selections of WBS nodes that hold no activity, leave the
        /// current display unchanged.
        /// </summary>
        private void navigator_AfterCommit(ICommand change)
        {
            if (change is SelectWbsNodeCommand)
            {
                var selectWbsNodeCommand = change as SelectWbsNodeCommand;
                if (selectWbsNodeCommand.WbsNode.Value is IActivity)
                {
                    Show((IActivity)selectWbsNodeCommand.WbsNode.Value);
                }
            }
        }

        /// <summary>
        /// Every drag is accepted as a link here; GetDroppedActivity filters the payload only at
        /// drop time.
        /// </summary>
        private void OnPredecessorDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Link;
        }

        private void OnSuccessorDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Link;
        }

        /// <summary>
        /// The dropped activity becomes the producer and the shown one the consumer. Dropping the
        /// shown activity onto itself is ignored. The selection command runs whatever the dialog
        /// returns, so the same node is selected again after the dialog closes.
        /// </summary>
        private void OnPredecessorDragDrop(object sender, DragEventArgs e)
        {
            IActivity producingActivity = GetDroppedActivity(e);
            if (producingActivity != null && this.activity != null && producingActivity != this.activity)
            {
                var dependencyDialog = new DependencyDialog(
                    this.editor, producingActivity, this.activity);
                dependencyDialog.ShowDialog(this);

                this.navigator.Execute((ICommand)
                    new SelectWbsNodeCommand(this, this.activity.WbsNode));
            }
        }

        /// <summary>
        /// The reverse of the predecessor drop: the shown activity produces and the dropped one
        /// consumes.
        /// </summary>
        private void OnSuccessorDragDrop(object sender, DragEventArgs e)
        {
            IActivity consumingActivity = GetDroppedActivity(e);
            if (consumingActivity != null && this.activity != null && consumingActivity != this.activity)
            {
                var dependencyDialog = new DependencyDialog(
                    this.editor, this.activity, consumingActivity);
                dependencyDialog.ShowDialog(this);

                this.navigator.Execute((ICommand)
                    new SelectWbsNodeCommand(this, this.activity.WbsNode));
            }
        }

        /// <summary>
        /// Returns null unless the payload is a WbsTreeNode whose node value is an activity;
        /// callers ignore null.
        /// </summary>
        private static IActivity GetDroppedActivity(DragEventArgs e)
        {
            IActivity activity = null;
            var activityNode = e.Data.GetData(typeof(WbsTreeNode)) as WbsTreeNode;
            if (activityNode != null && activityNode.WbsNode.Value is IActivity)
            {
                activity = activityNode.WbsNode.Value as IActivity;
            }

            return activity;
        }

        /// <summary>
        /// Only the first selected predecessor counts. A dependency is highlighted when its
        /// information is one of that predecessor's outputs.
        /// </summary>
        private void predecessorView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.predecessorView.SelectedItems.Count > 0)
            {
                UnHighlight(this.predecessorView);

                var activityListViewItem =
                    (ActivityListViewItem)this.predecessorView.SelectedItems[0];

                IActivity predecessor = activityListViewItem.Activity;
                if (predecessor != null)
                {
                    // The items are cast to DependencyListViewItem, so the pane must hold only
                    // that item type.
                    foreach (DependencyListViewItem dItem in this.dependenciesView.Items)
                    {
                        IDependency dependency = dItem.Dependency;
                        if (dependency != null)
                        {
                            SetHighlight(
                                dItem,
                                predecessor.Outputs.Contains(dependency.Information));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Highlights each predecessor that is the producer of the selected dependency's
        /// information.
        /// </summary>
        private void dependenciesView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.dependenciesView.SelectedItems.Count > 0)
            {
                UnHighlight(this.dependenciesView);

                var dependencyListViewItem =
                    (DependencyListViewItem)this.dependenciesView.SelectedItems[0];

                IDependency dependency = dependencyListViewItem.Dependency;
                if (dependency != null)
                {
                    foreach (ActivityListViewItem pItem in this.predecessorView.Items)
                    {
                        IActivity predecessor = pItem.Activity;
                        // Unlike the other handlers, this one does not skip a null item activity;
                        // a null activity is simply not highlighted unless the producer is also
                        // null.
                        SetHighlight(
                            pItem,
                            predecessor == dependency.Information.Producer);
                    }
                }
            }
        }

        /// <summary>
        /// Highlights each output whose consumers include the selected successor.
        /// </summary>
        private void successorView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.successorView.SelectedItems.Count > 0)
            {
                UnHighlight(this.successorView);

                var activityListViewItem =
                    (ActivityListViewItem)this.successorView.SelectedItems[0];

                IActivity successor = activityListViewItem.Activity;
                if (successor != null)
                {
                    foreach (InformationListViewItem iItem in this.outputsView.Items)
                    {
                        IInformationFlow information = iItem.Information;
                        if (information != null)
                        {
                            SetHighlight(
                                iItem,
                                information.Consumers.Contains(successor));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The inverse of the successor handler: highlights each successor that consumes the
        /// selected output.
        /// </summary>
        private void outputsView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.outputsView.SelectedItems.Count > 0)
            {
                UnHighlight(this.outputsView);

                var informationListViewItem =
                    (InformationListViewItem)this.outputsView.SelectedItems[0];

                IInformationFlow information = informationListViewItem.Information;
                if (information != null)
                {
                    foreach (ActivityListViewItem sItem in this.successorView.Items)
                    {
                        IActivity successor = sItem.Activity;
                        if (successor != null)
                        {
                            SetHighlight(
                                sItem,
                                information.Consumers.Contains(successor));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears old highlights in the pane the user clicked, so earlier colouring from another
        /// pane's selection does not linger there.
        /// </summary>
        private static void UnHighlight(ListView listView)
        {
            foreach (ListViewItem item in listView.Items)
            {
                item.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Deselecting the item leaves the back colour as the only marker in the target pane.
        /// EnsureVisible scrolls to each highlighted item in turn, so the last match ends up
        /// visible.
        /// </summary>
        private void SetHighlight(ListViewItem listViewItem, bool isHighlighted)
        {
            listViewItem.Selected = false;

            if (isHighlighted)
            {
                listViewItem.BackColor = this.highlightBackColor;
                listViewItem.EnsureVisible();
            }
            else
            {
                listViewItem.BackColor = SystemColors.Window;
            }
        }

        private void ActivityView_Resize(object sender, EventArgs e)
        {
            DoLayout();
        }
				
        /// <summary>
        /// The four list panes share the height left after the header and four gaps. For example, a
        /// client height of 570 and a header of 120 give (570 - 120 - 12) / 4 = 109 by integer
        /// division. The tops are then 0, 112, 224 and 347, and the successor pane is pinned to the
        /// bottom at 461. Any rounding remainder falls in the gap above it, here 5 pixels.
        /// </summary>
        private void DoLayout()
        {
            this.predecessorView.Left = 0;
            this.dependenciesView.Left = 0;
            this.activityHeader.Left = 0;
            this.outputsView.Left = 0;
            this.successorView.Left = 0;

            this.predecessorView.Width = this.ClientSize.Width;
            this.dependenciesView.Width = this.ClientSize.Width;
            this.activityHeader.Width = this.ClientSize.Width;
            this.outputsView.Width = this.ClientSize.Width;
            this.successorView.Width = this.ClientSize.Width;

            const int gap = 3;

            int viewHeight = 
                (this.ClientSize.Height - this.activityHeader.Height - 4 * gap) / 4;
            this.predecessorView.Height = viewHeight;
            this.dependenciesView.Height = viewHeight;
            this.outputsView.Height = viewHeight;
            this.successorView.Height = viewHeight;

            this.predecessorView.Top = 0;
            this.dependenciesView.Top = this.predecessorView.Bottom + gap;
            this.activityHeader.Top = this.dependenciesView.Bottom + gap;
            this.outputsView.Top = this.activityHeader.Bottom + gap;
            this.successorView.Top = 
                this.ClientSize.Height - this.successorView.Height;
        }

        /// <summary>
        /// The header height feeds the pane height calculation, so a header resize must trigger a
        /// new layout.
        /// </summary>
        private void activityHeader_SizeChanged(object sender, EventArgs e)
        {
            DoLayout();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the container's own components; the child controls are disposed
            // through the base class.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// DoLayout replaces the locations and sizes set here on every resize. The outputs pane
        /// uses the successor drag handlers and the dependencies pane the predecessor handlers, so
        /// a drop on either creates the same kind of link as its neighbour.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.successorView = new Velnotro.Windows.Forms.Activities.ActivityListView();
            this.outputsView = new Velnotro.Windows.Forms.Relationships.InformationListView();
            this.activityHeader = new Velnotro.Windows.Forms.Activities.ActivityHeader();
            this.predecessorView = new Velnotro.Windows.Forms.Activities.ActivityListView();
            this.dependenciesView = new Velnotro.Windows.Forms.Relationships.DependencyListView();
            this.SuspendLayout();
            // 
            // successorView
            //
            this.successorView.AllowColumnReorder = true;
            this.successorView.AllowDrop = true;
            this.successorView.FullRowSelect = true;
            this.successorView.GridLines = true;
            this.successorView.HideSelection = false;
            this.successorView.Location = new System.Drawing.Point(0, 340);
            this.successorView.Mode = Velnotro.Windows.Helpers.ActivityListViewMode.Successors;
            this.successorView.Name = "successorView";
            this.successorView.Size = new System.Drawing.Size(385, 83);
            this.successorView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.successorView.TabIndex = 3;
            this.successorView.UseCompatibleStateImageBehavior = false;
            this.successorView.View = System.Windows.Forms.View.Details;
            this.successorView.SelectedIndexChanged += new System.EventHandler(this.successorView_SelectedIndexChanged);
            this.successorView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnSuccessorDragDrop);
            this.successorView.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnSuccessorDragEnter);
            // 
            // outputsView
            //
            this.outputsView.AllowColumnReorder = true;
            this.outputsView.AllowDrop = true;
            this.outputsView.FullRowSelect = true;
            this.outputsView.GridLines = true;
            this.outputsView.HideSelection = false;
            this.outputsView.Location = new System.Drawing.Point(3, 282);
            this.outputsView.Mode = Velnotro.Windows.Helpers.InformationListViewMode.BoundToProducer;
            this.outputsView.Name = "outputsView";
            this.outputsView.ReadOnly = false;
            this.outputsView.Size = new System.Drawing.Size(385, 52);
            this.outputsView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.outputsView.TabIndex = 1;
            this.outputsView.UseCompatibleStateImageBehavior = false;
            this.outputsView.View = System.Windows.Forms.View.Details;
            this.outputsView.SelectedIndexChanged += new System.EventHandler(this.outputsView_SelectedIndexChanged);
            this.outputsView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnSuccessorDragDrop);
            this.outputsView.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnSuccessorDragEnter);
            // 
            // activityHeader
            // 
            this.activityHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.activityHeader.AutoScroll = true;
            this.activityHeader.AutoScrollMinSize = new System.Drawing.Size(370, 0);
            this.activityHeader.Fix = false;
            this.activityHeader.Location = new System.Drawing.Point(6, 149);
            this.activityHeader.Name = "activityHeader";
            this.activityHeader.ReadOnly = false;
            this.activityHeader.ShowToolBar = false;
            this.activityHeader.Size = new System.Drawing.Size(385, 120);
            this.activityHeader.TabIndex = 0;
            this.activityHeader.SizeChanged += new System.EventHandler(this.activityHeader_SizeChanged);
            // 
            // predecessorView
            // 
            this.predecessorView.AllowColumnReorder = true;
            this.predecessorView.AllowDrop = true;
            this.predecessorView.FullRowSelect = true;
            this.predecessorView.GridLines = true;
            this.predecessorView.HideSelection = false;
            this.predecessorView.Location = new System.Drawing.Point(13, 13);
            this.predecessorView.Mode = Velnotro.Windows.Helpers.ActivityListViewMode.Predecessors;
            this.predecessorView.Name = "predecessorView";
            this.predecessorView.Size = new System.Drawing.Size(364, 62);
            this.predecessorView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.predecessorView.TabIndex = 2;
            this.predecessorView.UseCompatibleStateImageBehavior = false;
            this.predecessorView.View = System.Windows.Forms.View.Details;
            this.predecessorView.SelectedIndexChanged += new System.EventHandler(this.predecessorView_SelectedIndexChanged);
            this.predecessorView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnPredecessorDragDrop);
            this.predecessorView.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnPredecessorDragEnter);
            // 
            // dependenciesView
            // 
            this.dependenciesView.AllowColumnReorder = true;
            this.dependenciesView.AllowDrop = true;
            this.dependenciesView.FullRowSelect = true;
            this.dependenciesView.GridLines = true;
            this.dependenciesView.HideSelection = false;
            this.dependenciesView.Location = new System.Drawing.Point(13, 81);
            this.dependenciesView.Mode = Velnotro.Windows.Helpers.DependencyListViewMode.BoundToActivity;
            this.dependenciesView.Name = "dependenciesView";
            this.dependenciesView.ReadOnly = false;
            this.dependenciesView.Size = new System.Drawing.Size(385, 62);
            this.dependenciesView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.dependenciesView.TabIndex = 4;
            this.dependenciesView.UseCompatibleStateImageBehavior = false;
            this.dependenciesView.View = System.Windows.Forms.View.Details;
            this.dependenciesView.SelectedIndexChanged += new System.EventHandler(this.dependenciesView_SelectedIndexChanged);
            this.dependenciesView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnPredecessorDragDrop);
            this.dependenciesView.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnPredecessorDragEnter);
            // 
            // ActivityView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.successorView);
            this.Controls.Add(this.outputsView);
            this.Controls.Add(this.activityHeader);
            this.Controls.Add(this.predecessorView);
            this.Controls.Add(this.dependenciesView);
            this.Name = "ActivityView";
            this.Size = new System.Drawing.Size(391, 570);
            this.Resize += new System.EventHandler(this.ActivityView_Resize);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
