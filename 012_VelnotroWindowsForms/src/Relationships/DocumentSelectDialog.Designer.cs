namespace Velnotro.Windows.Forms.Relationships
{
	partial class DocumentSelectDialog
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
			this.btnAddResponsibility = new System.Windows.Forms.Button();
			this.cboDocument = new System.Windows.Forms.ComboBox();
			this.lblDocument = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// pctLogo
			// 
			this.pctLogo.Location = new System.Drawing.Point(1, 54);
			// 
			// btnAddResponsibility
			// 
			this.btnAddResponsibility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAddResponsibility.Location = new System.Drawing.Point(389, 11);
			this.btnAddResponsibility.Name = "btnAddResponsibility";
			this.btnAddResponsibility.Size = new System.Drawing.Size(27, 21);
			this.btnAddResponsibility.TabIndex = 17;
			this.btnAddResponsibility.Text = "...";
			this.btnAddResponsibility.UseVisualStyleBackColor = true;
			this.btnAddResponsibility.Click += new System.EventHandler(this.btnAddDocument_Click);
			// 
			// cboDocument
			// 
			this.cboDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.cboDocument.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboDocument.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboDocument.DropDownHeight = 200;
			this.cboDocument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDocument.FormattingEnabled = true;
			this.cboDocument.IntegralHeight = false;
			this.cboDocument.Location = new System.Drawing.Point(69, 12);
			this.cboDocument.Name = "cboDocument";
			this.cboDocument.Size = new System.Drawing.Size(315, 21);
			this.cboDocument.Sorted = true;
			this.cboDocument.TabIndex = 16;
			// 
			// lblDocument
			// 
			this.lblDocument.AutoSize = true;
			this.lblDocument.Location = new System.Drawing.Point(4, 15);
			this.lblDocument.Name = "lblDocument";
			this.lblDocument.Size = new System.Drawing.Size(59, 13);
			this.lblDocument.TabIndex = 18;
			this.lblDocument.Text = "Document:";
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Enabled = false;
			this.btnOk.Location = new System.Drawing.Point(230, 63);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(90, 25);
			this.btnOk.TabIndex = 19;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(327, 63);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 25);
			this.btnCancel.TabIndex = 20;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// DocumentSelectDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(423, 100);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAddResponsibility);
			this.Controls.Add(this.cboDocument);
			this.Controls.Add(this.lblDocument);
			this.Name = "DocumentSelectDialog";
			this.Text = "Document Selector";
			this.Shown += new System.EventHandler(this.DocumentSelectDialog_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocumentSelectDialog_FormClosing);
			this.Load += new System.EventHandler(this.DocumentSelectDialog_Load);
			this.Controls.SetChildIndex(this.pctLogo, 0);
			this.Controls.SetChildIndex(this.lblDocument, 0);
			this.Controls.SetChildIndex(this.cboDocument, 0);
			this.Controls.SetChildIndex(this.btnAddResponsibility, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnAddResponsibility;
		private System.Windows.Forms.ComboBox cboDocument;
		private System.Windows.Forms.Label lblDocument;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
	}
}
