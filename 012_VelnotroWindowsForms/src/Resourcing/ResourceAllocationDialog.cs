/*
 * Edits or creates one resource allocation on an activity, sending every model change through the
 * project editor as commands. When shown, it records the editor's checkpoint, fills the resource
 * combo with a None entry plus the model's responsible entities, and copies the allocation's
 * values into the controls. Closing with OK either adds a new allocation or issues a property
 * command for each value that changed. Any other close reverts the editor to the recorded
 * checkpoint. A nested dialog can add responsible entities, after which the combo is refilled.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Resourcing;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Resourcing
{
    /// <summary>
    /// The class is not partial, so pctLogo, which InitializeComponent positions, is inherited from
    /// BuilderDialog.
    /// </summary>
    public class ResourceAllocationDialog : BuilderDialog
    {
        #region Fields

        /// <summary>
        /// Supplies the model that fills the combo, and receives every command, transaction and
        /// revert this dialog issues.
        /// </summary>
        private readonly IProjectEditor editor;
        /// <summary>
        /// Editor checkpoint taken in the Shown handler; a non-OK close reverts to it, discarding
        /// anything executed through the editor since then.
        /// </summary>
        private int cancelCheckpoint;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cboResource;
        private System.Windows.Forms.Label lblResource;
        private System.Windows.Forms.Label lblBudgetedEffort;
        private System.Windows.Forms.Label lblActualEffort;
        private System.Windows.Forms.Label lblRemainingEffort;
        private System.Windows.Forms.NumericUpDown nudRemainingEffort;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.NumericUpDown nudActualEffort;
        private System.Windows.Forms.NumericUpDown nudBudgetedEffort;
        private System.Windows.Forms.Button btnAddResponsibility;

        #endregion

        #region Constructor

        /// <summary>
        /// A null resourceAllocation means OK will create a new one; the controls are filled later,
        /// in the Shown handler, not here.
        /// </summary>
        public ResourceAllocationDialog(
            IProjectEditor editor,
            IActivity activity, 
            IResourceAllocation resourceAllocation)
        {
            this.editor = editor;
            Activity = activity;
            ResourceAllocation = resourceAllocation;

            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the resource allocation.
        /// </summary>
        /// <value>The resource allocation.</value>
        public IResourceAllocation ResourceAllocation
        {
            get;
            // The private setter is used only when a new allocation is created on OK, so a caller
            // can read the created allocation after ShowDialog returns.
            private set;
        }
        /// <summary>
        /// Its ResourceAllocations list is the one checked for duplicates, and it is the target of
        /// the add and remove commands.
        /// </summary>
        public IActivity Activity
        {
            get;
            private set;
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// Handles the Leave event of the Input control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Input_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the KeyDown event of the Input control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void Input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Use the event used by leaving the control as all pertinent information
                // is in sender object and no information is in event args.
                Input_Leave(sender, new EventArgs());

                // Suppress default return propogation that may close dialog.
                e.SuppressKeyPress = true;
            }
        }
        
        /// <summary>
        /// Initialises the combo box with available responsibles.
        /// </summary>
        private void InitialiseResponsibleEntityCombo()
        {
            // Clearing first keeps repeated calls, such as after adding an entity, from
            // duplicating items; it also drops the current selection.
            this.cboResource.Items.Clear();
            // Because the combo is Sorted, None takes its place by display text rather than
            // staying first.
            this.cboResource.Items.Add(ResponsibleEntity.None);
            this.cboResource.Items.AddRange(editor.Project.Model.ResponsibleEntities.ToArray());
        }

        /// <summary>
        /// Handles the Shown event of the ResponsibleEntityDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ResponsibleEntityDialog_Shown(object sender, EventArgs e)
        {
            // The checkpoint is taken before anything else, so Cancel restores the editor exactly
            // as it was when the dialog appeared.
            cancelCheckpoint = editor.Checkpoint;

            InitialiseResponsibleEntityCombo();

            // Runs after the combo is filled, because only an item already in Items can become
            // SelectedItem.
            UpdateView();
        }

        /// <summary>
        /// Updates the view.
        /// </summary>
        private void UpdateView()
        {
            // A new allocation keeps the numeric boxes at their designer defaults and shows [New]
            // in the title.
            if (ResourceAllocation == null)
            {
                this.Text = "Resource Allocation Editor - [New]";
                this.cboResource.SelectedItem = ResponsibleEntity.None;
                return;
            }

            this.Text = string.Format("Resource Allocation Editor - [{0}]", ResourceAllocation);
            this.cboResource.SelectedItem = ResourceAllocation.Resource;
            // NumericUpDown rejects values outside its range, which InitializeComponent sets to 0
            // through 1,000,000 with two decimal places.
            this.nudBudgetedEffort.Value = (decimal)ResourceAllocation.BudgetedEffort;
            this.nudActualEffort.Value = (decimal)ResourceAllocation.ActualEffort;
            this.nudRemainingEffort.Value = (decimal)ResourceAllocation.RemainingEffort;
        }

        /// <summary>
        /// Handles the FormClosing event of the ResponsibleEntityDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void ResponsibleEntityDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The values are read before the result is checked; responsible is null when the
            // selection is not an IResponsibleEntity.
            var responsible = this.cboResource.SelectedItem as IResponsibleEntity;
            double budgetedEffort = (double)this.nudBudgetedEffort.Value;
            double actualEffort = (double) this.nudActualEffort.Value;
            double remainingEffort = (double)this.nudRemainingEffort.Value;

            if (this.DialogResult == DialogResult.OK)
            {
                if (ResourceAllocation == null)
                {
                    // A new allocation is added only if no entry in the activity matches the
                    // chosen resource; otherwise a warning is shown and the dialog still closes.
                    if (ResourceIsUnique(responsible))
                    {
                        ResourceAllocation = new ResourceAllocation()
                            { 
                                Resource = responsible, 
                                BudgetedEffort = budgetedEffort,
                                ActualEffort = actualEffort,
                                RemainingEffort = remainingEffort
                            };
                        this.editor.Execute(new AddResourceToActivityCommand(Activity, ResourceAllocation));
                    }
                    else
                    {
                        MessageBox.Show(string.Format("This resource allocation will not be updated as doing so would result in a duplicate."),
                                 "Duplicate Resource Allocation",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // The change goes ahead when either the chosen resource or the allocation's
                    // current resource is absent from the activity's allocations.
                    if (!ResourceAllocation.Resource.Equals(responsible))
                    {
                        if (ResourceIsUnique(responsible) || ResourceIsUnique(ResourceAllocation.Resource))
                        {
                            // Begin and Commit group the three commands into one described
                            // transaction. The allocation is removed before its Resource changes
                            // and re-added afterwards, so the list never holds it while that
                            // property is altered.
                            this.editor.Begin();
                            this.editor.Transaction.Description = string.Format(
                                "Modified Allocated Resource from '{0}' to '{1}'", ResourceAllocation.Resource, responsible);

                            this.editor.Execute(new RemoveResourceFromActivityCommand(
                                Activity, ResourceAllocation));
                            this.editor.Execute(new ModifyResourceAllocationPropertyCommand(
                                Activity, ResourceAllocation, "Resource", responsible));
                            this.editor.Execute(new AddResourceToActivityCommand(
                                Activity, ResourceAllocation));

                            this.editor.Commit();
                        }
                        else
                        {
                            MessageBox.Show(string.Format("This resource allocation will not be updated as doing so would result in a duplicate."),
                                 "Duplicate Resource Allocation",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                        }
                    }

                    // Each effort is compared to its control value and issued as its own command
                    // outside the transaction. This happens even if a resource change was refused.
                    // For example, a model value of 10 and a box showing 10.00 convert equal, so
                    // no command; 12.5 produces one.
                    if (!ResourceAllocation.BudgetedEffort.Equals(budgetedEffort))
                    {
                        this.editor.Execute(new ModifyResourceAllocationPropertyCommand(
                            this.Activity, this.ResourceAllocation, "BudgetedEffort", budgetedEffort));
                    }
                    if (!ResourceAllocation.ActualEffort.Equals(actualEffort))
                    {
                        this.editor.Execute(new ModifyResourceAllocationPropertyCommand(
                            this.Activity, this.ResourceAllocation, "ActualEffort", actualEffort));
                    }
                    if (!ResourceAllocation.RemainingEffort.Equals(remainingEffort))
                    {
                        this.editor.Execute(new ModifyResourceAllocationPropertyCommand(
                            this.Activity, this.ResourceAllocation, "RemainingEffort", remainingEffort));
                    }

                }
            }
            else
            {
                // Reached for every result other than OK, including closing the window's title
                // bar, so any such close discards changes.
                this.editor.Revert(cancelCheckpoint);
                // Discard any changes.
            }
        }

        /// <summary>
        /// Determines whether the specified resource is unique.
        /// </summary>
        /// <param name="resource">The resource.</param>
        /// <returns>
        ///   <c>true</c> if the specified resource is unique; otherwise, <c>false</c>.
        /// </returns>
        private bool ResourceIsUnique(IResponsibleEntity resource)
        {
            // The ResourceAllocations collection's Contains decides what counts as a match for the
            // resource; true means nothing matched.
            return !this.Activity.ResourceAllocations.Contains(resource);
        }

        private void btnAddResponsibileEntity_Click(object sender, EventArgs e)
        {
            // The nested dialog works on the same editor, so its changes also fall under this
            // dialog's cancel checkpoint.
            Responsibilities.ResponsibleEntityDialog rd =
                new Windows.Forms.Responsibilities.ResponsibleEntityDialog(this.editor, null); 

            DialogResult dr = rd.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            rd.Dispose();

            if (dr == DialogResult.OK)
            {
                // The combo is rebuilt only on OK, which makes a new entity selectable but clears
                // the user's current selection.
                this.InitialiseResponsibleEntityCombo();
            }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboResource = new System.Windows.Forms.ComboBox();
            this.lblResource = new System.Windows.Forms.Label();
            this.lblBudgetedEffort = new System.Windows.Forms.Label();
            this.lblActualEffort = new System.Windows.Forms.Label();
            this.lblRemainingEffort = new System.Windows.Forms.Label();
            this.nudRemainingEffort = new System.Windows.Forms.NumericUpDown();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.nudActualEffort = new System.Windows.Forms.NumericUpDown();
            this.nudBudgetedEffort = new System.Windows.Forms.NumericUpDown();
            this.btnAddResponsibility = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRemainingEffort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActualEffort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBudgetedEffort)).BeginInit();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(1, 123);
            // 
            // cboResource
            // 
            this.cboResource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboResource.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboResource.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboResource.BackColor = System.Drawing.SystemColors.Window;
            this.cboResource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResource.FormattingEnabled = true;
            this.cboResource.Location = new System.Drawing.Point(106, 12);
            this.cboResource.Name = "cboResource";
            this.cboResource.Size = new System.Drawing.Size(211, 21);
            this.cboResource.Sorted = true;
            this.cboResource.TabIndex = 0;
            this.cboResource.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Input_KeyDown);
            this.cboResource.Leave += new System.EventHandler(this.Input_Leave);
            // 
            // lblResource
            // 
            this.lblResource.Location = new System.Drawing.Point(4, 11);
            this.lblResource.Name = "lblResource";
            this.lblResource.Size = new System.Drawing.Size(92, 20);
            this.lblResource.TabIndex = 9;
            this.lblResource.Text = "Resource";
            this.lblResource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBudgetedEffort
            // 
            this.lblBudgetedEffort.Location = new System.Drawing.Point(4, 37);
            this.lblBudgetedEffort.Name = "lblBudgetedEffort";
            this.lblBudgetedEffort.Size = new System.Drawing.Size(92, 20);
            this.lblBudgetedEffort.TabIndex = 10;
            this.lblBudgetedEffort.Text = "Budgeted Effort";
            this.lblBudgetedEffort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActualEffort
            // 
            this.lblActualEffort.Location = new System.Drawing.Point(4, 63);
            this.lblActualEffort.Name = "lblActualEffort";
            this.lblActualEffort.Size = new System.Drawing.Size(86, 20);
            this.lblActualEffort.TabIndex = 12;
            this.lblActualEffort.Text = "Actual Effort";
            this.lblActualEffort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRemainingEffort
            // 
            this.lblRemainingEffort.Location = new System.Drawing.Point(4, 89);
            this.lblRemainingEffort.Name = "lblRemainingEffort";
            this.lblRemainingEffort.Size = new System.Drawing.Size(86, 20);
            this.lblRemainingEffort.TabIndex = 14;
            this.lblRemainingEffort.Text = "Remaining Effort";
            this.lblRemainingEffort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudRemainingEffort
            // 
            this.nudRemainingEffort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudRemainingEffort.BackColor = System.Drawing.SystemColors.Window;
            this.nudRemainingEffort.DecimalPlaces = 2;
            this.nudRemainingEffort.Location = new System.Drawing.Point(106, 91);
            this.nudRemainingEffort.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudRemainingEffort.Name = "nudRemainingEffort";
            this.nudRemainingEffort.Size = new System.Drawing.Size(242, 20);
            this.nudRemainingEffort.TabIndex = 3;
            this.nudRemainingEffort.ThousandsSeparator = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(268, 141);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(182, 141);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // nudActualEffort
            // 
            this.nudActualEffort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudActualEffort.BackColor = System.Drawing.SystemColors.Window;
            this.nudActualEffort.DecimalPlaces = 2;
            this.nudActualEffort.Location = new System.Drawing.Point(106, 65);
            this.nudActualEffort.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudActualEffort.Name = "nudActualEffort";
            this.nudActualEffort.Size = new System.Drawing.Size(242, 20);
            this.nudActualEffort.TabIndex = 3;
            this.nudActualEffort.ThousandsSeparator = true;
            // 
            // nudBudgetedEffort
            // 
            this.nudBudgetedEffort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudBudgetedEffort.BackColor = System.Drawing.SystemColors.Window;
            this.nudBudgetedEffort.DecimalPlaces = 2;
            this.nudBudgetedEffort.Location = new System.Drawing.Point(106, 39);
            this.nudBudgetedEffort.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudBudgetedEffort.Name = "nudBudgetedEffort";
            this.nudBudgetedEffort.Size = new System.Drawing.Size(242, 20);
            this.nudBudgetedEffort.TabIndex = 3;
            this.nudBudgetedEffort.ThousandsSeparator = true;
            // 
            // btnAddResponsibility
            // 
            this.btnAddResponsibility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddResponsibility.Location = new System.Drawing.Point(323, 13);
            this.btnAddResponsibility.Name = "btnAddResponsibility";
            this.btnAddResponsibility.Size = new System.Drawing.Size(25, 21);
            this.btnAddResponsibility.TabIndex = 19;
            this.btnAddResponsibility.Text = "...";
            this.btnAddResponsibility.UseVisualStyleBackColor = true;
            this.btnAddResponsibility.Click += new System.EventHandler(this.btnAddResponsibileEntity_Click);
            // 
            // ResourceAllocationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 171);
            this.Controls.Add(this.btnAddResponsibility);
            this.Controls.Add(this.cboResource);
            this.Controls.Add(this.nudRemainingEffort);
            this.Controls.Add(this.nudBudgetedEffort);
            this.Controls.Add(this.nudActualEffort);
            this.Controls.Add(this.lblResource);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblBudgetedEffort);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblActualEffort);
            this.Controls.Add(this.lblRemainingEffort);
            this.Name = "ResourceAllocationDialog";
            this.Text = "Resource Allocation Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ResponsibleEntityDialog_FormClosing);
            this.Shown += new System.EventHandler(this.ResponsibleEntityDialog_Shown);
            this.Controls.SetChildIndex(this.lblRemainingEffort, 0);
            this.Controls.SetChildIndex(this.lblActualEffort, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblBudgetedEffort, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblResource, 0);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.nudActualEffort, 0);
            this.Controls.SetChildIndex(this.nudBudgetedEffort, 0);
            this.Controls.SetChildIndex(this.nudRemainingEffort, 0);
            this.Controls.SetChildIndex(this.cboResource, 0);
            this.Controls.SetChildIndex(this.btnAddResponsibility, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRemainingEffort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActualEffort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBudgetedEffort)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
