/*
 * Displays a workplan's tasks as rows of a details-mode ListView whose set of columns depends on
 * the chosen WorkplanViewType, and keeps those rows in step with the project model. Show attaches
 * the control to an editor's commit, undo and redo events and calls UpdateView, which rebuilds the
 * columns, the rows and the maps from tasks, constraints and requirements to rows or tasks; later
 * transactions refresh only the rows their commands touch. Clicking a header sorts the rows
 * through ListViewColumnSorter. Clicking a Percent Complete or Planned Finish cell places a hidden
 * NumericUpDown or DateTimePicker over it, and the new value is committed through a
 * ProcessManager. Show must be called before any of this has an effect, since project stays null
 * until then and UpdateView returns at once.
 */
namespace Velnotro.Windows.Forms.Tasks
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System;
    using System.Drawing;
    using System.ComponentModel;

    using Velnotro;
    using Velnotro.Modelling.Common;
    using Velnotro.Modelling.Common.Projects;
    using Velnotro.Modelling.Common.Manager;
    using Velnotro.Managing.Workflow;
    using Velnotro.Windows.Helpers;
    using Velnotro.Common.Helpers;


    public class TaskListView : ListView
    {
        #region instance fields

        /// <summary>
        /// Column sorted on when nothing else has been chosen, and the fallback when the remembered
        /// sort column no longer exists after the columns are rebuilt.
        /// </summary>
        private const int defaultSortColumnIndex = 2;

        private WorkplanViewType workplanViewType;
        private bool taskRemovable;
        private bool percentCompleteEditable;

        /// <summary>
        /// Row under the pointer at the last mouse-down, or null if the press missed every row; the
        /// click handler relies on it to decide whether a cell editor may open.
        /// </summary>
        private TaskListViewItem item = null;
        /// <summary>
        /// The three edit controls are children of this list view and stay hidden until a click
        /// moves one of them over the cell being edited.
        /// </summary>
        private readonly TextBox editBox = new TextBox();
        private readonly NumericUpDown nudPercentCompleted = new NumericUpDown();
        private readonly DateTimePicker dtpExpectedBy = new DateTimePicker();
        /// <summary>
        /// Cell under the pointer at the last mouse-down; it supplies the tooltip text, the bounds
        /// of the editor and the column name checked on click.
        /// </summary>
        private ListViewItem.ListViewSubItem subItem = null;
        private string subItemText;

        /// <summary>
        /// Maps a display position to the column index that currently occupies it, so that a
        /// position can still be resolved after the user drags columns into a new order.
        /// </summary>
        private int[] columnNumberOfDisplayIndex;
        /// <summary>
        /// For each TaskListColumn, its description strings in the order read by UpdateColumns:
        /// short header, full header, width, sort type, alignment.
        /// </summary>
        private readonly IDictionary<TaskListColumn, List<string>> taskListColumnToDescriptionsMap;
        /// <summary>
        /// Sort type of each header, filled while the columns are built and read by GetSortType
        /// whenever a sorter is created.
        /// </summary>
        private readonly IDictionary<ColumnHeader, ListViewColumnSorter.SortType> columnHeaderToSortTypeMap; 

        /// <summary>
        /// Rebuilt by every UpdateView; each task may appear once, because Dictionary.Add throws on
        /// a repeated key.
        /// </summary>
        private Dictionary<ITask, TaskListViewItem> taskToTaskListViewItemMap;
        /// <summary>
        /// Reverse lookups from a constraint or requirement to the task that owns it, so a command
        /// that names only the constraint or requirement can still find the row to refresh.
        /// </summary>
        private Dictionary<IConstraint, ITask> constraintToTaskListMap;
        private Dictionary<IRequirement, ITask> requirementToTaskListMap;
        private IProjectEditor editor;
        private IProjectNavigator navigator;
        private IProject project;
        private IWorkPlan workPlan;
        private UniqueObjectCollection<ITask> tasks;
        /// <summary>
        /// Set and cleared by the selection-changed handler; the cell editors act on this task, not
        /// on the row that was clicked.
        /// </summary>
        private Task selectedTask;
        private TaskListViewItem selectedTaskItem;
        /// <summary>
        /// Replaced with a new instance before every operation that changes the model; it is kept
        /// in this field but never reused.
        /// </summary>
        private ProcessManager processManager;
    
        private IContainer components;
        private ImageList imlModel;
        private ToolTip toolTip;

        /// <summary>
        /// Survives UpdateView calls, so a rebuild keeps the user's sort column unless that column
        /// no longer exists.
        /// </summary>
        private int sortColumnIndex = defaultSortColumnIndex;

        #endregion

        #region constructors

        public TaskListView()
        {
            // Must run first, because the tooltip set up below is created here.
            InitializeComponent();
            // The descriptions are read once here and looked up by UpdateColumns on every rebuild.
            taskListColumnToDescriptionsMap = EnumHelper<TaskListColumn>.ToDescriptionLists();
            columnHeaderToSortTypeMap = new Dictionary<ColumnHeader, ListViewColumnSorter.SortType>();

            InitialisePercentCompletedControl();
            InitialiseExpectedByControl();
            InitialiseEditBoxControl();

            Sorting = SortOrder.Ascending;
            
            toolTip.BackColor = Color.Beige;
            toolTip.AutomaticDelay = 0;
            toolTip.IsBalloon = false; 
        }

        #endregion

        #region properties

        /// <summary>
        /// Enables Shift+Delete removal of the selected tasks; it is off unless a caller sets it.
        /// </summary>
        public bool TaskRemovable
        {
            get { return taskRemovable; }
            set { taskRemovable = value; }
        }

        /// <summary>
        /// Enables the click-to-edit overlays for Percent Complete and Planned Finish; Show
        /// overwrites it with its own argument.
        /// </summary>
        public bool PercentCompleteEditable
        {
            get { return percentCompleteEditable; }
            set { percentCompleteEditable = value; }
        }

        public Task SelectedTask
        {
            get { return selectedTask; }
        }
        
        /// <summary>
        /// Selects which column set UpdateView builds; it only takes effect at the next Show or
        /// Refresh.
        /// </summary>
        public WorkplanViewType WorkplanViewType
        {
            get { return workplanViewType; }
            set { workplanViewType = value; }
        }

        #endregion

        #region methods - public

        /// <summary>
        /// The control can be shown again for another editor or workplan. The handlers of the
        /// previous editor and navigator are removed first, so the control never answers the same
        /// transaction twice. Removing works with a fresh delegate because delegates compare equal
        /// when their target and method match.
        /// </summary>
        public void Show(IProjectEditor editor, IProjectNavigator navigator, IWorkPlan workPlan, IUniqueObjectCollection<ITask> tasks, bool percentCompleteEditable)
        {
            if (this.editor != null)
            {
                this.editor.AfterCommit -= new TransactionHandler(editor_AfterCommitOrRedo);
                this.editor.AfterUndo -= new TransactionHandler(editor_AfterUndo);
                this.editor.AfterRedo -= new TransactionHandler(editor_AfterCommitOrRedo);
            }

            this.editor = editor;
            editor.AfterCommit += new TransactionHandler(editor_AfterCommitOrRedo);
            editor.AfterUndo += new TransactionHandler(editor_AfterUndo);
            editor.AfterRedo += new TransactionHandler(editor_AfterCommitOrRedo);
            
            if (this.navigator != null)
            {
                this.navigator.AfterCommit -= new CommandHandler(navigator_AfterCommit);
            }

            this.navigator = navigator;
            navigator.AfterCommit += new CommandHandler(navigator_AfterCommit);

            project = editor.Project;

            this.workPlan = workPlan;
            // The collection must be the concrete UniqueObjectCollection type, or this cast throws
            // InvalidCastException.
            this.tasks = (UniqueObjectCollection<ITask>)tasks;
            this.percentCompleteEditable = percentCompleteEditable;
            UpdateView();
        }

        /// <summary>
        /// Calls base.Refresh rather than this.Refresh, because the override would rebuild the rows
        /// that were just cleared.
        /// </summary>
        public void ClearItems()
        {
            Items.Clear();
            base.Refresh();
        }

        /// <summary>
        /// A full rebuild from the model: columns, rows and lookup maps are all recreated before
        /// the repaint.
        /// </summary>
        public override void Refresh()
        {
            UpdateView();
            base.Refresh();
        }

        /// <summary>
        /// The spinner steps by 10 within the range 0 to 100, so the value matches a percentage;
        /// its size and position are replaced each time it is opened over a cell.
        /// </summary>
        private void InitialisePercentCompletedControl()
        {
            nudPercentCompleted.Size = new Size(40, 25);
            nudPercentCompleted.Location = new Point(0, 0);
            nudPercentCompleted.Increment = 10;
            nudPercentCompleted.Minimum = 0;
            nudPercentCompleted.Maximum = 100;

        	Controls.AddRange(new Control[] {nudPercentCompleted});

            nudPercentCompleted.Leave += new EventHandler(nudPercentCompleted_Leave);
            nudPercentCompleted.KeyDown += new KeyEventHandler(nudPercentCompleted_KeyDown);

            nudPercentCompleted.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point,
                                           ((byte) (0)));
            nudPercentCompleted.BackColor = Color.White;

            nudPercentCompleted.Hide();
        }

        private void InitialiseExpectedByControl()
        {
            // A zero size is harmless because the click handler resizes the control to the cell
            // before showing it.
            dtpExpectedBy.Size = new Size(0, 0);
            dtpExpectedBy.Location = new Point(0, 0);
        	Controls.AddRange(new Control[] {dtpExpectedBy});

            dtpExpectedBy.Leave += new EventHandler(dtpExpectedBy_Leave);
            dtpExpectedBy.KeyDown += new KeyEventHandler(dtpExpectedBy_KeyDown);

            dtpExpectedBy.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point,
                                           ((byte) (0)));
            dtpExpectedBy.BackColor = Color.White;

            dtpExpectedBy.Hide();
        }

        /// <summary>
        /// A yellow text box whose value is copied into the current cell when the user presses
        /// Enter or focus leaves it.
        /// </summary>
        private void InitialiseEditBoxControl()
        {
            editBox.Size = new Size(0, 0);
            editBox.Location = new Point(0, 0);
        	Controls.AddRange(new Control[] {editBox});
        
            editBox.KeyPress += new KeyPressEventHandler(EditOver);
            editBox.LostFocus += new EventHandler(FocusOver);
            editBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                           ((byte) (0)));
            editBox.BackColor = Color.LightYellow;
            editBox.BorderStyle = BorderStyle.Fixed3D;
            editBox.Hide();
            editBox.Text = "";
        }

        #endregion

        #region methods - event handlers

        private static void navigator_AfterCommit(ICommand change)
        {
        }

        /// <summary>
        /// Removing tasks changes which rows exist, and per-command refreshes only update rows that
        /// already exist, so that transaction triggers a full rebuild instead. The match is on the
        /// exact description text.
        /// </summary>
        private void editor_AfterCommitOrRedo(ITransaction transaction)
        {
            if (transaction.Description == "Remove selected tasks from active workplan")
            {
                Refresh();
                return;
            }
            // BeginUpdate and EndUpdate hold back repainting, so a transaction with many commands
            // redraws the list once.
            BeginUpdate();
            foreach (ICommand change in transaction.Commands)
            {
                ApplyChange(change);
            }
            EndUpdate();
        }

        /// <summary>
        /// Undo goes through the commands last to first, matching the reverse of the order in which
        /// they were applied.
        /// </summary>
        private void editor_AfterUndo(ITransaction transaction)
        {
            if (transaction.Description == "Remove selected tasks from active workplan")
            {
                Refresh();
                return;
            }
            BeginUpdate();
            foreach (ICommand change in transaction.CommandsInReverse)
            {
                ReverseChange(change);
            }
            EndUpdate();
        }

        #endregion

        #region methods - private

        /// <summary>
        /// Every handled command only refreshes the affected row, which rereads the model, so
        /// applying and reversing a change use the same steps. Command types not listed here leave
        /// the view unchanged.
        /// </summary>
        private void ApplyChange(ICommand change)
        {
            if (change is ModifyTaskPropertyCommand)
            {
                ModifyTaskPropertyCommand modifyTaskPropertyCommand = change as ModifyTaskPropertyCommand;
                ITask task = modifyTaskPropertyCommand.Task;
                UpdateTaskListViewItem(task);
            }
            else if (change is Velnotro.Modelling.Common.Activities.ModifyActivityProgressCommand)
            {
                Velnotro.Modelling.Common.Activities.ModifyActivityProgressCommand modifyActivityPropertyCommand = change as Velnotro.Modelling.Common.Activities.ModifyActivityProgressCommand;
                // Only the first task whose activity matches is refreshed; the loop stops there.
                foreach (ITask task in tasks)
                {
                    if (task.Activity == modifyActivityPropertyCommand.Activity)
                    {
                        UpdateTaskListViewItem(task);
                        break;
                    }
                }
            }
            else if (change is ModifyConstraintPropertyCommand)
            {
                ModifyConstraintPropertyCommand modifyConstraintPropertyCommand = change as ModifyConstraintPropertyCommand;
                UpdateTaskListViewItem(modifyConstraintPropertyCommand.Constraint);
            }
            else if (change is ModifyRequirementPropertyCommand)
            {
                ModifyRequirementPropertyCommand modifyRequirementPropertyCommand = change as ModifyRequirementPropertyCommand;
                UpdateTaskListViewItem(modifyRequirementPropertyCommand.Requirement);
            }
            else if (change is RemoveUniqueObjectFromCollectionCommand<IConstraint>)
            {
                RemoveUniqueObjectFromCollectionCommand<IConstraint> removeConstraintFromTaskCommand = change as RemoveUniqueObjectFromCollectionCommand<IConstraint>;
                IConstraint constraint = removeConstraintFromTaskCommand.Item;
                UpdateTaskListViewItem(constraint);
            }
        }

        /// <summary>
        /// Tasks without a row, such as tasks outside the displayed collection, are skipped without
        /// error.
        /// </summary>
        private void UpdateTaskListViewItem(ITask task)
        {
            if (!taskToTaskListViewItemMap.ContainsKey(task))
                return;

            TaskListViewItem taskListViewItem = taskToTaskListViewItemMap[task];
            taskListViewItem.Refresh();
        }

        /// <summary>
        /// Refreshes the map first, so a constraint added since the last rebuild can still be
        /// traced to its task.
        /// </summary>
        private void UpdateTaskListViewItem(IConstraint constraint)
        {
            UpdateConstraintToTaskListMap(constraint);
            if (!constraintToTaskListMap.ContainsKey(constraint))
                return;

            ITask task = constraintToTaskListMap[constraint];
            UpdateTaskListViewItem(task);
        }

        /// <summary>
        /// Any unknown constraint causes the whole map to be rebuilt from every task's current
        /// constraints. A constraint that is still missing afterwards leaves the map rebuilt but
        /// unmatched, and the caller returns.
        /// </summary>
        private void UpdateConstraintToTaskListMap(IConstraint iConstraint)
        {
            if (!constraintToTaskListMap.ContainsKey(iConstraint))
            {
                constraintToTaskListMap.Clear();
                if (tasks != null)
                {
                    foreach (ITask task in tasks)
                    {
                        foreach (IConstraint constraint in task.Constraints)
                        {
                            constraintToTaskListMap.Add(constraint, task);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as the constraint overload, using the requirements map.
        /// </summary>
        private void UpdateTaskListViewItem(IRequirement requirement)
        {
            UpdateRequirementToTaskListMap(requirement);
            if (!requirementToTaskListMap.ContainsKey(requirement))
                return;

            ITask task = requirementToTaskListMap[requirement];
            UpdateTaskListViewItem(task);
        }

        /// <summary>
        /// Any unknown requirement causes the map to be rebuilt from every task's current
        /// requirements.
        /// </summary>
        private void UpdateRequirementToTaskListMap(IRequirement iRequirement)
        {
            if (!requirementToTaskListMap.ContainsKey(iRequirement))
            {
                requirementToTaskListMap.Clear();
                if (tasks != null)
                {
                    foreach (ITask task in tasks)
                    {
                        foreach (IRequirement requirement in task.Requirements)
                        {
                            requirementToTaskListMap.Add(requirement, task);
                        }
                    }
                }
            }
        }

        private void ReverseChange(ICommand change)
        {
            if (change is ModifyTaskPropertyCommand)
            {
                ModifyTaskPropertyCommand modifyTaskPropertyCommand = change as ModifyTaskPropertyCommand;
                UpdateTaskListViewItem(modifyTaskPropertyCommand.Task);
            }
            else if (change is Velnotro.Modelling.Common.Activities.ModifyActivityProgressCommand)
            {
                Velnotro.Modelling.Common.Activities.ModifyActivityProgressCommand modifyActivityPropertyCommand = change as Velnotro.Modelling.Common.Activities.ModifyActivityProgressCommand;
                foreach (ITask task in tasks)
                {
                    if (task.Activity == modifyActivityPropertyCommand.Activity)
                    {
                        UpdateTaskListViewItem(task);
                        break;
                    }
                }
            }
            else if (change is ModifyConstraintPropertyCommand)
            {
                ModifyConstraintPropertyCommand modifyConstraintPropertyCommand = change as ModifyConstraintPropertyCommand;
                UpdateTaskListViewItem(modifyConstraintPropertyCommand.Constraint);
            }
            else if (change is ModifyRequirementPropertyCommand)
            {
                ModifyRequirementPropertyCommand modifyRequirementPropertyCommand = change as ModifyRequirementPropertyCommand;
                UpdateTaskListViewItem(modifyRequirementPropertyCommand.Requirement);
            }
            else if (change is RemoveUniqueObjectFromCollectionCommand<IConstraint>)
            {
                RemoveUniqueObjectFromCollectionCommand<IConstraint> removeConstraintFromTaskCommand = change as RemoveUniqueObjectFromCollectionCommand<IConstraint>;
                UpdateTaskListViewItem(removeConstraintFromTaskCommand.Item);
            }
        }

        /// <summary>
        /// Collects the task of every selected row and passes them to the ProcessManager in one
        /// call. The rows disappear once the resulting transaction reaches
        /// editor_AfterCommitOrRedo, which then rebuilds the view.
        /// </summary>
        public void RemoveSelectedTasks()
        {
            var tasksToRemove = new List<ITask>();
            foreach (TaskListViewItem item in SelectedItems)
            {
                tasksToRemove.Add(item.Task);
            }

            processManager = new ProcessManager(editor);
            processManager.DeactivateTasksInActiveWorkplan(tasksToRemove);
        }

        /// <summary>
        /// Columns are rebuilt before the rows, because each TaskListViewItem is built from the
        /// column list and the Columns collection.
        /// </summary>
        private void UpdateView()
        {
            if (project == null)
                return;
            BeginUpdate();
            project.ModelSequence.FindBlock("");
            IList<TaskListColumn> taskListColumns = UpdateColumns();
            // The display-order map must be built before GetSortType is called at the end of this
            // method.
            UpdateColumnNumberOfDisplayIndex();
            taskToTaskListViewItemMap = new Dictionary<ITask, TaskListViewItem>();
            constraintToTaskListMap = new Dictionary<IConstraint, ITask>();
            requirementToTaskListMap = new Dictionary<IRequirement, ITask>();
            Items.Clear();
            if (tasks != null)
            {
                foreach (ITask task in tasks)
                {
                    var item = new TaskListViewItem(task, workPlan, project, taskListColumns, Columns);
                    taskToTaskListViewItemMap.Add(task, item);
                    Items.Add(item);
                    foreach (IConstraint constraint in task.Constraints)
                    {
                        constraintToTaskListMap.Add(constraint, task);
                    }
                    foreach (IRequirement requirement in task.Requirements)
                    {
                        requirementToTaskListMap.Add(requirement, task);
                    }
                }

                // Example: if column 7 was sorted and the new view has 5 columns, sorting returns
                // to column 2 in ascending order.
                if (sortColumnIndex > Columns.Count - 1)
                {
                    sortColumnIndex = defaultSortColumnIndex;
                    Sorting = SortOrder.Ascending;
                }

                // Assigning a sorter makes the ListView sort the rows at once.
                ListViewItemSorter = new ListViewColumnSorter(sortColumnIndex, GetSortType(sortColumnIndex), Sorting);
            }
            EndUpdate();
        }

        /// <summary>
        /// Builds one header for each name of the current view. Defaults are used for values the
        /// descriptions leave out: the name as text, width 70, "Number" sorting and centred
        /// alignment. Example: descriptions ["Start", "Planned Start", "90"] give header text
        /// "Start", tooltip tag "Planned Start", width 90, Number sorting and centre alignment. The
        /// names are returned as enum values in column order for building the rows.
        /// </summary>
        private IList<TaskListColumn> UpdateColumns()
        {
            List<string> columnNames = GetColumnNames();
            Columns.Clear();
            int columnNumber = 0;
            IList<TaskListColumn> taskListColumns = new List<TaskListColumn>();
            foreach (string columnName in columnNames)
            {
                // Each column name of the view must also be a TaskListColumn name, because its
                // descriptions are looked up with that value.
                TaskListColumn taskListColumn = EnumHelper<TaskListColumn>.GetValue(columnName);
                taskListColumns.Add(taskListColumn);
                List<string> columnDescriptions = taskListColumnToDescriptionsMap[taskListColumn];
                string columnText = columnName;
                string columnFullText = columnName;
                int columnWidth = 70;
                string columnSortType = "Number";
                HorizontalAlignment columnAlignment = HorizontalAlignment.Center;
                if (columnDescriptions.Count > 4)
                {
                    columnAlignment = GetColumnAlignment(columnDescriptions[4].Trim());
                }
                if (columnDescriptions.Count > 3)
                {
                    columnSortType = columnDescriptions[3].Trim();
                }
                if (columnDescriptions.Count > 2)
                {
                    // The width text must hold a whole number, or Convert.ToInt32 throws
                    // FormatException.
                    columnWidth = Convert.ToInt32(columnDescriptions[2]);
                }
                if (columnDescriptions.Count > 1)
                {
                    columnText = columnDescriptions[0];
                    columnFullText = columnDescriptions[1];
                }
                else if (columnDescriptions.Count > 0)
                {
                    columnText = columnDescriptions[0];
                    columnFullText = columnText;
                }
                Columns.Add(columnText, columnWidth, columnAlignment);
                // The header just added is at position columnNumber, because Columns was cleared
                // and headers are added in order.
                ColumnHeader columnHeader = Columns[columnNumber];
                // The name keeps the enum name, and Tag holds the long description text.
                columnHeader.Name = columnName;
                columnHeader.Tag = columnFullText;
                AddToColumnHeaderToSortTypeMap(columnHeader, columnSortType);
                columnNumber++;
            }
            return taskListColumns;
        }

        /// <summary>
        /// Any text other than "Text" or "DateTime", including "Number", gives numeric sorting.
        /// </summary>
        private void AddToColumnHeaderToSortTypeMap(ColumnHeader columnHeader, string columnSortType)
        {
            ListViewColumnSorter.SortType sortType = ListViewColumnSorter.SortType.Number;
            switch (columnSortType)
            {
                case "Text":
                    sortType = ListViewColumnSorter.SortType.Text;
                    break;
                case "DateTime":
                    sortType = ListViewColumnSorter.SortType.DateTime;
                    break;
            }
            columnHeaderToSortTypeMap.Add(columnHeader, sortType);
        }

        /// <summary>
        /// Any text other than "Left" or "Right" gives centred alignment.
        /// </summary>
        private static HorizontalAlignment GetColumnAlignment(string description)
        {
            switch (description)
            {
                case "Left":
                    return HorizontalAlignment.Left;
                case "Right":
                    return HorizontalAlignment.Right;
                default:
                    return HorizontalAlignment.Center;
            }
        }

        /// <summary>
        /// Each view type has its own enum listing its columns; FullView uses every TaskListColumn.
        /// </summary>
        private List<string> GetColumnNames()
        {
            switch (workplanViewType)
            {
                case WorkplanViewType.ProgressView:
                    return (List<string>)EnumHelper<ProgressViewColumn>.ToArray();
                case WorkplanViewType.ComparisonView:
                    return (List<string>)EnumHelper<ComparisonViewColumn>.ToArray();
                case WorkplanViewType.FloatView:
                    return (List<string>)EnumHelper<FloatViewColumn>.ToArray();
                case WorkplanViewType.DelayView:
                    return (List<string>)EnumHelper<DelayViewColumn>.ToArray();
                case WorkplanViewType.RequirementsAndConstraintsView:
                    return (List<string>)EnumHelper<RequirementsAndConstraintsViewColumn>.ToArray();
                case WorkplanViewType.FullView:
                    return (List<string>)EnumHelper<TaskListColumn>.ToArray();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inverts the DisplayIndex of each column. Example: columns 0, 1 and 2 shown at positions
        /// 2, 0 and 1 give the array [1, 2, 0].
        /// </summary>
        private void UpdateColumnNumberOfDisplayIndex()
        {
            columnNumberOfDisplayIndex = new int[Columns.Count];
            for (int columnIndex = 0; columnIndex < Columns.Count; columnIndex++)
            {
                columnNumberOfDisplayIndex[Columns[columnIndex].DisplayIndex] = columnIndex;
            }
        }
        #endregion
        
        #region Event Handlers

        /// <summary>
        /// Whenever a row is deselected, both fields are cleared. The row's task must be the
        /// concrete Task type, or the cast throws.
        /// </summary>
        private void TaskListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                selectedTaskItem = (TaskListViewItem)e.Item;
                selectedTask = (Task) selectedTaskItem.Task;
            }
            else
            {
                selectedTaskItem = null;
                selectedTask = null;
            }
        }

        private void TaskListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortListViewByColumn(e.Column);
        }

        /// <summary>
        /// Clicking a new column sorts it ascending, and clicking the same column again toggles the
        /// direction. Example: column 3, then 3 again, then 1 gives ascending, then descending,
        /// then ascending.
        /// </summary>
        private void SortListViewByColumn(int columnIndex)
        {
            if (columnIndex != sortColumnIndex)
            {
                Sorting = SortOrder.Ascending;
            }
            else
            {
                Sorting = (Sorting == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
            }
            ListViewItemSorter = new ListViewColumnSorter(columnIndex, GetSortType(columnIndex), Sorting);
            sortColumnIndex = columnIndex;
        }

        /// <summary>
        /// The index is treated as a display position and resolved to the column shown there, whose
        /// sort type was stored when the headers were built.
        /// </summary>
        private ListViewColumnSorter.SortType GetSortType(int columnIndex)
        {
            ColumnHeader columnHeader = Columns[columnNumberOfDisplayIndex[columnIndex]];
            return columnHeaderToSortTypeMap[columnHeader];
        }

        /// <summary>
        /// Removal needs TaskRemovable set, at least one selected row and the Shift+Delete
        /// combination.
        /// </summary>
        private void TaskListView_KeyDown(object sender, KeyEventArgs e)
        {
            if(SelectedItems.Count == 0 || !taskRemovable)
                return;

            if (e.Shift && e.KeyCode == Keys.Delete)
            {
                RemoveSelectedTasks();
            }
        }

       
        private void TaskListView_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Records the row and cell under the pointer for the click handler that follows, and shows
        /// that cell's tooltip.
        /// </summary>
        private void TaskListView_MouseDown(object sender, MouseEventArgs e)
        {
            item = GetItemAt(e.X, e.Y) as TaskListViewItem;
            
            if (item != null)
            {
                subItem = item.GetSubItemAt(e.X, e.Y);

                ShowToolTip();
            }
        }

        private void TaskListView_MouseLeave(object sender, EventArgs e)
        {
            toolTip.Active = false;
        }

        /// <summary>
        /// Only cells with a Tag show a tooltip. It appears just below the cell, at its left edge,
        /// for 3000 milliseconds.
        /// </summary>
        private void ShowToolTip()
        {
            if (subItem != null && subItem.Tag != null)
            {
                Point tooltipLocation = subItem.Bounds.Location;
                
                tooltipLocation.Offset(0, subItem.Bounds.Height);

                toolTip.Active = true;
                toolTip.Show(subItem.Tag.ToString(), this, tooltipLocation, 3000);
            }
        }

        /// <summary>
        /// Uses the row and cell recorded by MouseDown. An editor opens only for a task with no
        /// constraints left in place, by the NumberOfConstraintsNotRemoved count, and only in the
        /// two columns named here.
        /// </summary>
        private void TaskListView_Click(object sender, EventArgs e)
        {
            if (percentCompleteEditable && selectedTask != null && item != null)
            {
                subItemText = subItem.Text;

                string columnName = subItem.Name;
                int left = subItem.Bounds.Left;
                int right = subItem.Bounds.Right;

               
                if (columnName == "Percent Complete" && (selectedTask.NumberOfConstraintsNotRemoved() == 0))
                {
                    toolTip.Hide(this);

                    // The editor takes the cell's width and the row's height so it sits exactly
                    // over the cell.
                    nudPercentCompleted.Size = new Size(right - left, item.Bounds.Bottom - item.Bounds.Top);
                    nudPercentCompleted.Location = new Point(left, item.Bounds.Y);
                    nudPercentCompleted.Show();

                    nudPercentCompleted.Text = subItemText;
                    nudPercentCompleted.Focus();
                }
                else if (columnName == "Planned Finish" && (selectedTask.NumberOfConstraintsNotRemoved() == 0) && selectedTask.Activity.Type == ActivityType.Activity )
                {
                    toolTip.Hide(this);

                    dtpExpectedBy.Size = new Size(right - left, item.Bounds.Bottom - item.Bounds.Top);
                    dtpExpectedBy.Location = new Point(left, item.Bounds.Y);
                    dtpExpectedBy.Show();

                    dtpExpectedBy.Text = subItemText;
                    // The earliest date the picker allows is the task's reported start.
                    dtpExpectedBy.MinDate = selectedTask.Reported.Start;
                   
                    dtpExpectedBy.Focus();
                }
            }
        }

        /// <summary>
        /// Enter commits through the same path as leaving the control.
        /// </summary>
        private void nudPercentCompleted_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                nudPercentCompleted_Leave(sender, e);                
            }
        }

        /// <summary>
        /// For an item whose activity type is not Activity, any value below 100 becomes 0, so it is
        /// either not started or complete: 60 becomes 0, while 100 is kept. A ProcessManager call
        /// is made only if the value differs from the task's current percentage, so an unchanged
        /// value does not create a transaction.
        /// </summary>
        private void nudPercentCompleted_Leave(object sender, EventArgs e)
        {
            double existingPercentCompleted = selectedTask.PercentComplete;
            double percentCompleted = (double)nudPercentCompleted.Value;

            if ((selectedTask.Activity.Type != ActivityType.Activity) && percentCompleted < 100)
            {
                percentCompleted = (double)0;
            }

            if (percentCompleted != existingPercentCompleted)
            {
                processManager = new ProcessManager(editor);
                processManager.UpdatePercentComplete(selectedTask, percentCompleted);                        
            }

            nudPercentCompleted.Hide();
        }

        private void dtpExpectedBy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                dtpExpectedBy_Leave(sender, e);
            }
        }

        /// <summary>
        /// Commits only when the chosen date differs from the reported finish, and passes the
        /// task's current percentage along unchanged.
        /// </summary>
        private void dtpExpectedBy_Leave(object sender, EventArgs e)
        {
            DateTime originalDate = selectedTask.Reported.Finish;
            DateTime newDate = dtpExpectedBy.Value;

            if (DateTime.Compare(newDate, originalDate) != 0)
            {
                processManager = new ProcessManager(editor);
                processManager.UpdateExpectedCompletionDate(selectedTask, dtpExpectedBy.Value, selectedTask.PercentComplete);
            }

            dtpExpectedBy.Hide();
        }

        /// <summary>
        /// Enter copies the box's text into the cell; Escape hides the box without copying.
        /// </summary>
        private void EditOver(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                subItem.Text = editBox.Text;
                editBox.Hide();
            }

            if (e.KeyChar == (Char)Keys.Escape)
            {
                editBox.Hide();
            }
        }

        /// <summary>
        /// Losing focus keeps whatever text the box holds.
        /// </summary>
        private void FocusOver(object sender, EventArgs e)
        {
            subItem.Text = editBox.Text;
            editBox.Hide();
        }

        private void TaskListView_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {

        }
        #endregion

        #region Dispose

        /// <summary>
        /// The components container owns the image list and the tooltip, so disposing it releases
        /// both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Sets up the details view with full-row selection, column reordering and grid lines, and
        /// connects every event handler in this class. The image list gives each image a key name,
        /// which rows can use to choose an icon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskListView));
            this.imlModel = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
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
            this.imlModel.Images.SetKeyName(6, "completed");
            this.imlModel.Images.SetKeyName(7, "focus1");
            this.imlModel.Images.SetKeyName(8, "focuspriority1");
            this.imlModel.Images.SetKeyName(9, "lookahead1");
            this.imlModel.Images.SetKeyName(10, "lookaheadpriority1");
            this.imlModel.Images.SetKeyName(11, "nocando");
            this.imlModel.Images.SetKeyName(12, "lowpriority1");
            this.imlModel.Images.SetKeyName(13, "focuspriority2");
            this.imlModel.Images.SetKeyName(14, "focus2");
            this.imlModel.Images.SetKeyName(15, "lookaheadpriority2");
            this.imlModel.Images.SetKeyName(16, "lookahead2");
            this.imlModel.Images.SetKeyName(17, "lowpriority2");
            this.imlModel.Images.SetKeyName(18, "completed2");
            this.imlModel.Images.SetKeyName(19, "focuspriority");
            this.imlModel.Images.SetKeyName(20, "focus");
            this.imlModel.Images.SetKeyName(21, "lookaheadpriority");
            this.imlModel.Images.SetKeyName(22, "lookahead");
            this.imlModel.Images.SetKeyName(23, "lowpriority");
            this.imlModel.Images.SetKeyName(24, "completed3");
            this.imlModel.Images.SetKeyName(25, "completed4");
            this.imlModel.Images.SetKeyName(26, "warning");
            this.imlModel.Images.SetKeyName(27, "constrained");
            // 
            // TaskListView
            // 
            this.AllowColumnReorder = true;
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FullRowSelect = true;
            this.GridLines = true;
            this.HideSelection = false;
            this.Size = new System.Drawing.Size(598, 451);
            this.SmallImageList = this.imlModel;
            this.View = System.Windows.Forms.View.Details;
            this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.TaskListView_ColumnClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TaskListView_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TaskListView_MouseDown);
            this.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.TaskListView_ItemSelectionChanged);
            this.ColumnReordered += new System.Windows.Forms.ColumnReorderedEventHandler(this.TaskListView_ColumnReordered);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TaskListView_KeyDown);
            this.MouseLeave += new System.EventHandler(this.TaskListView_MouseLeave);
            this.Click += new System.EventHandler(this.TaskListView_Click);
            this.ResumeLayout(false);

        }
    }
}
