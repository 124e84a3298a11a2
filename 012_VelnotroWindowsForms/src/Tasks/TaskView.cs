/*
 * Fills a stack of titled detail lists, under a bold heading, from one task's requirements,
 * outputs, constraints, reasons for failure and notes. Initialise moves the editor subscription to
 * the given editor and stores the task. After that, each commit, undo or redo on that editor, and
 * each Refresh, runs UpdateView, which empties and refills all five lists. Each row keeps its
 * model object in Tag, and a list's selection handler passes that object, or null, to the matching
 * Selected...Changed event.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// Shows one task: its requirements, outputs, constraints, reasons for failure and notes, each
    /// in a list that tells which of its items is selected. The lists follow the editor's changes.
    /// </summary>
    public class TaskView : UserControl
    {
        /// <summary>
        /// The argument is the Tag of the selected row (a requirement, deliverable, constraint,
        /// reason or note), or null when the list has no selection.
        /// </summary>
        public delegate void SelectedItemEventHandler(object selectedItem);

        public event SelectedItemEventHandler SelectedRequirementChanged;
        public event SelectedItemEventHandler SelectedDeliverableChanged;
        public event SelectedItemEventHandler SelectedConstraintChanged;
        public event SelectedItemEventHandler SelectedReasonChanged;
        public event SelectedItemEventHandler SelectedNoteChanged;

        /// <summary>
        /// Kept so that the next Initialise can unsubscribe from it. Without that, a replaced
        /// editor would go on redrawing this view.
        /// </summary>
        private IProjectEditor editor;
        /// <summary>
        /// Null leaves the heading blank and all lists empty.
        /// </summary>
        private Task task;
        private readonly Label lblTask;
        private readonly ListView lvwRequirements;
        private readonly ListView lvwDeliverables;
        private readonly ListView lvwConstraints;
        private readonly ListView lvwReasons;
        private readonly ListView lvwNotes;

        public TaskView()
        {
            // Docked to the top in reverse order, so the task heads the view and notes come last.
            lvwNotes = AddList("Notes", delegate(object item) { if (SelectedNoteChanged != null) SelectedNoteChanged(item); }, "Written On", "Written By", "Text");
            // Each delegate reads its event when the selection changes, not when it is built, so
            // handlers added after construction still get called.
            lvwReasons = AddList("Reasons for Failure", delegate(object item) { if (SelectedReasonChanged != null) SelectedReasonChanged(item); }, "Type", "Explanation", "Action", "Given On");
            lvwConstraints = AddList("Constraints", delegate(object item) { if (SelectedConstraintChanged != null) SelectedConstraintChanged(item); }, "Type", "Description", "Applied On", "Removed", "Work At Risk");
            lvwDeliverables = AddList("Outputs", delegate(object item) { if (SelectedDeliverableChanged != null) SelectedDeliverableChanged(item); }, "Information", "Status");
            lvwRequirements = AddList("Requirements", delegate(object item) { if (SelectedRequirementChanged != null) SelectedRequirementChanged(item); }, "Information", "Status", "Tear");
            lblTask = new Label();
            lblTask.Dock = DockStyle.Top;
            lblTask.Height = 24;
            // The bold font is made from this control's Font at construction; a later change to
            // that Font does not reach the label.
            lblTask.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            Controls.Add(lblTask);
        }

        public bool Editable { get; set; }

        /// <summary>
        /// Shows the task, or nothing for a null task.
        /// </summary>
        public void Initialise(IProjectEditor editor, IProjectNavigator navigator, Task task, bool isDraft)
        {
            // Unsubscribing before subscribing keeps handlers from piling up when Initialise is
            // called more than once, even with the same editor.
            if (this.editor != null)
            {
                this.editor.AfterCommit -= editor_AfterChange;
                this.editor.AfterUndo -= editor_AfterChange;
                this.editor.AfterRedo -= editor_AfterChange;
            }
            this.editor = editor;
            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;
            this.task = task;
            UpdateView();
        }

        public override void Refresh()
        {
            UpdateView();
            base.Refresh();
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            UpdateView();
        }

        private void UpdateView()
        {
            // The heading is the activity's WBS label, a space, then the task name; a label "1.2"
            // and name "Pour slab" give "1.2 Pour slab".
            lblTask.Text = task == null ? string.Empty : string.Format("{0} {1}", task.Activity.WbsNode.Label, task.Name);
            // The lists are cleared before the null check so that a null task shows nothing rather
            // than the previous task's rows.
            lvwRequirements.Items.Clear();
            lvwDeliverables.Items.Clear();
            lvwConstraints.Items.Clear();
            lvwReasons.Items.Clear();
            lvwNotes.Items.Clear();
            if (task == null)
            {
                return;
            }
            foreach (IRequirement requirement in task.Requirements)
            {
                // The last cell shows WhyTear only when Tear is set; otherwise it is left blank.
                AddItem(lvwRequirements, requirement, requirement.Information.Name, requirement.Status.ToString(), requirement.Tear ? requirement.WhyTear : string.Empty);
            }
            foreach (IDeliverable deliverable in task.Deliverables)
            {
                AddItem(lvwDeliverables, deliverable, deliverable.Information.Name, deliverable.Status.ToString());
            }
            foreach (IConstraint constraint in task.Constraints)
            {
                // Convert.ToString gives an empty string for a null value, where ToString would
                // throw. The removal date appears only when IsRemoved is set, and the risk reason
                // only when WorkAtRisk is set.
                AddItem(lvwConstraints, constraint, Convert.ToString(constraint.Type), constraint.Description, ProjectWriter.FormatDate(constraint.WhenApplied),
                    constraint.IsRemoved ? ProjectWriter.FormatDate(constraint.WhenRemoved) : string.Empty, constraint.WorkAtRisk ? constraint.WhyWorkAtRisk : string.Empty);
            }
            foreach (IReason reason in task.ReasonsForFailure)
            {
                AddItem(lvwReasons, reason, Convert.ToString(reason.Type), reason.Explanation, reason.Action, ProjectWriter.FormatDate(reason.WhenGiven));
            }
            foreach (INote note in task.Notes)
            {
                // The format gives a two-digit day, the current culture's abbreviated month, a
                // four-digit year and a 24-hour time.
                AddItem(lvwNotes, note, note.WrittenOn.ToString("dd MMM yyyy HH:mm"), note.WrittenBy, note.Text);
            }
        }

        /// <summary>
        /// The first text becomes the row text and the rest become sub-items in column order; fewer
        /// texts than columns leave the trailing cells blank.
        /// </summary>
        private static void AddItem(ListView listView, object item, params string[] texts)
        {
            ListViewItem listViewItem = new ListViewItem(texts);
            // The list's SelectedIndexChanged handler reads this Tag back when it raises the
            // selection events.
            listViewItem.Tag = item;
            listView.Items.Add(listViewItem);
        }

        /// <summary>
        /// Adds a titled list that reports its selected item, or null when none is selected.
        /// </summary>
        private ListView AddList(string title, SelectedItemEventHandler selectedItemChanged, params string[] columns)
        {
            ListView listView = new ListView();
            // The list fills its group box, whose fixed height sets how tall each section is.
            listView.Dock = DockStyle.Fill;
            listView.View = View.Details;
            listView.FullRowSelect = true;
            // With HideSelection off, the selected row stays highlighted after focus moves to
            // another list.
            listView.HideSelection = false;
            // Single selection means SelectedItems[0] is the whole selection, so exactly one
            // object or null is reported.
            listView.MultiSelect = false;
            foreach (string column in columns)
            {
                // Each column is 120 pixels wide, whatever its title.
                listView.Columns.Add(column, 120);
            }
            // The delegate captures this list and its handler. Changing from one row to another
            // may fire it once with null as the old row is deselected, then again with the new
            // row.
            listView.SelectedIndexChanged += delegate
            {
                selectedItemChanged(listView.SelectedItems.Count == 0 ? null : listView.SelectedItems[0].Tag);
            };

            GroupBox groupBox = new GroupBox();
            groupBox.Text = title;
            groupBox.Dock = DockStyle.Top;
            // Each group box is docked to the top and given the same height.
            groupBox.Height = 110;
            groupBox.Controls.Add(listView);
            Controls.Add(groupBox);
            return listView;
        }
    }
}
