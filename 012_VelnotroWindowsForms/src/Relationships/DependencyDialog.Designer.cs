namespace Velnotro.Windows.Forms.Relationships
{
    partial class DependencyDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblClassification = new System.Windows.Forms.Label();
            this.dudClassification = new System.Windows.Forms.DomainUpDown();
            this.lblInformation = new System.Windows.Forms.Label();
            this.dudType = new System.Windows.Forms.DomainUpDown();
            this.lblDependencyType = new System.Windows.Forms.Label();
            this.cboInformation = new System.Windows.Forms.ComboBox();
            this.btnAddInformation = new System.Windows.Forms.Button();
            this.lblLag = new System.Windows.Forms.Label();
            this.nudLag = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLag)).BeginInit();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(1, 160);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(332, 171);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(235, 171);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // lblClassification
            // 
            this.lblClassification.AutoSize = true;
            this.lblClassification.Location = new System.Drawing.Point(12, 20);
            this.lblClassification.Name = "lblClassification";
            this.lblClassification.Size = new System.Drawing.Size(82, 13);
            this.lblClassification.TabIndex = 5;
            this.lblClassification.Text = "Classification";
            // 
            // dudClassification
            // 
            this.dudClassification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dudClassification.BackColor = System.Drawing.SystemColors.Window;
            this.dudClassification.Location = new System.Drawing.Point(105, 17);
            this.dudClassification.Name = "dudClassification";
            this.dudClassification.ReadOnly = true;
            this.dudClassification.Size = new System.Drawing.Size(315, 21);
            this.dudClassification.TabIndex = 0;
            this.dudClassification.Wrap = true;
            // 
            // lblInformation
            // 
            this.lblInformation.AutoSize = true;
            this.lblInformation.Location = new System.Drawing.Point(12, 47);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(74, 13);
            this.lblInformation.TabIndex = 7;
            this.lblInformation.Text = "Information";
            // 
            // dudType
            // 
            this.dudType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dudType.BackColor = System.Drawing.SystemColors.Window;
            this.dudType.Location = new System.Drawing.Point(105, 71);
            this.dudType.Name = "dudType";
            this.dudType.ReadOnly = true;
            this.dudType.Size = new System.Drawing.Size(315, 21);
            this.dudType.TabIndex = 2;
            this.dudType.Wrap = true;
            // 
            // lblDependencyType
            // 
            this.lblDependencyType.AutoSize = true;
            this.lblDependencyType.Location = new System.Drawing.Point(12, 74);
            this.lblDependencyType.Name = "lblDependencyType";
            this.lblDependencyType.Size = new System.Drawing.Size(35, 13);
            this.lblDependencyType.TabIndex = 8;
            this.lblDependencyType.Text = "Type";
            // 
            // cboInformation
            // 
            this.cboInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboInformation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboInformation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInformation.DropDownHeight = 200;
            this.cboInformation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInformation.FormattingEnabled = true;
            this.cboInformation.IntegralHeight = false;
            this.cboInformation.Location = new System.Drawing.Point(105, 44);
            this.cboInformation.Name = "cboInformation";
            this.cboInformation.Size = new System.Drawing.Size(290, 21);
            this.cboInformation.Sorted = true;
            this.cboInformation.TabIndex = 1;
            this.cboInformation.SelectedIndexChanged += new System.EventHandler(this.cboInfomation_SelectedIndexChanged);
            // 
            // btnAddInformation
            // 
            this.btnAddInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddInformation.Location = new System.Drawing.Point(397, 44);
            this.btnAddInformation.Name = "btnAddInformation";
            this.btnAddInformation.Size = new System.Drawing.Size(25, 21);
            this.btnAddInformation.TabIndex = 9;
            this.btnAddInformation.Text = "...";
            this.btnAddInformation.UseVisualStyleBackColor = true;
            this.btnAddInformation.Click += new System.EventHandler(this.btnAddInformation_Click);
            // 
            // lblLag
            // 
            this.lblLag.AutoSize = true;
            this.lblLag.Location = new System.Drawing.Point(12, 100);
            this.lblLag.Name = "lblLag";
            this.lblLag.Size = new System.Drawing.Size(68, 13);
            this.lblLag.TabIndex = 13;
            this.lblLag.Text = "Lag (days)";
            // 
            // nudLag
            // 
            this.nudLag.Location = new System.Drawing.Point(105, 98);
            this.nudLag.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudLag.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nudLag.Name = "nudLag";
            this.nudLag.Size = new System.Drawing.Size(63, 21);
            this.nudLag.TabIndex = 14;
            // 
            // DependencyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 208);
            this.Controls.Add(this.nudLag);
            this.Controls.Add(this.lblLag);
            this.Controls.Add(this.btnAddInformation);
            this.Controls.Add(this.cboInformation);
            this.Controls.Add(this.dudType);
            this.Controls.Add(this.lblDependencyType);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.dudClassification);
            this.Controls.Add(this.lblClassification);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DependencyDialog";
            this.Text = "Dependency Editor";
            this.Load += new System.EventHandler(this.DependencyDialog_Load);
            this.Shown += new System.EventHandler(this.DependencyDialog_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DependencyDialog_FormClosing);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblClassification, 0);
            this.Controls.SetChildIndex(this.dudClassification, 0);
            this.Controls.SetChildIndex(this.lblInformation, 0);
            this.Controls.SetChildIndex(this.lblDependencyType, 0);
            this.Controls.SetChildIndex(this.dudType, 0);
            this.Controls.SetChildIndex(this.cboInformation, 0);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.btnAddInformation, 0);
            this.Controls.SetChildIndex(this.lblLag, 0);
            this.Controls.SetChildIndex(this.nudLag, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblClassification;
        private System.Windows.Forms.DomainUpDown dudClassification;
        private System.Windows.Forms.Label lblInformation;
        private System.Windows.Forms.DomainUpDown dudType;
        private System.Windows.Forms.Label lblDependencyType;
        private System.Windows.Forms.ComboBox cboInformation;
        private System.Windows.Forms.Button btnAddInformation;
        private System.Windows.Forms.Label lblLag;
        private System.Windows.Forms.NumericUpDown nudLag;
    }
}
