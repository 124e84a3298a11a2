/*
 * Shows a project's work plans as a detail-view grid, one row per plan. Initialise hooks the
 * navigator's AfterCommit event, takes the plan collection from the project's model manager and
 * builds the rows through UpdateView, which Refresh also calls. Selection changes keep a private
 * copy of the selected row and its plan. Double-click and the F2 Edit menu raise WorkPlanChanged
 * with that row, except when the view is read-only or nothing is selected. A column click flips
 * the sort order and installs a sorter typed for that column.
 */
namespace Velnotro.Windows.Forms.Tasks
{
 using System;
 using System.Collections.Generic;
 using System.ComponentModel;
 using System.Drawing;
 using System.Windows.Forms;
 using Velnotro.Modelling.Common;
 using Velnotro.Modelling.Common.Manager;
 using Velnotro.Modelling.Common.Projects;

 public class WorkPlanListView : ListView
 {
  private IProjectNavigator navigator;
  private bool         readOnly;
  public delegate void WorkPlanEventHandler(WorkPlanListViewItem workPlanListViewItem);
  /// <summary>
  /// Finds the row for a plan; it is replaced by a new map on every rebuild.
  /// </summary>
  private Dictionary < WorkPlan, WorkPlanListViewItem >  workPlanToWorkPlanListViewItemMap;
  private IProject                                       project;
  private IUniqueObjectCollection < IWorkPlan >          workPlans;
  /// <summary>
  /// Holds the selected plan and its row, kept in step by the ItemSelectionChanged handler.
  /// </summary>
  private WorkPlan                                       selectedWorkPlan;
  private WorkPlanListViewItem                           selectedWorkPlanItem;
  private IContainer components;
  private ImageList imlModel;
  private ContextMenuStrip contextMenuStrip;
  private ToolStripMenuItem mnuEdit;
  private ToolStripSeparator mnuEditSeperator;

  public event WorkPlanEventHandler WorkPlanChanged;

  public WorkPlanListView()
  {
   InitializeComponent();

   // Column order must match the subitem indices filled in WorkPlanListViewItem.Refresh and the
   // index cases in SortListViewByColumn.
   this.Columns.Add("Name",         300);
   this.Columns.Add("Issue");
   this.Columns.Add("Start",        100);
   this.Columns.Add("Finish",       100);
   this.Columns.Add("Focus Start",  100);
   this.Columns.Add("Focus Finish", 100);
   this.Columns.Add("Status");
   this.Columns.Add("Tasks");
  }

  public bool ReadOnly
  {
   get { return readOnly; }
   set { readOnly = value; }
  }

  public void Initialise(IProjectNavigator navigator, IProject project)
  {
   // Detaching from the previous navigator means calling Initialise again does not leave a second
   // subscription behind.
   if (this.navigator != null)
   {
    this.navigator.AfterCommit -= this.navigator_AfterCommit;
   }

   this.navigator = navigator;
   navigator.AfterCommit += this.navigator_AfterCommit;

   this.project      = project;
   this.workPlans    = project.ModelManager.WorkPlans;

   this.UpdateView();
  }

  private void navigator_AfterCommit(ICommand change)
  {
  }

  /// <summary>
  /// Initialise must run first, because UpdateView enumerates the plan collection and that field is
  /// null until then.
  /// </summary>
  public override void Refresh()
  {
   this.UpdateView();
   base.Refresh();
  }

  protected virtual void RaiseWorkPlanChanged(WorkPlanListViewItem selectedWorkPlanItem)
  {
   if (WorkPlanChanged != null)
   {
    WorkPlanChanged(selectedWorkPlanItem);
   }
  }

  private void UpdateView()
  {
   this.BeginUpdate();
   // Removing the sorter adds rows in collection order, so any earlier column sort is lost after a
   // rebuild.
   this.ListViewItemSorter = null;

   this.workPlanToWorkPlanListViewItemMap = new Dictionary < WorkPlan, WorkPlanListViewItem >();

   this.Items.Clear();
   foreach (IWorkPlan workPlan in this.workPlans)
   {
    // Every plan in the collection must be a WorkPlan or the cast throws, and the same plan listed
    // twice makes Add throw.
    WorkPlan               workPlanImplementation = (WorkPlan)workPlan;
    WorkPlanListViewItem   item           = new WorkPlanListViewItem(workPlanImplementation);

    this.workPlanToWorkPlanListViewItemMap.Add(workPlanImplementation, item);

    this.Items.Add(item);
   }

   this.EndUpdate();
  }

  private void WorkPlanListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
  {
   if (e.IsSelected == true)
   {
    this.selectedWorkPlanItem = (WorkPlanListViewItem)e.Item;
    this.selectedWorkPlan     = this.selectedWorkPlanItem.WorkPlan;
   }
   else
   {
    // When a row is deselected, the tracked selection falls back to the first row still selected,
    // or to null.
    this.selectedWorkPlanItem = this.SelectedItems.Count > 0 ? (WorkPlanListViewItem)this.SelectedItems[0] : null;
    this.selectedWorkPlan = this.selectedWorkPlanItem != null ? this.selectedWorkPlanItem.WorkPlan : null;
   }
  }

  private void WorkPlanListView_ColumnClick(object sender, ColumnClickEventArgs e)
  {
   this.SortListViewByColumn(e.Column);
  }

  private void SortListViewByColumn(int columnIndex)
  {
   // The order flips on every click, whichever column is clicked. Starting from None, the first
   // click sorts ascending, and a click on a different column after that sorts it descending.
   this.Sorting = this.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

   ListViewColumnSorter.SortType sortType;

   switch (columnIndex)
   {
    // Issue and Tasks sort as numbers, and the four period columns sort as dates.
    case 1:
    case 7:
     sortType = ListViewColumnSorter.SortType.Number;
     break;

    case 2:
    case 3:
    case 4:
    case 5:
     sortType = ListViewColumnSorter.SortType.DateTime;
     break;

    default:
     sortType = ListViewColumnSorter.SortType.Text;
     break;
   }
   this.ListViewItemSorter = new ListViewColumnSorter(columnIndex, sortType, this.Sorting);
  }

  private void WorkPlanListView_DoubleClick(object sender, EventArgs e)
  {
   this.EditSelectedWorkPlan();
  }

  private void WorkPlanListView_KeyDown(object sender, KeyEventArgs e)
  {
   if (this.SelectedItems.Count == 0 || this.readOnly == true)
   {
    return;
   }

   // Only Shift+Delete is handled here.
   if (e.Shift == true && e.KeyCode == Keys.Delete)
   {
    this.RemoveSelectedWorkPlans();
   }
  }

  private void RemoveSelectedWorkPlans()
  {
  }

  private void mnuEdit_Click(object sender, EventArgs e)
  {
   this.EditSelectedWorkPlan();
  }

  private void WorkPlanListView_MouseDown(object sender, MouseEventArgs e)
  {
  }

  private void EditSelectedWorkPlan()
  {
   if (this.SelectedItems.Count == 0 || this.readOnly == true)
   {
    return;
   }

   // Passes the row tracked by the selection handler, not a fresh read of SelectedItems.
   this.RaiseWorkPlanChanged(this.selectedWorkPlanItem);
  }

  protected override void Dispose(bool disposing)
  {
   if (disposing && (this.components != null))
   {
    this.components.Dispose();
   }
   // Unsubscribing drops the navigator's reference to this control through its event.
   if (disposing && (this.navigator != null))
   {
    this.navigator.AfterCommit -= this.navigator_AfterCommit;
    this.navigator = null;
   }
   base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
   this.components = new System.ComponentModel.Container();
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskListView));
   this.imlModel = new System.Windows.Forms.ImageList(this.components);
   this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
   this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
   this.mnuEditSeperator = new System.Windows.Forms.ToolStripSeparator();
   this.contextMenuStrip.SuspendLayout();
   this.SuspendLayout();
   //
   // imlModel
   //
   this.imlModel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlModel.ImageStream")));
   this.imlModel.TransparentColor = System.Drawing.Color.Magenta;
   this.imlModel.Images.SetKeyName(0, "closed");
   this.imlModel.Images.SetKeyName(1, "open");
   this.imlModel.Images.SetKeyName(2, "activity");
   this.imlModel.Images.SetKeyName(3, "input");
   this.imlModel.Images.SetKeyName(4, "output");
   this.imlModel.Images.SetKeyName(5, "information");
   //
   // contextMenuStrip
   //
   this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
   this.mnuEdit,
   this.mnuEditSeperator});
   this.contextMenuStrip.Name = "contextMenuStrip";
   this.contextMenuStrip.Size = new System.Drawing.Size(123, 32);
   //
   // mnuEdit
   //
   this.mnuEdit.Image = global::Velnotro.Windows.Forms.Properties.Resources.EditInformation;
   this.mnuEdit.ImageTransparentColor = System.Drawing.Color.Fuchsia;
   this.mnuEdit.Name = "mnuEdit";
   this.mnuEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
   this.mnuEdit.Size = new System.Drawing.Size(122, 22);
   this.mnuEdit.Text = "&Edit";
   this.mnuEdit.Click += new System.EventHandler(this.mnuEdit_Click);
   //
   // mnuEditSeperator
   //
   this.mnuEditSeperator.Name = "mnuEditSeperator";
   this.mnuEditSeperator.Size = new System.Drawing.Size(119, 6);
   //
   // WorkPlanListView
   //
   this.AllowColumnReorder = true;
   this.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
   | System.Windows.Forms.AnchorStyles.Left)
   | System.Windows.Forms.AnchorStyles.Right)));
   this.ContextMenuStrip = this.contextMenuStrip;
   this.FullRowSelect = true;
   this.GridLines = true;
   this.HideSelection = false;
   this.Size = new System.Drawing.Size(598, 451);
   this.SmallImageList = this.imlModel;
   this.View = System.Windows.Forms.View.Details;
   this.DoubleClick += new System.EventHandler(this.WorkPlanListView_DoubleClick);
   this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WorkPlanListView_KeyDown);
   this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.WorkPlanListView_ColumnClick);
   this.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.WorkPlanListView_ItemSelectionChanged);
   this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WorkPlanListView_MouseDown);
   this.contextMenuStrip.ResumeLayout(false);
   this.ResumeLayout(false);

  }
 }
}
