/*
 * Shows the project's stages as a list that changes only in response to editor events. Add, Edit
 * and Remove run stage commands through the editor and touch no items; the commit, undo and redo
 * handlers then add, remove or refresh rows, using a map from stage to row. Show wires those
 * handlers and fills the list, and closing the host form unhooks them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Activities
{
	/// <summary>
	/// Lists all the stages in a project 
	/// </summary>
	public partial class StageListView : ListView
	{
		private IProjectEditor editor;
		/// <summary>
		/// One entry per displayed stage; adding a stage twice throws and removing one that is
		/// absent throws, so the map must stay in step with Items.
		/// </summary>
		private Dictionary<Stage, StageListViewItem> stageToStageListViewItemMap;
		private NamedTypeCollection<Stage> stages;

		/// <summary>
		/// Default constructor
		/// </summary>
		public StageListView()
		{
			InitializeComponent();
			mnuAdd.Click += mnuAdd_Click;
			mnuEdit.Click += mnuEdit_Click;
			mnuRemove.Click += mnuRemove_Click;
			ImageLoader.LoadImages(this, imlCrud);
		}

		/// <summary>
		/// Displays the stage list
		/// </summary>
		/// <param name="editor">IProjectEditor</param>
		public void Show(IProjectEditor editor)
		{
			this.editor = editor;
			stages = editor.Project.Model.Stages;

			// Show needs the control to already sit on a form, since FindForm is used to hook the
			// close event.
			FindForm().FormClosed += StageListView_FormClosed;
			// Showing again, as the settings view's Refresh does, must not subscribe twice.
			StageListView_FormClosed(this, null);
			editor.AfterCommit += editor_AfterCommitOrRedo;
			editor.AfterUndo += editor_AfterUndo;
			editor.AfterRedo += editor_AfterCommitOrRedo;

			// Items and the map are rebuilt together so that they start in step.
			Items.Clear();
			stageToStageListViewItemMap = new Dictionary<Stage, StageListViewItem>();

			foreach (var stage in stages)
			{
				AddItem(stage);
			}
		}

		private void StageListView_FormClosed(object sender, FormClosedEventArgs e)
		{
			editor.AfterCommit -= editor_AfterCommitOrRedo;
			editor.AfterUndo -= editor_AfterUndo;
			editor.AfterRedo -= editor_AfterCommitOrRedo;
		}

		private void AddItem(Stage stage)
		{
			var listViewItem = new StageListViewItem(stage);
			Items.Add(listViewItem);
			stageToStageListViewItemMap.Add(stage, listViewItem);
		}

		private void RemoveItem(Stage stage)
		{
			var listViewItem = stageToStageListViewItemMap[stage];
			Items.Remove(listViewItem);
			stageToStageListViewItemMap.Remove(stage);
		}

		private void mnuRemove_Click(object sender, EventArgs e)
		{
			Remove();
		}

		/// <summary>
		/// Removes the selected stage
		/// </summary>
		public void Remove()
		{
			// Selected stages are copied first, then each is removed by name through its own
			// command.
			var lstStage = new List<IStage>();
			
			foreach (StageListViewItem listViewItem in SelectedItems)
			{
				lstStage.Add(listViewItem.Stage);
			}

			foreach (var stage in lstStage)
			{
				editor.Execute(new RemoveNamedTypeFromCollectionCommand<Stage>(stages, stage.Name));
			}
		}

		private void mnuAdd_Click(object sender, EventArgs e)
		{
			Add();
		}

		/// <summary>
		/// Creates a new stage
		/// </summary>
		public void Add()
		{
			using (var dialog = new RenameDialog("Add Stage", "New Stage"))
			{
				DialogResult result = dialog.ShowDialog(FindForm());

				if (result == DialogResult.OK)
				{
					// The row for the new stage is added by the editor event handlers, not here.
					editor.Execute(new AddNamedTypeToCollectionCommand<Stage>(stages, dialog.Rename));
				}
			}
		}

		private void mnuEdit_Click(object sender, EventArgs e)
		{
			Edit();
		}

		/// <summary>
		/// Edits the current stage
		/// </summary>
		public void Edit()
		{
			if (SelectedItems.Count == 0)
			{
				return;
			}

			var listViewItem = (StageListViewItem)SelectedItems[0];
			using (var dialog = new RenameDialog("Rename Stage", listViewItem.Stage.Name))
			{
				DialogResult result = dialog.ShowDialog(FindForm());

				if (result == DialogResult.OK)
				{
					// The command is given the old and the new name; the row's text is refreshed later
					// from the stage itself.
					editor.Execute(new RenameNamedTypeInCollectionCommand<Stage>(stages, listViewItem.Stage.Name, dialog.Rename));
				}
			}
		}

		private void editor_AfterCommitOrRedo(ITransaction transaction)
		{
			foreach (var change in transaction.Commands)
			{
				ApplyChange(change);
			}
		}

		private void editor_AfterUndo(ITransaction transaction)
		{
			// Undo walks the commands backwards and inverts each: an add removes its row and a
			// remove restores it. Order matters. If one transaction added and then removed a
			// stage, reverse order re-adds the row before removing it, whereas forward order would
			// try to remove a row not present and throw.
			foreach (ICommand reverse in transaction.CommandsInReverse)
			{
				ReverseChange(reverse);
			}
		}

		private void ApplyChange(ICommand change)
		{
			// The three type checks are independent; commands of other types are ignored.
			if (change is AddNamedTypeToCollectionCommand<Stage>)
			{
				var command = change as AddNamedTypeToCollectionCommand<Stage>;
				AddItem(command.Item);
			}

			if (change is RemoveNamedTypeFromCollectionCommand<Stage>)
			{
				var command = change as RemoveNamedTypeFromCollectionCommand<Stage>;
				RemoveItem(command.Item);
			}

			if (change is RenameNamedTypeInCollectionCommand<Stage>)
			{
				var command = change as RenameNamedTypeInCollectionCommand<Stage>;

				// Renames of stages without a row are skipped rather than throwing.
				if (stageToStageListViewItemMap.ContainsKey(command.Item))
				{
					stageToStageListViewItemMap[command.Item].Refresh();
				}
			}
		}

		private void ReverseChange(ICommand reverse)
		{
			if (reverse is AddNamedTypeToCollectionCommand<Stage>)
			{
				var command = reverse as AddNamedTypeToCollectionCommand<Stage>;
				RemoveItem(command.Item);
			}

			if (reverse is RemoveNamedTypeFromCollectionCommand<Stage>)
			{
				var command = reverse as RemoveNamedTypeFromCollectionCommand<Stage>;
				AddItem(command.Item);
			}

			if (reverse is RenameNamedTypeInCollectionCommand<Stage>)
			{
				var command = reverse as RenameNamedTypeInCollectionCommand<Stage>;

				if (stageToStageListViewItemMap.ContainsKey(command.Item))
				{
					stageToStageListViewItemMap[command.Item].Refresh();
				}
			}
		}

		private void StageListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			SortListViewByColumn(e.Column);
		}

		private void SortListViewByColumn(int columnIndex)
		{
			// Each click toggles the order; columns 1 and 2 sort as numbers and every other
			// column, including Name at 0, as text.
			Sorting = Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

			ListViewColumnSorter.SortType sortType;

			switch (columnIndex)
			{
				case 1:
				case 2:
					sortType = ListViewColumnSorter.SortType.Number;
					break;
				default:
					sortType = ListViewColumnSorter.SortType.Text;
					break;
			}

			ListViewItemSorter = new ListViewColumnSorter(columnIndex, sortType, Sorting);
		}

		private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			// Edit and Remove need a selection; Add is always offered.
			mnuEdit.Visible = SelectedItems.Count > 0;
			mnuRemove.Visible = SelectedItems.Count > 0;
		}

		private void StageListView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && (e.KeyCode == Keys.C))
			{
				ListViewHelper.CopyListViewToClipboard(this);
			}
		}
	}
}
