using System.ComponentModel;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Sequencing
{
    partial class PrematureActivityView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblIncompletePredecessor = new System.Windows.Forms.Label();
            this.cboIncompletePredecessor = new System.Windows.Forms.ComboBox();
            this.grpResolution = new System.Windows.Forms.GroupBox();
            this.optBackoutProgress = new System.Windows.Forms.RadioButton();
            this.optUnresolved = new System.Windows.Forms.RadioButton();
            this.optSplitPredecessor = new System.Windows.Forms.RadioButton();
            this.optTearPredecessor = new System.Windows.Forms.RadioButton();
            this.optFinishPredecessor = new System.Windows.Forms.RadioButton();
            this.optResolvePredecessors = new System.Windows.Forms.RadioButton();
            this.grpResolvePredecessors = new System.Windows.Forms.GroupBox();
            this.grpResolution.SuspendLayout();
            this.grpResolvePredecessors.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIncompletePredecessor
            // 
            this.lblIncompletePredecessor.AutoSize = true;
            this.lblIncompletePredecessor.Location = new System.Drawing.Point(6, 21);
            this.lblIncompletePredecessor.Name = "lblIncompletePredecessor";
            this.lblIncompletePredecessor.Size = new System.Drawing.Size(121, 13);
            this.lblIncompletePredecessor.TabIndex = 0;
            this.lblIncompletePredecessor.Text = "Incomplete Predecessor";
            // 
            // cboIncompletePredecessor
            // 
            this.cboIncompletePredecessor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboIncompletePredecessor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIncompletePredecessor.FormattingEnabled = true;
            this.cboIncompletePredecessor.Location = new System.Drawing.Point(133, 18);
            this.cboIncompletePredecessor.Name = "cboIncompletePredecessor";
            this.cboIncompletePredecessor.Size = new System.Drawing.Size(242, 21);
            this.cboIncompletePredecessor.TabIndex = 1;
            this.cboIncompletePredecessor.SelectedIndexChanged += new System.EventHandler(this.cboIncompletePredecessor_SelectedIndexChanged);
            // 
            // grpResolution
            // 
            this.grpResolution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpResolution.Controls.Add(this.optUnresolved);
            this.grpResolution.Controls.Add(this.optSplitPredecessor);
            this.grpResolution.Controls.Add(this.optTearPredecessor);
            this.grpResolution.Controls.Add(this.optFinishPredecessor);
            this.grpResolution.Location = new System.Drawing.Point(6, 49);
            this.grpResolution.Name = "grpResolution";
            this.grpResolution.Size = new System.Drawing.Size(369, 127);
            this.grpResolution.TabIndex = 2;
            this.grpResolution.TabStop = false;
            this.grpResolution.Text = "Resolution";
            // 
            // optBackoutProgress
            // 
            this.optBackoutProgress.AutoSize = true;
            this.optBackoutProgress.Checked = true;
            this.optBackoutProgress.Location = new System.Drawing.Point(6, 3);
            this.optBackoutProgress.Name = "optBackoutProgress";
            this.optBackoutProgress.Size = new System.Drawing.Size(172, 17);
            this.optBackoutProgress.TabIndex = 4;
            this.optBackoutProgress.TabStop = true;
            this.optBackoutProgress.Text = "Modify activity to be not started";
            this.optBackoutProgress.UseVisualStyleBackColor = true;
            this.optBackoutProgress.CheckedChanged += new System.EventHandler(this.optBackoutProgress_CheckedChanged);
            // 
            // optUnresolved
            // 
            this.optUnresolved.AutoSize = true;
            this.optUnresolved.Checked = true;
            this.optUnresolved.Location = new System.Drawing.Point(12, 29);
            this.optUnresolved.Name = "optUnresolved";
            this.optUnresolved.Size = new System.Drawing.Size(110, 17);
            this.optUnresolved.TabIndex = 3;
            this.optUnresolved.TabStop = true;
            this.optUnresolved.Text = "Leave unresolved";
            this.optUnresolved.UseVisualStyleBackColor = true;
            this.optUnresolved.CheckedChanged += new System.EventHandler(this.optUnresolved_CheckedChanged);
            // 
            // optSplitPredecessor
            // 
            this.optSplitPredecessor.AutoSize = true;
            this.optSplitPredecessor.Location = new System.Drawing.Point(12, 98);
            this.optSplitPredecessor.Name = "optSplitPredecessor";
            this.optSplitPredecessor.Size = new System.Drawing.Size(325, 17);
            this.optSplitPredecessor.TabIndex = 2;
            this.optSplitPredecessor.Text = "Make part of the predecessor finished and part not started (split)";
            this.optSplitPredecessor.UseVisualStyleBackColor = true;
            this.optSplitPredecessor.CheckedChanged += new System.EventHandler(this.optSplitPredecessor_CheckedChanged);
            // 
            // optTearPredecessor
            // 
            this.optTearPredecessor.AutoSize = true;
            this.optTearPredecessor.Location = new System.Drawing.Point(12, 75);
            this.optTearPredecessor.Name = "optTearPredecessor";
            this.optTearPredecessor.Size = new System.Drawing.Size(243, 17);
            this.optTearPredecessor.TabIndex = 1;
            this.optTearPredecessor.Text = "Change dependency  to be nice-to-have (tear)";
            this.optTearPredecessor.UseVisualStyleBackColor = true;
            this.optTearPredecessor.CheckedChanged += new System.EventHandler(this.optTearPredecessor_CheckedChanged);
            // 
            // optFinishPredecessor
            // 
            this.optFinishPredecessor.AutoSize = true;
            this.optFinishPredecessor.Location = new System.Drawing.Point(12, 52);
            this.optFinishPredecessor.Name = "optFinishPredecessor";
            this.optFinishPredecessor.Size = new System.Drawing.Size(183, 17);
            this.optFinishPredecessor.TabIndex = 0;
            this.optFinishPredecessor.Text = "Modify predecessor to be finished";
            this.optFinishPredecessor.UseVisualStyleBackColor = true;
            this.optFinishPredecessor.CheckedChanged += new System.EventHandler(this.optFinishPredecessor_CheckedChanged);
            // 
            // optResolvePredecessors
            // 
            this.optResolvePredecessors.AutoSize = true;
            this.optResolvePredecessors.Location = new System.Drawing.Point(6, 26);
            this.optResolvePredecessors.Name = "optResolvePredecessors";
            this.optResolvePredecessors.Size = new System.Drawing.Size(130, 17);
            this.optResolvePredecessors.TabIndex = 5;
            this.optResolvePredecessors.Text = "Resolve predecessors";
            this.optResolvePredecessors.UseVisualStyleBackColor = true;
            this.optResolvePredecessors.CheckedChanged += new System.EventHandler(this.optResolvePredecessors_CheckedChanged);
            // 
            // grpResolvePredecessors
            // 
            this.grpResolvePredecessors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpResolvePredecessors.Controls.Add(this.lblIncompletePredecessor);
            this.grpResolvePredecessors.Controls.Add(this.cboIncompletePredecessor);
            this.grpResolvePredecessors.Controls.Add(this.grpResolution);
            this.grpResolvePredecessors.Enabled = false;
            this.grpResolvePredecessors.Location = new System.Drawing.Point(18, 45);
            this.grpResolvePredecessors.Name = "grpResolvePredecessors";
            this.grpResolvePredecessors.Size = new System.Drawing.Size(381, 194);
            this.grpResolvePredecessors.TabIndex = 6;
            this.grpResolvePredecessors.TabStop = false;
            // 
            // PrematureActivityView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpResolvePredecessors);
            this.Controls.Add(this.optResolvePredecessors);
            this.Controls.Add(this.optBackoutProgress);
            this.Name = "PrematureActivityView";
            this.Size = new System.Drawing.Size(402, 315);
            this.grpResolution.ResumeLayout(false);
            this.grpResolution.PerformLayout();
            this.grpResolvePredecessors.ResumeLayout(false);
            this.grpResolvePredecessors.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblIncompletePredecessor;
        private ComboBox cboIncompletePredecessor;
        private GroupBox grpResolution;
        private RadioButton optFinishPredecessor;
        private RadioButton optTearPredecessor;
        private RadioButton optSplitPredecessor;
        private RadioButton optUnresolved;
        private RadioButton optBackoutProgress;
        private RadioButton optResolvePredecessors;
        private GroupBox grpResolvePredecessors;
    }
}
