/*
 * Shows the model's blocks as tiles: name, classification, duration and activities, read again
 * from the model after every change. Selecting a tile tells the navigator, so the block view
 * shows that block.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Sequencing;

namespace Velnotro.Windows.Forms.Blocks
{
    /// <summary>
    /// A ListView that rebuilds its rows from the project's ModelSequence.Blocks when Initialise
    /// runs and after each commit, undo or redo, keeping the same block selected across a rebuild.
    /// Each row's Tag holds its block. The updating flag separates rebuilds from user clicks, so a
    /// rebuild's own selection changes are not sent to the navigator as a SelectBlockCommand.
    /// </summary>
    public class BlockListView : ListView
    {
        private IProjectEditor editor;
        private IProjectNavigator navigator;
        /// <summary>
        /// Set while UpdateView rebuilds the rows, so the selection changes the rebuild causes are
        /// not sent on.
        /// </summary>
        private bool updating;

        public BlockListView()
        {
            Columns.Add("Name", 200);
            Columns.Add("Classification", 100);
            Columns.Add("Duration", 100);
            Columns.Add("Activities", 400);
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            Disconnect();
            this.editor = editor;
            this.navigator = navigator;

            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;

            // FindForm needs the control to be on a form already; closing that form removes the
            // editor handlers.
            FindForm().FormClosed += BlockListView_FormClosed;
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

        private void BlockListView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Disconnect();
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            UpdateView();
        }

        /// <summary>
        /// A block without a duration of its own lasts as long as its longest remaining activity.
        /// </summary>
        private void UpdateView()
        {
            // The selected block is remembered by reference and selected again below if the same
            // object is still in the sequence.
            object selected = SelectedItems.Count == 0 ? null : SelectedItems[0].Tag;

            updating = true;
            BeginUpdate();
            Items.Clear();
            foreach (IBlock block in editor.Project.ModelSequence.Blocks)
            {
                var names = new List<string>();
                foreach (IActivity activity in block.Activities)
                {
                    names.Add(activity.Name);
                }

                // A Duration of 0 means the block has none of its own: 0 with an EstimatedDuration
                // of 5 shows "5 days", while a Duration of 3 shows "3 days".
                int duration = block.Duration == 0 ? block.EstimatedDuration() : block.Duration;
                var item = new ListViewItem(block.Name);
                item.SubItems.Add(block.Classification.ToString());
                item.SubItems.Add(string.Format("{0} days", duration));
                // A block with no activities gets an empty cell.
                item.SubItems.Add(string.Join(", ", names.ToArray()));
                item.Tag = block;
                item.Selected = block == selected;
                Items.Add(item);
            }
            EndUpdate();
            updating = false;
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Deselecting sends nothing; a selection is sent only outside a rebuild and only when
            // a navigator is set.
            if (!updating && SelectedItems.Count > 0 && navigator != null)
            {
                navigator.Execute(new SelectBlockCommand((IBlock)SelectedItems[0].Tag));
            }
        }
    }
}
