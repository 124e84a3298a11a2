namespace Velnotro.Windows.Forms.Tasks
{
    partial class ConstraintDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private readonly System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblExplanation;
        private System.Windows.Forms.Label lblConstraintType;
        private System.Windows.Forms.TextBox txtWhenApplied;
        private System.Windows.Forms.Label lblWhenGiven;
        private System.Windows.Forms.DateTimePicker dtpRemovedOn;
        private System.Windows.Forms.Label lblRemovedOn;
        private System.Windows.Forms.TextBox txtHowRemoved;
        private System.Windows.Forms.Label lblHowRemoved;
        private System.Windows.Forms.CheckBox chkIsRemoved;
        private System.Windows.Forms.DateTimePicker dtpWhenToBeRemoved;
        private System.Windows.Forms.Label lblWhenToBeRemoved;
        private System.Windows.Forms.GroupBox grpRemoval;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.CheckBox chkRemoveAutomatically;
        private System.Windows.Forms.GroupBox grpWorkAtRisk;
        private System.Windows.Forms.CheckBox chkWorkAtRisk;
        private System.Windows.Forms.TextBox txtWhyWorkAtRisk;
        private System.Windows.Forms.Label lblWhyWorkAtRisk;
        private System.Windows.Forms.Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblExplanation = new System.Windows.Forms.Label();
            this.lblConstraintType = new System.Windows.Forms.Label();
            this.txtWhenApplied = new System.Windows.Forms.TextBox();
            this.lblWhenGiven = new System.Windows.Forms.Label();
            this.dtpRemovedOn = new System.Windows.Forms.DateTimePicker();
            this.lblRemovedOn = new System.Windows.Forms.Label();
            this.txtHowRemoved = new System.Windows.Forms.TextBox();
            this.lblHowRemoved = new System.Windows.Forms.Label();
            this.chkIsRemoved = new System.Windows.Forms.CheckBox();
            this.dtpWhenToBeRemoved = new System.Windows.Forms.DateTimePicker();
            this.lblWhenToBeRemoved = new System.Windows.Forms.Label();
            this.grpRemoval = new System.Windows.Forms.GroupBox();
            this.chkRemoveAutomatically = new System.Windows.Forms.CheckBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.grpWorkAtRisk = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkWorkAtRisk = new System.Windows.Forms.CheckBox();
            this.txtWhyWorkAtRisk = new System.Windows.Forms.TextBox();
            this.lblWhyWorkAtRisk = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.grpRemoval.SuspendLayout();
            this.grpWorkAtRisk.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(426, 318);
            this.btnCancel.TabIndex = 11;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(331, 319);
            this.btnOk.TabIndex = 10;
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(0, 310);
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.Location = new System.Drawing.Point(102, 42);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(410, 21);
            this.txtDescription.TabIndex = 1;
            // 
            // lblExplanation
            // 
            this.lblExplanation.AutoSize = true;
            this.lblExplanation.Location = new System.Drawing.Point(10, 44);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(76, 13);
            this.lblExplanation.TabIndex = 11;
            this.lblExplanation.Text = "Description:";
            // 
            // lblConstraintType
            // 
            this.lblConstraintType.AutoSize = true;
            this.lblConstraintType.Location = new System.Drawing.Point(10, 14);
            this.lblConstraintType.Name = "lblConstraintType";
            this.lblConstraintType.Size = new System.Drawing.Size(40, 13);
            this.lblConstraintType.TabIndex = 14;
            this.lblConstraintType.Text = "Type:";
            // 
            // txtWhenApplied
            // 
            this.txtWhenApplied.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWhenApplied.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.txtWhenApplied.Location = new System.Drawing.Point(102, 70);
            this.txtWhenApplied.Name = "txtWhenApplied";
            this.txtWhenApplied.ReadOnly = true;
            this.txtWhenApplied.Size = new System.Drawing.Size(198, 21);
            this.txtWhenApplied.TabIndex = 3;
            // 
            // lblWhenGiven
            // 
            this.lblWhenGiven.AutoSize = true;
            this.lblWhenGiven.Location = new System.Drawing.Point(10, 72);
            this.lblWhenGiven.Name = "lblWhenGiven";
            this.lblWhenGiven.Size = new System.Drawing.Size(86, 13);
            this.lblWhenGiven.TabIndex = 15;
            this.lblWhenGiven.Text = "Identified On:";
            // 
            // dtpRemovedOn
            // 
            this.dtpRemovedOn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpRemovedOn.BackColor = System.Drawing.SystemColors.Window;
            this.dtpRemovedOn.Checked = false;
            this.dtpRemovedOn.CustomFormat = "dd MMM yyyy";
            this.dtpRemovedOn.Enabled = false;
            this.dtpRemovedOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRemovedOn.Location = new System.Drawing.Point(97, 51);
            this.dtpRemovedOn.Name = "dtpRemovedOn";
            this.dtpRemovedOn.Size = new System.Drawing.Size(105, 21);
            this.dtpRemovedOn.TabIndex = 8;
            // 
            // lblRemovedOn
            // 
            this.lblRemovedOn.AutoSize = true;
            this.lblRemovedOn.Location = new System.Drawing.Point(13, 55);
            this.lblRemovedOn.Name = "lblRemovedOn";
            this.lblRemovedOn.Size = new System.Drawing.Size(47, 13);
            this.lblRemovedOn.TabIndex = 15;
            this.lblRemovedOn.Text = "Actual:";
            // 
            // txtHowRemoved
            // 
            this.txtHowRemoved.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHowRemoved.BackColor = System.Drawing.SystemColors.Window;
            this.txtHowRemoved.Location = new System.Drawing.Point(97, 78);
            this.txtHowRemoved.Name = "txtHowRemoved";
            this.txtHowRemoved.Size = new System.Drawing.Size(412, 21);
            this.txtHowRemoved.TabIndex = 9;
            // 
            // lblHowRemoved
            // 
            this.lblHowRemoved.AutoSize = true;
            this.lblHowRemoved.Location = new System.Drawing.Point(13, 82);
            this.lblHowRemoved.Name = "lblHowRemoved";
            this.lblHowRemoved.Size = new System.Drawing.Size(71, 13);
            this.lblHowRemoved.TabIndex = 22;
            this.lblHowRemoved.Text = "Resolution:";
            // 
            // chkIsRemoved
            // 
            this.chkIsRemoved.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkIsRemoved.Location = new System.Drawing.Point(78, 55);
            this.chkIsRemoved.Name = "chkIsRemoved";
            this.chkIsRemoved.Size = new System.Drawing.Size(15, 15);
            this.chkIsRemoved.TabIndex = 7;
            this.chkIsRemoved.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsRemoved.UseVisualStyleBackColor = true;
            this.chkIsRemoved.CheckedChanged += new System.EventHandler(this.chkIsRemoved_CheckedChanged);
            // 
            // dtpWhenToBeRemoved
            // 
            this.dtpWhenToBeRemoved.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpWhenToBeRemoved.BackColor = System.Drawing.SystemColors.Window;
            this.dtpWhenToBeRemoved.Checked = false;
            this.dtpWhenToBeRemoved.CustomFormat = "dd MMM yyyy";
            this.dtpWhenToBeRemoved.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWhenToBeRemoved.Location = new System.Drawing.Point(97, 24);
            this.dtpWhenToBeRemoved.Name = "dtpWhenToBeRemoved";
            this.dtpWhenToBeRemoved.Size = new System.Drawing.Size(105, 21);
            this.dtpWhenToBeRemoved.TabIndex = 5;
            // 
            // lblWhenToBeRemoved
            // 
            this.lblWhenToBeRemoved.AutoSize = true;
            this.lblWhenToBeRemoved.Location = new System.Drawing.Point(13, 29);
            this.lblWhenToBeRemoved.Name = "lblWhenToBeRemoved";
            this.lblWhenToBeRemoved.Size = new System.Drawing.Size(64, 13);
            this.lblWhenToBeRemoved.TabIndex = 24;
            this.lblWhenToBeRemoved.Text = "Expected:";
            // 
            // grpRemoval
            // 
            this.grpRemoval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRemoval.Controls.Add(this.chkRemoveAutomatically);
            this.grpRemoval.Controls.Add(this.chkIsRemoved);
            this.grpRemoval.Controls.Add(this.lblWhenToBeRemoved);
            this.grpRemoval.Controls.Add(this.dtpWhenToBeRemoved);
            this.grpRemoval.Controls.Add(this.txtHowRemoved);
            this.grpRemoval.Controls.Add(this.dtpRemovedOn);
            this.grpRemoval.Controls.Add(this.lblHowRemoved);
            this.grpRemoval.Controls.Add(this.lblRemovedOn);
            this.grpRemoval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpRemoval.Location = new System.Drawing.Point(5, 190);
            this.grpRemoval.Name = "grpRemoval";
            this.grpRemoval.Size = new System.Drawing.Size(515, 106);
            this.grpRemoval.TabIndex = 25;
            this.grpRemoval.TabStop = false;
            this.grpRemoval.Text = "Release";
            // 
            // chkRemoveAutomatically
            // 
            this.chkRemoveAutomatically.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRemoveAutomatically.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRemoveAutomatically.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkRemoveAutomatically.Location = new System.Drawing.Point(297, 25);
            this.chkRemoveAutomatically.Name = "chkRemoveAutomatically";
            this.chkRemoveAutomatically.Size = new System.Drawing.Size(210, 21);
            this.chkRemoveAutomatically.TabIndex = 6;
            this.chkRemoveAutomatically.Text = "Release Constraint on this Date";
            this.chkRemoveAutomatically.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRemoveAutomatically.UseVisualStyleBackColor = true;
            // 
            // cboType
            // 
            this.cboType.AllowDrop = true;
            this.cboType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboType.BackColor = System.Drawing.SystemColors.Window;
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(102, 14);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(410, 21);
            this.cboType.Sorted = true;
            this.cboType.TabIndex = 0;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // grpWorkAtRisk
            // 
            this.grpWorkAtRisk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpWorkAtRisk.Controls.Add(this.label1);
            this.grpWorkAtRisk.Controls.Add(this.chkWorkAtRisk);
            this.grpWorkAtRisk.Controls.Add(this.txtWhyWorkAtRisk);
            this.grpWorkAtRisk.Controls.Add(this.lblWhyWorkAtRisk);
            this.grpWorkAtRisk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpWorkAtRisk.Location = new System.Drawing.Point(5, 100);
            this.grpWorkAtRisk.Name = "grpWorkAtRisk";
            this.grpWorkAtRisk.Size = new System.Drawing.Size(515, 84);
            this.grpWorkAtRisk.TabIndex = 40;
            this.grpWorkAtRisk.TabStop = false;
            this.grpWorkAtRisk.Text = "Work At Risk";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(333, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Do not reschedule based on this constraint (work at risk)";
            // 
            // chkWorkAtRisk
            // 
            this.chkWorkAtRisk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWorkAtRisk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkWorkAtRisk.Location = new System.Drawing.Point(354, 20);
            this.chkWorkAtRisk.Name = "chkWorkAtRisk";
            this.chkWorkAtRisk.Size = new System.Drawing.Size(16, 21);
            this.chkWorkAtRisk.TabIndex = 2;
            this.chkWorkAtRisk.UseVisualStyleBackColor = true;
            // 
            // txtWhyWorkAtRisk
            // 
            this.txtWhyWorkAtRisk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWhyWorkAtRisk.BackColor = System.Drawing.SystemColors.Window;
            this.txtWhyWorkAtRisk.Location = new System.Drawing.Point(97, 47);
            this.txtWhyWorkAtRisk.Name = "txtWhyWorkAtRisk";
            this.txtWhyWorkAtRisk.Size = new System.Drawing.Size(410, 21);
            this.txtWhyWorkAtRisk.TabIndex = 4;
            // 
            // lblWhyWorkAtRisk
            // 
            this.lblWhyWorkAtRisk.AutoSize = true;
            this.lblWhyWorkAtRisk.Location = new System.Drawing.Point(13, 51);
            this.lblWhyWorkAtRisk.Name = "lblWhyWorkAtRisk";
            this.lblWhyWorkAtRisk.Size = new System.Drawing.Size(78, 13);
            this.lblWhyWorkAtRisk.TabIndex = 22;
            this.lblWhyWorkAtRisk.Text = "Explanation:";
            // 
            // ConstraintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(528, 356);
            this.Controls.Add(this.grpWorkAtRisk);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.grpRemoval);
            this.Controls.Add(this.txtWhenApplied);
            this.Controls.Add(this.lblWhenGiven);
            this.Controls.Add(this.lblConstraintType);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblExplanation);
            this.MinimumSize = new System.Drawing.Size(8, 300);
            this.Name = "ConstraintDialog";
            this.Text = "Constraint Editor";
            this.Load += new System.EventHandler(this.ConstraintDialog_Load);
            this.Shown += new System.EventHandler(this.ConstraintDialog_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConstraintDialog_FormClosing);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblExplanation, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.lblConstraintType, 0);
            this.Controls.SetChildIndex(this.lblWhenGiven, 0);
            this.Controls.SetChildIndex(this.txtWhenApplied, 0);
            this.Controls.SetChildIndex(this.grpRemoval, 0);
            this.Controls.SetChildIndex(this.cboType, 0);
            this.Controls.SetChildIndex(this.grpWorkAtRisk, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.grpRemoval.ResumeLayout(false);
            this.grpRemoval.PerformLayout();
            this.grpWorkAtRisk.ResumeLayout(false);
            this.grpWorkAtRisk.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
