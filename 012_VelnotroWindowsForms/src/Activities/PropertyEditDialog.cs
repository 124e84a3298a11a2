/*
 * Shows one field, percent complete or duration, for each work activity in a grid and turns each
 * accepted cell edit into a queued command without changing the model. The combo box selection
 * decides both the values shown and how typed text is parsed. Apply runs the whole queue in one
 * editor transaction, so the edits commit as a single undoable step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Activities
{
	/// <summary>
	/// Provides spreadsheet style editing of activity data
	/// </summary>
	public partial class PropertyEditDialog : BuilderDialog
	{
		private readonly IProjectEditor editor;
		private readonly IList<IActivity> activities;
		/// <summary>
		/// Edits accepted since the last Apply, in the order typed; nothing reaches the model until
		/// Apply runs them.
		/// </summary>
		private readonly IList<ICommand> commands;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="editor">IProjectEditor</param>
		/// <param name="activities">IList{IActivity}</param>
		public PropertyEditDialog(IProjectEditor editor, IList<IActivity> activities)
		{
			InitializeComponent();
			this.editor = editor;
			this.activities = activities;
			commands = new List<ICommand>();
		}

		private void PropertyEditDialog_Shown(object sender, EventArgs e)
		{
			cboProperty.Items.Add("Percent Complete");
			cboProperty.Items.Add("Duration");

			// Selecting an item raises the selection-change handler, which fills the grid for the
			// first time.
			cboProperty.SelectedItem = "Percent Complete";
		}

		private void DisplayActivities()
		{
			lvwActivities.BeginUpdate();
			lvwActivities.Items.Clear();

			foreach (IActivity activity in activities)
			{
				// Only work activities are listed, and each value is read from the activity
				// itself, so edits still queued are not shown after a redisplay.
				if (activity.Type == ActivityType.Activity)
				{
					string value = string.Empty;

					switch (cboProperty.SelectedItem.ToString())
					{
						case "Percent Complete":
							value = activity.PercentComplete.ToString();
							break;
						case "Duration":
							value = activity.Duration.ToString();
							break;
					}

					var item = new ListViewItem(value);
					item.SubItems.Add(activity.WbsNode.Label);
					item.SubItems.Add(activity.Name);
					// The tag lets the edit handler find the activity behind a row.
					item.Tag = activity;

					lvwActivities.Items.Add(item);
				}
			}

			hdrProperty.Text = cboProperty.SelectedItem.ToString();

			lvwActivities.EndUpdate();
		}

		private void cboProperty_SelectedValueChanged(object sender, EventArgs e)
		{
			DisplayActivities();
		}

		private void lvwActivities_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			if (e.CancelEdit)
			{
				return;
			}

			// A null label means no new text was entered; text that fails to parse cancels the
			// edit, so the cell reverts and nothing is queued.
			if (e.Label != null)
			{
				var activity = (IActivity)lvwActivities.SelectedItems[0].Tag;

				switch (cboProperty.SelectedItem.ToString())
				{
					case "Percent Complete":
						decimal percentComplete;
						if (decimal.TryParse(e.Label, out percentComplete))
						{
							ModifyPercentComplete(activity, percentComplete);
						}
						else
						{
							e.CancelEdit = true;
						}
						break;
					case "Duration":
						int duration;
						if (int.TryParse(e.Label, out duration))
						{
							ModifyDuration(activity, duration);
						}
						else
						{
							e.CancelEdit = true;
						}
						break;
				}

				btnApply.Enabled = commands.Count > 0;
			}

			// Editing then moves down a row: after row 3 of 10, row 4 opens for editing, and the
			// last row ends the chain.
			if (e.Item < lvwActivities.Items.Count - 1)
			{
				lvwActivities.SelectedIndices.Clear();
				lvwActivities.SelectedIndices.Add(e.Item + 1);
				lvwActivities.SelectedItems[0].BeginEdit();
			}
		}

		private void ModifyDuration(IActivity activity, int value)
		{
			commands.Add(new ModifyActivityPropertyCommand(activity, "Duration", value));
		}

		private void ModifyPercentComplete(IActivity activity, decimal value)
		{
			commands.Add(new ModifyActivityProgressCommand(editor.Project, activity, value));
		}

		private void lvwActivities_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2 && lvwActivities.SelectedItems.Count > 0)
			{
				lvwActivities.SelectedItems[0].BeginEdit();
			}

			if (e.Control && (e.KeyCode == Keys.C))
			{
				ListViewHelper.CopyListViewToClipboard(lvwActivities);
			}
		}

		private void btnApply_Click(object sender, EventArgs e)
		{
			// The queued commands run in the order they were typed, inside one transaction. Three
			// edits, for example, commit as one undo step named "Modified 3 activity properties".
			// The queue is then cleared, so a second Apply repeats nothing.
			editor.Begin();
			editor.Transaction.Description = string.Format("Modified {0} activity properties", commands.Count);

			foreach (var command in commands)
			{
				editor.Execute(command);
			}

			editor.Commit();

			commands.Clear();
			btnApply.Enabled = false;
		}

		private void lvwActivities_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			SortListViewByColumn(e.Column);
		}

		private void SortListViewByColumn(int columnIndex)
		{
			// Each click flips the order whatever the column; column 0 holds the edited values and
			// sorts as numbers, the rest as text.
			lvwActivities.Sorting = lvwActivities.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;

			ListViewColumnSorter.SortType sortType;

			switch (columnIndex)
			{
				case 0:
					sortType = ListViewColumnSorter.SortType.Number;
					break;
				default:
					sortType = ListViewColumnSorter.SortType.Text;
					break;
			}

			lvwActivities.ListViewItemSorter = new ListViewColumnSorter(columnIndex, sortType, lvwActivities.Sorting);
		}
	}
}
