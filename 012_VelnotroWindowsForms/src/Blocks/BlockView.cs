/*
 * Shows one block's name, duration and activities, and turns edits to them into editor commands.
 * Initialise must run first: it subscribes to the editor and navigator. After that, a block
 * selection through the navigator fills the panel, and editor commit, undo and redo events refresh
 * or clear it when their commands touch the displayed block. Duration edits are checked against
 * the block's estimated duration before any command runs, and AnalyseTears loops a dialog that can
 * run the optimiser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Helpers;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Windows.Forms.Activities;

namespace Velnotro.Windows.Forms.Blocks
{
	public class BlockView : UserControl
	{
		private IProjectEditor editor;
		private IProjectNavigator navigator;
		/// <summary>
		/// Null while nothing is shown; ClearView resets it and hides the details panel.
		/// </summary>
		private IBlock block;

		private System.ComponentModel.IContainer components;
		private Panel pnlDetails;
		private NumericUpDown nudDuration;
		private Label lblDuration;
		private TextBox txtName;
		private Label lblName;
		private GroupBox grpActivities;
		private ActivityListView activitiesView;

		public BlockView()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Handlers are removed from any earlier editor and navigator before the new ones are
		/// hooked, so calling this twice does not double every refresh; both arguments must be
		/// non-null.
		/// </summary>
		public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
		{
			if (this.editor != null)
			{
				this.editor.AfterCommit -= this.editor_AfterCommitOrRedo;
				this.editor.AfterUndo -= this.editor_AfterUndo;
				this.editor.AfterRedo -= this.editor_AfterCommitOrRedo;
			}
			this.editor = editor;
			editor.AfterCommit += this.editor_AfterCommitOrRedo;
			editor.AfterUndo += this.editor_AfterUndo;
			editor.AfterRedo += this.editor_AfterCommitOrRedo;

			if (this.navigator != null)
			{
				this.navigator.AfterCommit -= this.navigator_AfterCommit;
			}
			this.navigator = navigator;
			navigator.AfterCommit += this.navigator_AfterCommit;
			this.InitialiseControls();
		}



		public void Show(IBlock block)
		{
			this.block = block;
			this.UpdateView();
		}



		/// <summary>
		/// Requires a non-null block; the duration must lie within nudDuration's 0 to 10000 range
		/// or setting Value throws.
		/// </summary>
		private void UpdateView()
		{
			this.txtName.Text = this.block.Name;
			this.nudDuration.Value = this.block.Duration;
			this.grpActivities.Text = string.Format("Activities [{0}]", this.block.Activities.Count);
			this.activitiesView.Show(this.block.Activities);
			this.pnlDetails.Visible = true;
		}

		private void ClearView()
		{
			this.block = null;
			this.txtName.Clear();
			this.nudDuration.Value = 0;
			this.grpActivities.Text = "Activities [0]";
			this.activitiesView.Show(new List<IActivity>());
			this.pnlDetails.Visible = false;
		}

		private void InitialiseControls()
		{
			this.activitiesView.Initialise(editor, navigator);
			this.ClearView();
		}



		#region Event Handling

		/// <summary>
		/// Only SelectBlockCommand changes which block is shown; other navigator commands are
		/// ignored.
		/// </summary>
		private void navigator_AfterCommit(ICommand change)
		{
			if (change is SelectBlockCommand)
			{
				SelectBlockCommand selectBlockCommand = change as SelectBlockCommand;
				this.Show(selectBlockCommand.Block);
			}
		}

		/// <summary>
		/// Commit and redo share this handler because both replay commands in forward order.
		/// </summary>
		private void editor_AfterCommitOrRedo(ITransaction transaction)
		{
			foreach (ICommand command in transaction.Commands)
			{
				this.ApplyChange(command);
			}
		}

		/// <summary>
		/// Commands are reversed last-first; ReverseChange only refreshes for property changes on
		/// the shown block.
		/// </summary>
		private void editor_AfterUndo(ITransaction transaction)
		{
			foreach (ICommand command in transaction.CommandsInReverse)
			{
				this.ReverseChange(command);
			}
		}

		#endregion

		#region Processsing Model Commmands

		/// <summary>
		/// Blocks are compared by reference; once ClearView nulls the block, a later modify command
		/// in the same transaction no longer matches.
		/// </summary>
		private void ApplyChange(ICommand change)
		{
			if (change is RemoveBlockFromModelSequenceCommand)
			{
				RemoveBlockFromModelSequenceCommand removeCommand = change as RemoveBlockFromModelSequenceCommand;
				if (this.block == removeCommand.Block)
				{
					this.ClearView();
				}
			}
			if (change is  ModifyBlockPropertyCommand)
			{
				ModifyBlockPropertyCommand modifyCommand = change as ModifyBlockPropertyCommand;
				if (this.block == modifyCommand.Block)
				{
					this.UpdateView();
				}
			}
		}

		private void ReverseChange(ICommand reverse)
		{
			if (reverse is ModifyBlockPropertyCommand)
			{
				ModifyBlockPropertyCommand modifyCommand = reverse as ModifyBlockPropertyCommand;
				if (this.block == modifyCommand.Block)
				{
					this.UpdateView();
				}
			}

		}

		#endregion

		public void Show(IProjectEditor editor, IBlock block)
		{
			this.editor = editor;
			this.block = block;
			this.UpdateView();
		}

		public IProjectEditor IProjectEditor
		{
			get { return editor; }
		}


		public IBlock Block
		{
			get { return block; }
		}

		public ListView ActivitiesView
		{
			get { return activitiesView; }
		}

		/// <summary>
		/// No command runs when the value is unchanged, so leaving the field without editing adds
		/// nothing for undo. Example: Duration 10, EstimatedDuration 12, user enters 8: the message
		/// appears and the control is reset to 10; entering 15 instead executes a command, whose
		/// commit event then redraws the panel.
		/// </summary>
		private void WriteDuration(int duration)
		{
			if(block.Duration!=duration)
			{
			//check duration is greater than estimated duration
				int estimatedDuration=block.EstimatedDuration();
				if(duration < estimatedDuration)
				{
					System.Windows.Forms.MessageBox.Show(
						String.Format("The duration of a block cannot be shorter than its activity's longest remaining duration ({0} days)",estimatedDuration),"Block Duration",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
					//revert backup
					this.nudDuration.Value=block.Duration;
				}
				else
				{
					editor.Execute(new ModifyBlockPropertyCommand(block,"Duration",duration));				
				}
			}			
		}

		private void WriteName(string name)
		{
			//protect against unecessary commands
			if(block.Name!=name)
			{
				editor.Execute(new ModifyBlockPropertyCommand(block,"Name",name));
			}
		}

		private void txtName_Leave(object sender, EventArgs e)
		{
			this.WriteName(this.txtName.Text);
		}

		private void nudDuration_Leave(object sender, EventArgs e)
		{
			// The decimal is cast to int; nudDuration has no decimal places, so no fraction is
			// lost.
			this.WriteDuration((int)this.nudDuration.Value);
		}

		private void txtName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.WriteName(this.txtName.Text);
			}
		}

		private void nudDuration_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.WriteDuration((int)this.nudDuration.Value);
			}
		}

		/// <summary>
		/// Retry shows the same dialog instance again; OK runs the optimiser over all activities and ends
		/// the loop, and any other result ends it without optimising.
		/// </summary>
		public void AnalyseTears()
		{
			if(block==null)
			{
				return;
			}

			TearAnalysisDialog dialog = new TearAnalysisDialog(editor,block);

			DialogResult result=DialogResult.Retry;

			while(result==DialogResult.Retry)
			{
				result=dialog.ShowDialog(this);
				if (result == DialogResult.OK)
				{
					this.Cursor=Cursors.WaitCursor;
					Optimiser optimiser=new Optimiser();
					optimiser.Optimise(editor,SchedulerMode.All);
					this.Cursor=Cursors.Default;
				}
			}
			dialog.Dispose();
	
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Designer layout; nudDuration accepts whole numbers 0 to 10000, and both inputs write on
		/// Leave and on Return.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlDetails = new System.Windows.Forms.Panel();
			this.nudDuration = new System.Windows.Forms.NumericUpDown();
			this.lblDuration = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.grpActivities = new System.Windows.Forms.GroupBox();
			this.activitiesView = new Velnotro.Windows.Forms.Activities.ActivityListView();
			this.pnlDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDuration)).BeginInit();
			this.grpActivities.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDetails
			// 
			this.pnlDetails.Controls.Add(this.nudDuration);
			this.pnlDetails.Controls.Add(this.lblDuration);
			this.pnlDetails.Controls.Add(this.txtName);
			this.pnlDetails.Controls.Add(this.lblName);
			this.pnlDetails.Controls.Add(this.grpActivities);
			this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDetails.Location = new System.Drawing.Point(0, 0);
			this.pnlDetails.Name = "pnlDetails";
			this.pnlDetails.Size = new System.Drawing.Size(465, 376);
			this.pnlDetails.TabIndex = 30;
			// 
			// nudDuration
			// 
			this.nudDuration.Location = new System.Drawing.Point(79, 34);
			this.nudDuration.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.nudDuration.Name = "nudDuration";
			this.nudDuration.Size = new System.Drawing.Size(86, 20);
			this.nudDuration.TabIndex = 25;
			this.nudDuration.Leave += new System.EventHandler(this.nudDuration_Leave);
			this.nudDuration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudDuration_KeyDown);
			// 
			// lblDuration
			// 
			this.lblDuration.AutoSize = true;
			this.lblDuration.Location = new System.Drawing.Point(9, 36);
			this.lblDuration.Name = "lblDuration";
			this.lblDuration.Size = new System.Drawing.Size(50, 13);
			this.lblDuration.TabIndex = 29;
			this.lblDuration.Text = "Duration:";
			// 
			// txtName
			// 
			this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtName.Location = new System.Drawing.Point(79, 7);
			this.txtName.Name = "txtName";
			this.txtName.ReadOnly = false;
			this.txtName.Size = new System.Drawing.Size(377, 20);
			this.txtName.TabIndex = 24;
			this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
			this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(9, 10);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(38, 13);
			this.lblName.TabIndex = 27;
			this.lblName.Text = "Name:";
			// 
			// grpActivities
			// 
			this.grpActivities.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grpActivities.Controls.Add(this.activitiesView);
			this.grpActivities.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpActivities.Location = new System.Drawing.Point(3, 60);
			this.grpActivities.Name = "grpActivities";
			this.grpActivities.Size = new System.Drawing.Size(453, 313);
			this.grpActivities.TabIndex = 26;
			this.grpActivities.TabStop = false;
			this.grpActivities.Text = "Activities [0]";
			// 
			// activitiesView
			// 
			this.activitiesView.AllowColumnReorder = true;
			this.activitiesView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.activitiesView.FullRowSelect = true;
			this.activitiesView.GridLines = true;
			this.activitiesView.HideSelection = false;
			this.activitiesView.Location = new System.Drawing.Point(9, 19);
			this.activitiesView.Mode = Velnotro.Windows.Helpers.ActivityListViewMode.Selector;
			this.activitiesView.Name = "activitiesView";
			this.activitiesView.ShowItemToolTips = true;
			this.activitiesView.Size = new System.Drawing.Size(438, 286);
			this.activitiesView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.activitiesView.TabIndex = 4;
			this.activitiesView.UseCompatibleStateImageBehavior = false;
			this.activitiesView.View = System.Windows.Forms.View.Details;
			// 
			// BlockView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlDetails);
			this.Name = "BlockView";
			this.Size = new System.Drawing.Size(465, 376);
			this.pnlDetails.ResumeLayout(false);
			this.pnlDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDuration)).EndInit();
			this.grpActivities.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

	}
}
