using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Activities
{
	partial class PropertyEditDialog
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnApply;
		private Label lblProperty;
		private ComboBox cboProperty;
		private ListView lvwActivities;
		private ColumnHeader hdrProperty;
		private ColumnHeader hdrWbsLabel;
		private ColumnHeader hdrName;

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
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnApply = new System.Windows.Forms.Button();
			this.lblProperty = new System.Windows.Forms.Label();
			this.cboProperty = new System.Windows.Forms.ComboBox();
			this.lvwActivities = new System.Windows.Forms.ListView();
			this.hdrProperty = new System.Windows.Forms.ColumnHeader();
			this.hdrWbsLabel = new System.Windows.Forms.ColumnHeader();
			this.hdrName = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// pctLogo
			// 
			this.pctLogo.Location = new System.Drawing.Point(3, 420);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(405, 429);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 14;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnApply
			// 
			this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnApply.Enabled = false;
			this.btnApply.Location = new System.Drawing.Point(319, 429);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(80, 25);
			this.btnApply.TabIndex = 13;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// lblProperty
			// 
			this.lblProperty.AutoSize = true;
			this.lblProperty.Location = new System.Drawing.Point(11, 15);
			this.lblProperty.Name = "lblProperty";
			this.lblProperty.Size = new System.Drawing.Size(69, 13);
			this.lblProperty.TabIndex = 15;
			this.lblProperty.Text = "Activity Field:";
			// 
			// cboProperty
			// 
			this.cboProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProperty.FormattingEnabled = true;
			this.cboProperty.Location = new System.Drawing.Point(86, 12);
			this.cboProperty.Name = "cboProperty";
			this.cboProperty.Size = new System.Drawing.Size(211, 21);
			this.cboProperty.TabIndex = 16;
			this.cboProperty.SelectedValueChanged += new System.EventHandler(this.cboProperty_SelectedValueChanged);
			// 
			// lvwActivities
			// 
			this.lvwActivities.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvwActivities.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrProperty,
            this.hdrWbsLabel,
            this.hdrName});
			this.lvwActivities.FullRowSelect = true;
			this.lvwActivities.GridLines = true;
			this.lvwActivities.HideSelection = false;
			this.lvwActivities.LabelEdit = true;
			this.lvwActivities.Location = new System.Drawing.Point(12, 44);
			this.lvwActivities.MultiSelect = false;
			this.lvwActivities.Name = "lvwActivities";
			this.lvwActivities.Size = new System.Drawing.Size(472, 362);
			this.lvwActivities.TabIndex = 17;
			this.lvwActivities.UseCompatibleStateImageBehavior = false;
			this.lvwActivities.View = System.Windows.Forms.View.Details;
			this.lvwActivities.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvwActivities_AfterLabelEdit);
			this.lvwActivities.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwActivities_ColumnClick);
			this.lvwActivities.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwActivities_KeyDown);
			// 
			// hdrProperty
			// 
			this.hdrProperty.DisplayIndex = 2;
			this.hdrProperty.Text = "Property";
			this.hdrProperty.Width = 103;
			// 
			// hdrWbsLabel
			// 
			this.hdrWbsLabel.DisplayIndex = 0;
			this.hdrWbsLabel.Text = "Wbs";
			this.hdrWbsLabel.Width = 87;
			// 
			// hdrName
			// 
			this.hdrName.DisplayIndex = 1;
			this.hdrName.Text = "Name";
			this.hdrName.Width = 276;
			// 
			// PropertyEditDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(492, 466);
			this.Controls.Add(this.lvwActivities);
			this.Controls.Add(this.cboProperty);
			this.Controls.Add(this.lblProperty);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnApply);
			this.Name = "PropertyEditDialog";
			this.Text = "Activity Field Editor";
			this.Shown += new System.EventHandler(this.PropertyEditDialog_Shown);
			this.Controls.SetChildIndex(this.pctLogo, 0);
			this.Controls.SetChildIndex(this.btnApply, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblProperty, 0);
			this.Controls.SetChildIndex(this.cboProperty, 0);
			this.Controls.SetChildIndex(this.lvwActivities, 0);
			((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
