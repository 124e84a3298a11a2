/*
 * A Windows Forms list view that shows project dependencies in one of three column layouts and
 * keeps its rows in step with a project editor's transactions. The host sets Mode, then calls
 * Initialise with an editor and navigator, then calls Show with either a list of dependencies or
 * an activity. Each dependency becomes a DependencyListViewItem, recorded in a map from dependency
 * to row. After every commit, undo or redo, the editor's transaction is replayed here: add and
 * remove commands for the shown activity add or drop rows, and property changes refresh the
 * matching row. Editing actions from the context menu and from double-click are ignored while
 * ReadOnly is set.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Windows.Forms.Wbs;
using Velnotro.Windows.Helpers;


namespace Velnotro.Windows.Forms.Relationships {
public class DependencyListView : ListView {

    private IProjectEditor editor = null;
    private IProjectNavigator navigator = null;
    /// <summary>
    /// Links each shown dependency to its row so that editor notifications can find the row to
    /// remove or refresh. Show rebuilds this map, so it is null until Show has run.
    /// </summary>
    private Dictionary<IDependency, DependencyListViewItem> dependencyToDependencyListViewItemMap;
    /// <summary>
    /// Set only by Show(IActivity). Add and remove commands change the rows only when they target
    /// this activity.
    /// </summary>
    private IActivity activity = null;
    private bool readOnly = false;
    private DependencyListViewMode mode = DependencyListViewMode.Unbound;  

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.ColumnHeader hdrType;
    private System.Windows.Forms.ColumnHeader hdrClassification;
    private System.Windows.Forms.ColumnHeader hdrInformation;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem mnuAdd;
    private System.Windows.Forms.ToolStripMenuItem mnuEdit;
    private System.Windows.Forms.ToolStripSeparator mnuEditSeperator;
    private System.Windows.Forms.ToolStripMenuItem mnuRemove;
    private System.Windows.Forms.ColumnHeader hdrDocuments;
    private System.Windows.Forms.ImageList imlDependency;
    private System.Windows.Forms.ColumnHeader hdrLag;
    private System.Windows.Forms.ToolStripSeparator mnuRemoveSeperator;
    private System.Windows.Forms.ToolStripMenuItem mnuNavigateToProducer;
    private System.Windows.Forms.ToolStripMenuItem mnuSelectProducer;

    public DependencyListView() {
	    InitializeComponent();

	    mnuAdd.Click += new System.EventHandler(mnuAdd_Click);
	    mnuSelectProducer.Click += new System.EventHandler(mnuSelectProducer_Click);
        mnuNavigateToProducer.Click += new System.EventHandler(mnuNavigateToProducer_Click);
        mnuRemove.Click += new System.EventHandler(mnuRemove_Click);
        mnuEdit.Click += new System.EventHandler(mnuEdit_Click);

		ImageLoader.LoadImages(this, imlDependency);
	}

    #region Initialisation and Disposal of Resources
    /// <summary>
    /// Extra columns are added only on the first call, while editor is still null, so Mode must be
    /// set before then. BoundToActivity adds no columns and keeps the designer's five.
    /// </summary>
    public void Initialise(IProjectEditor editor, IProjectNavigator navigator) {
        if(this.editor == null)
        {
            if (mode == DependencyListViewMode.Unbound) AddColumnsForModeUnbound();
            else if (mode == DependencyListViewMode.Selector) AddColumnsForModeSelector();
        }

        this.editor = editor;
        this.navigator = navigator;

        // FindForm needs the control to already be on a form when this runs.
        FindForm().FormClosed += new FormClosedEventHandler(DependencyListView_FormClosed);

        // Removes any handlers left from an earlier call before subscribing again, so a second
        // Initialise does not make each transaction get handled twice.
        Disconnect();
        editor.AfterCommit += new TransactionHandler(editor_AfterCommitOrRedo);
        editor.AfterUndo += new TransactionHandler(editor_AfterUndo);
        editor.AfterRedo += new TransactionHandler(editor_AfterCommitOrRedo);
    }

    private void DependencyListView_FormClosed(object sender, FormClosedEventArgs e) {
        Disconnect();
    }

    /// <summary>
    /// Removing a delegate that was never added does nothing, so this is harmless on the first
    /// Initialise.
    /// </summary>
    private void Disconnect() {
        editor.AfterCommit -= new TransactionHandler(editor_AfterCommitOrRedo);
        editor.AfterUndo -= new TransactionHandler(editor_AfterUndo);
        editor.AfterRedo -= new TransactionHandler(editor_AfterCommitOrRedo);
    }

    /// <summary>
    /// Renames the designer's first column and inserts five more, giving Required?, WBS, Copied
    /// Activity, Copied value, Documents, WBS, Succesor, Classification, Type, Lag. These ten
    /// columns match the Selector item's text plus its nine sub items. The insert positions count
    /// on the earlier inserts having already shifted the columns.
    /// </summary>
    private void AddColumnsForModeSelector() {
        SmallImageList = null;
        ColumnHeader col1 = Columns[0]; col1.Text = "Required?"; col1.Width = 70;
        ColumnHeader col2 = new ColumnHeader(); col2.Text = "WBS"; col2.Width = 60;
        ColumnHeader col3 = new ColumnHeader(); col3.Text = "Copied Activity"; col3.Width = 200;
        ColumnHeader col4 = new ColumnHeader(); col4.Text = "WBS"; col4.Width = 60;
        ColumnHeader col5 = new ColumnHeader(); col5.Text = "Succesor"; col5.Width = 200;
        ColumnHeader col6 = new ColumnHeader(); col6.Text = "Copied value"; col6.Width = 200;

        Columns.Insert(1, col2);
        Columns.Insert(2, col3);
        Columns.Insert(3, col6);
        Columns.Insert(5, col4);
        Columns.Insert(6, col5);
    }

    /// <summary>
    /// Each insert at 1 pushes the previous ones right, so the final order is Dependency, WBS,
    /// Consumer, WBS, Producer, Documents, Classification, Type, Lag. These nine columns match the
    /// Unbound item's text plus its eight sub items.
    /// </summary>
    private void AddColumnsForModeUnbound() {
        SmallImageList = imlDependency;
        ColumnHeader col1 = new ColumnHeader(); col1.Text = "WBS"; col1.Width = 60;
        ColumnHeader col2 = new ColumnHeader(); col2.Text = "Producer"; col2.Width = 200;
        ColumnHeader col3 = new ColumnHeader(); col3.Text = "WBS"; col3.Width = 60;
        ColumnHeader col4 = new ColumnHeader(); col4.Text = "Consumer"; col4.Width = 200;

        Columns.Insert(1, col2);
        Columns.Insert(1, col1);
        Columns.Insert(1, col4);
        Columns.Insert(1, col3);
        
    }

    /// <summary>
    /// Discards all rows and starts a fresh map. Each element is cast to IDependency by the
    /// foreach, and a dependency that appears twice makes the map's Add throw.
    /// </summary>
    public void Show(IEnumerable dependencies) {
        Items.Clear();

        dependencyToDependencyListViewItemMap = new Dictionary<IDependency, DependencyListViewItem>();

        foreach(IDependency dependency in dependencies)
            AddItem(dependency);
    }

    public void Show(IActivity activity) {
        this.activity = activity;

        Show(activity.Dependencies);
    }

    public DependencyListViewMode Mode {
        get { return mode; }
        set { mode = value; }
    }

    public bool ReadOnly {
        get { return readOnly; }
        set { readOnly = value; }
    }
    #endregion

    #region Management
    /// <summary>
    /// The wizard is handed the shown activity, which stays null if only the list overload of Show
    /// was used.
    /// </summary>
    public void Add() {
        DependencyWizard wizard = new DependencyWizard(editor, activity);
        wizard.ShowDialog(this);
    }

    public void Edit() {
        if(SelectedItems.Count == 0) return;
        DependencyListViewItem item = (DependencyListViewItem) SelectedItems[0]; 
        DependencyDialog dialog = new DependencyDialog(editor, item.Dependency);
        dialog.ShowDialog(this);
    }

    /// <summary>
    /// Sends the removal through the editor rather than changing Items. The row disappears when the
    /// committed transaction comes back through editor_AfterCommitOrRedo.
    /// </summary>
    public void Remove() {
        if(SelectedItems.Count == 0) return;

        DependencyListViewItem item = (DependencyListViewItem)SelectedItems[0];

        editor.Execute(new RemoveDependencyFromActivityCommand(item.Dependency.Activity, item.Dependency.Information));
    }

    #region Management functions
    /// <summary>
    /// The map and Items must stay in step. A dependency can have only one row, because
    /// Dictionary.Add throws on a duplicate key.
    /// </summary>
    private void AddItem(IDependency dependency) {
        DependencyListViewItem item = new DependencyListViewItem(dependency, mode);

        this.Items.Add(item);

        dependencyToDependencyListViewItemMap.Add(dependency, item);
    }

    /// <summary>
    /// The dependency must already be in the map, because the indexer throws KeyNotFoundException
    /// otherwise.
    /// </summary>
    private void RemoveItem(IDependency dependency) {
        ListViewItem item = dependencyToDependencyListViewItemMap[dependency];

        this.Items.Remove(item);

        dependencyToDependencyListViewItemMap.Remove(dependency);
    }
    #endregion

    #region Event Handlers
    #region Context menu
    private void mnuAdd_Click(object sender, EventArgs e) {
        if(readOnly) return;
        Add();
    }

    private void mnuEdit_Click(object sender, EventArgs e) {
        if(readOnly) return;
        Edit();
    }

    private void mnuRemove_Click(object sender, EventArgs e) {
        if(readOnly) return;
        Remove();
    }

    /// <summary>
    /// This item is only visible when a row is selected and has a producer, so SelectedDependency
    /// and Producer are expected to be non-null here.
    /// </summary>
    private void mnuNavigateToProducer_Click(object sender, EventArgs e) {
        if(this.navigator != null) {
            IActivity producer= SelectedDependency.Information.Producer;
            navigator.Execute(new SelectWbsNodeCommand(this, producer.WbsNode));
        }
    }

	private IDependency SelectedDependency {
		get {
			if(SelectedItems.Count == 0) return null;
		    DependencyListViewItem item = (DependencyListViewItem)SelectedItems[0];
		    return item.Dependency;
		}
	}

	/// <summary>
	/// Unlike the edit handlers this does not check readOnly. The context menu cannot open in that
	/// state, so it cannot be reached then.
	/// </summary>
	private void mnuSelectProducer_Click(object sender, EventArgs e) {
        MultiSelectDialog dialog = new MultiSelectDialog(editor);
        dialog.MultiSelect = false;
        dialog.Text = "Select Producer";

        dialog.ShowDialog(this);

        if(dialog.DialogResult == DialogResult.OK) {
            List<IActivity> activities = new List<IActivity>();
        
            // Flattens every chosen WBS node into its descendant activities. Only the first
            // activity found becomes the producer, and if the selection holds no activities
            // nothing happens.
            foreach(IWbsNode node in dialog.SelectedItems) {
                activities.AddRange(node.DescendantActivities());
            }

            if(activities.Count > 0) {
                try {
                    this.editor.Execute(new AddOutputToActivityCommand(activities[0], this.SelectedDependency.Information));
                } catch(ArgumentException exception) {
                    MessageBox.Show(exception.Message, "Select Producer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
	}
    #endregion

    private void editor_AfterCommitOrRedo(ITransaction transaction) {
        foreach(ICommand change in transaction.Commands) {
            ApplyChange(change);
        }
    }

    /// <summary>
    /// Walks the commands last-to-first so that each undo step sees the state left by the commands
    /// before it. For example, for a transaction that added a dependency and then modified it, the
    /// row is refreshed first and removed after.
    /// </summary>
    private void editor_AfterUndo(ITransaction transaction) {
        foreach(ICommand reverse in transaction.CommandsInReverse) {
            ReverseChange(reverse);
        }
    }

    /// <summary>
    /// Plain "is" checks rather than else-if chains let each command be matched against all three
    /// kinds. Only one can match, since each is a separate command type.
    /// </summary>
    private void ApplyChange(ICommand change) {
        if(change is AddDependencyToActivityCommand) {
            AddDependencyToActivityCommand command = change as AddDependencyToActivityCommand;

            if(command.Activity == activity)
                AddItem(command.Dependency);
        }

        if(change is RemoveDependencyFromActivityCommand) {
            RemoveDependencyFromActivityCommand command = change as RemoveDependencyFromActivityCommand;

            if(command.Activity == activity)
                RemoveItem(command.Dependency);
        }

        if(change is ModifyDependencyPropertyCommand) {
            ModifyDependencyPropertyCommand command = change as ModifyDependencyPropertyCommand;

            // we always want to update unbound mode, but bound mode only when the dependency is mine (if not, don't need to waste the time)
            DependencyListViewItem item;
            if((command.Dependency.Activity == activity || mode != DependencyListViewMode.BoundToActivity) && dependencyToDependencyListViewItemMap != null && dependencyToDependencyListViewItemMap.TryGetValue(command.Dependency, out item))
                item.Refresh();
        }
    }

    /// <summary>
    /// Mirrors ApplyChange: undoing an add drops the row and undoing a removal brings it back.
    /// Property changes refresh the row either way, because the item reads its values from the
    /// dependency itself.
    /// </summary>
    private void ReverseChange(ICommand reverse) {
        if(reverse is AddDependencyToActivityCommand) {
            AddDependencyToActivityCommand command = reverse as AddDependencyToActivityCommand;

            if(command.Activity == activity)
                RemoveItem(command.Dependency);
        }

        if(reverse is RemoveDependencyFromActivityCommand) {
            RemoveDependencyFromActivityCommand command = reverse as RemoveDependencyFromActivityCommand;

            if(command.Activity == activity)
                AddItem(command.Dependency);
        }

        if(reverse is ModifyDependencyPropertyCommand) {
            ModifyDependencyPropertyCommand command = reverse as ModifyDependencyPropertyCommand;

            // we always want to update unbound mode, but bound mode only when the dependency is mine (if not, don't need to waste the time)
            DependencyListViewItem item;
            if((command.Dependency.Activity == activity || mode != DependencyListViewMode.BoundToActivity) && dependencyToDependencyListViewItemMap != null && dependencyToDependencyListViewItemMap.TryGetValue(command.Dependency, out item))
                item.Refresh();
        }
    }
    #endregion

    #region List view event handlers
    private void DependencyListView_DoubleClick(object sender, EventArgs e) {
        if(readOnly) return;
        // In Selector mode the rows are only ticked, not edited, so double-click opens no dialog.
        if(mode == DependencyListViewMode.Selector) return; //This listview doesnt make sense ti has this possibility (all of the items have to be selected, opening the dialog will do unsecurely non usefull)
        Edit();
    }

    private void DependencyListView_ColumnClick(object sender, ColumnClickEventArgs e) {
        SortListViewByColumn(e.Column);
    }

    /// <summary>
    /// Each click flips the sort direction whatever column was clicked. Column 1 is compared as a
    /// number, which in the BoundToActivity layout is the document count; every other column is
    /// compared as text.
    /// </summary>
    private void SortListViewByColumn(int columnIndex) {
        Sorting =  Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

        ListViewColumnSorter.SortType type = ListViewColumnSorter.SortType.Text;
        switch(columnIndex) {
            case 1:
                type = ListViewColumnSorter.SortType.Number;
                break;
        }

        ListViewItemSorter = new ListViewColumnSorter(columnIndex, type, Sorting);
    }

    private void contextMenuStrip_Opening(object sender, CancelEventArgs e) {
        // Cancelling the Opening event keeps the menu from showing at all in read-only mode.
        if(readOnly) { e.Cancel = true; return; }

        // Start with a safe default state
        mnuAdd.Visible = true;
        mnuRemove.Visible = false;
        mnuEdit.Visible = false;
        mnuEditSeperator.Visible = false;
        mnuSelectProducer.Visible = false;
        mnuNavigateToProducer.Visible = false;
        mnuRemoveSeperator.Visible = false;

        // Then show what is required
        if(SelectedItems.Count > 0) {
            mnuRemove.Visible = true;
            mnuEdit.Visible = true;
            mnuEditSeperator.Visible = true;

            // Exactly one of Select Producer and Navigate To Producer is shown: select when the
            // information has no producer yet, navigate when it has one.
            IActivity producer = SelectedDependency.Information.Producer;
            mnuSelectProducer.Visible = producer == null;
            mnuNavigateToProducer.Visible = producer != null;

            mnuRemoveSeperator.Visible = true;
        }
    }
    #endregion

	private void DependencyListView_KeyDown(object sender, KeyEventArgs e) {
		// Ctrl+C hands the whole list view to the helper for copying to the clipboard.
		if(e.Control && e.KeyCode==Keys.C)
			ListViewHelper.CopyListViewToClipboard(this);
	}
	#endregion

    #region Component Designer generated code
    /// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing ) {
		// The context menu and the image list were created with components as their container, so
		// disposing it disposes them too.
		if( disposing ) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.hdrType = new System.Windows.Forms.ColumnHeader();
        this.hdrClassification = new System.Windows.Forms.ColumnHeader();
        this.hdrInformation = new System.Windows.Forms.ColumnHeader();
        this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuEditSeperator = new System.Windows.Forms.ToolStripSeparator();
        this.mnuRemove = new System.Windows.Forms.ToolStripMenuItem();
        this.hdrDocuments = new System.Windows.Forms.ColumnHeader("Document");
        this.imlDependency = new System.Windows.Forms.ImageList(this.components);
        this.hdrLag = new System.Windows.Forms.ColumnHeader();
        this.mnuRemoveSeperator = new System.Windows.Forms.ToolStripSeparator();
        this.mnuNavigateToProducer = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuSelectProducer = new System.Windows.Forms.ToolStripMenuItem();
        this.contextMenuStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // hdrType
        // 
        this.hdrType.Text = "Type";
        this.hdrType.Width = 85;
        // 
        // hdrClassification
        // 
        this.hdrClassification.Text = "Classification";
        this.hdrClassification.Width = 85;
        // 
        // hdrInformation
        // 
        this.hdrInformation.Text = "Dependency";
        this.hdrInformation.Width = 200;
        // 
        // contextMenuStrip
        // 
        this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdd,
            this.mnuEdit,
            this.mnuEditSeperator,
            this.mnuRemove,
            this.mnuRemoveSeperator,
            this.mnuNavigateToProducer,
            this.mnuSelectProducer});
        this.contextMenuStrip.Name = "contextMenuStrip";
        this.contextMenuStrip.Size = new System.Drawing.Size(190, 126);
        this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
        // 
        // mnuAdd
        // 
        this.mnuAdd.Name = "mnuAdd";
        this.mnuAdd.ShortcutKeys = System.Windows.Forms.Keys.Insert;
        this.mnuAdd.Size = new System.Drawing.Size(189, 22);
        this.mnuAdd.Text = "Add";
        // 
        // mnuEdit
        // 
        this.mnuEdit.Name = "mnuEdit";
        this.mnuEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
        this.mnuEdit.Size = new System.Drawing.Size(189, 22);
        this.mnuEdit.Text = "&Edit";
        // 
        // mnuEditSeperator
        // 
        this.mnuEditSeperator.Name = "mnuEditSeperator";
        this.mnuEditSeperator.Size = new System.Drawing.Size(186, 6);
        // 
        // mnuRemove
        // 
        this.mnuRemove.Name = "mnuRemove";
        this.mnuRemove.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift)));
        this.mnuRemove.Size = new System.Drawing.Size(189, 22);
        this.mnuRemove.Text = "Remove";
        // 
        // hdrDocuments
        // 
        this.hdrDocuments.Text = "";
        this.hdrDocuments.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.hdrDocuments.Width = 30;
        // 
        // imlDependency
        // 
        this.imlDependency.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imlDependency.ImageSize = new System.Drawing.Size(16, 16);
        this.imlDependency.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // hdrLag
        // 
        this.hdrLag.Text = "Lag";
        this.hdrLag.Width = 40;
        // 
        // mnuRemoveSeperator
        // 
        this.mnuRemoveSeperator.Name = "mnuRemoveSeperator";
        this.mnuRemoveSeperator.Size = new System.Drawing.Size(186, 6);
        this.mnuRemoveSeperator.Visible = false;
        // 
        // mnuNavigateToProducer
        // 
        this.mnuNavigateToProducer.Name = "mnuNavigateToProducer";
        this.mnuNavigateToProducer.Size = new System.Drawing.Size(189, 22);
        this.mnuNavigateToProducer.Text = "Navigate To Producer";
        this.mnuNavigateToProducer.Visible = false;
        // 
        // mnuSelectProducer
        // 
        this.mnuSelectProducer.Name = "mnuSelectProducer";
        this.mnuSelectProducer.Size = new System.Drawing.Size(189, 22);
        this.mnuSelectProducer.Text = "Select Producer";
        this.mnuSelectProducer.Visible = false;
        // 
        // DependencyListView
        // 
        this.AllowColumnReorder = true;
        this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrInformation,
            this.hdrDocuments,
            this.hdrClassification,
            this.hdrType,
            this.hdrLag});
        this.ContextMenuStrip = this.contextMenuStrip;
        this.FullRowSelect = true;
        this.GridLines = true;
        this.HideSelection = false;
        this.Size = new System.Drawing.Size(465, 381);
        this.SmallImageList = this.imlDependency;
        this.Sorting = System.Windows.Forms.SortOrder.Ascending;
        this.View = System.Windows.Forms.View.Details;
        this.DoubleClick += new System.EventHandler(this.DependencyListView_DoubleClick);
        this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.DependencyListView_ColumnClick);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(DependencyListView_KeyDown);

        this.contextMenuStrip.ResumeLayout(false);
        this.ResumeLayout(false);

	}
	#endregion
}

/// <summary>
/// A list row that keeps the dependency and the mode it was built for. The mode decides the number
/// of cells and which cell shows which value, so it must agree with the parent view's column
/// layout.
/// </summary>
public class DependencyListViewItem : ListViewItem {
	private readonly IDependency dependency;
	private readonly DependencyListViewMode mode;

	public DependencyListViewItem(IDependency dependency, DependencyListViewMode mode) {
		this.dependency = dependency;
		this.mode = mode;
		// The sub item count plus the item's own text gives the column count for each layout: 8
		// gives 9 for Unbound, 4 gives 5 for BoundToActivity, 9 gives 10 for Selector. Any other
		// mode value adds no sub items.
		switch(mode) {
			case DependencyListViewMode.Unbound:
				AddSubItems(8);
				break;
			case DependencyListViewMode.BoundToActivity:
				AddSubItems(4);
				break;
            case DependencyListViewMode.Selector:
                AddSubItems(9);
                break;
		}

		Tag = dependency;

		// Values are written once here and again only when Refresh is called.
		UpdateView();
	}

	private void AddSubItems(int count) {
		for(int i=0;i<count;i++)
			SubItems.Add(String.Empty);
	}


	public IDependency Dependency {
		get { return dependency; }
	}

	/// <summary>
	/// Rereads every shown value from the dependency, so one call brings the row up to date after
	/// any property change.
	/// </summary>
	public void Refresh() {
		UpdateView();
	}

	private void UpdateView() {
		switch(mode) {
			case DependencyListViewMode.Unbound:
				DisplayUnbound();
				break;
			case DependencyListViewMode.BoundToActivity:
				DisplayBoundToActivity();
				break;
            case DependencyListViewMode.Selector:
                DisplaySelector();
                break;
		}
	}


    private void DisplaySelector() {
        // The first cell shows the checkbox state as it was when this ran.
        Text = Checked ? "Yes" : "No";
        // A missing producer is shown as "External Input" with an empty WBS cell, the same way as
        // in DisplayUnbound.
        if (dependency.Information.Producer == null) 
        { SubItems[1].Text = String.Empty; SubItems[2].Text = "External Input"; }
        else 
        { SubItems[1].Text = dependency.Information.Producer.WbsNode.Label; SubItems[2].Text = dependency.Information.Producer.Name; }
        SubItems[3].Text = dependency.Information.Name;
        SubItems[4].Text = dependency.Information.Documents.Count.ToString();
        SubItems[5].Text = dependency.Activity.WbsNode.Label; SubItems[6].Text = dependency.Activity.Name;
        SubItems[7].Text = dependency.Classification.ToString();
        SubItems[8].Text = dependency.Type.ToString();
        SubItems[9].Text = dependency.Lag.ToString();
        // Selector mode sets SmallImageList to null, so no icon key is set.
        ImageKey = String.Empty;
    }

    private void DisplayBoundToActivity() {
		Text = dependency.Information.Name;
		SubItems[1].Text = dependency.Information.Documents.Count.ToString();
		SubItems[2].Text = dependency.Classification.ToString();
		SubItems[3].Text = dependency.Type.ToString();
		SubItems[4].Text = dependency.Lag.ToString();
		// The classification's text is used as the image key, so an icon shows only if the image
		// list holds an image under that name.
		ImageKey = dependency.Classification.ToString();
	}


	private void DisplayUnbound() {
		Text = dependency.Information.Name;
		// Columns 1 and 2 describe the consuming activity and columns 3 and 4 the producer,
		// matching the order built by AddColumnsForModeUnbound.
		SubItems[1].Text = dependency.Activity.WbsNode.Label;
		SubItems[2].Text = dependency.Activity.Name;
		if(dependency.Information.Producer == null) {
			SubItems[3].Text = String.Empty;
			SubItems[4].Text = "External Input";
		} else {
			SubItems[3].Text = dependency.Information.Producer.WbsNode.Label;
			SubItems[4].Text = dependency.Information.Producer.Name;
		}

		SubItems[5].Text = dependency.Information.Documents.Count.ToString();
		SubItems[6].Text = dependency.Classification.ToString();
		SubItems[7].Text = dependency.Type.ToString();
		SubItems[8].Text = dependency.Lag.ToString();
		ImageKey = dependency.Classification.ToString();
	}
}
}
