namespace Velnotro.Windows.Forms.WorkplanDistribution
{
	partial class DistributionConfigView
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DistributionConfigView));
			this.grpColumns = new System.Windows.Forms.GroupBox();
			this.columnDefinitionsView = new ColumnDefinitionsView();
			this.tbrColumns = new System.Windows.Forms.ToolStrip();
			this.btnColumnEdit = new System.Windows.Forms.ToolStripButton();
			this.grpGroupDefinition = new System.Windows.Forms.GroupBox();
			this.groupDefinitionsView = new GroupDefinitionsView();
			this.tbrDefinitions = new System.Windows.Forms.ToolStrip();
			this.btnDefinitionsAdd = new System.Windows.Forms.ToolStripButton();
			this.btnDefinitionsEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDefinitionsRemove = new System.Windows.Forms.ToolStripButton();
			this.sepImport = new System.Windows.Forms.ToolStripSeparator();
			this.btnImport = new System.Windows.Forms.ToolStripButton();
			this.btnExport = new System.Windows.Forms.ToolStripButton();
			this.btnOpenExcelTemplate = new System.Windows.Forms.Button();
			this.txtExcelTemplate = new System.Windows.Forms.TextBox();
			this.lblExcelTemplate = new System.Windows.Forms.Label();
			this.btnOpenOutgoingFolder = new System.Windows.Forms.Button();
			this.txtIncomingFolder = new System.Windows.Forms.TextBox();
			this.lblIncomingFolder = new System.Windows.Forms.Label();
			this.btnOpenIncomingFolder = new System.Windows.Forms.Button();
			this.txtOutgoingFolder = new System.Windows.Forms.TextBox();
			this.lblOutgoingFolder = new System.Windows.Forms.Label();
			this.openIncomingFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.openExcelTemplateDialog = new System.Windows.Forms.OpenFileDialog();
			this.openOutgoingFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.openConfigFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.lblSkipRows = new System.Windows.Forms.Label();
			this.nudSkipRows = new System.Windows.Forms.NumericUpDown();
			this.saveConfigFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.grpColumns.SuspendLayout();
			this.tbrColumns.SuspendLayout();
			this.grpGroupDefinition.SuspendLayout();
			this.tbrDefinitions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSkipRows)).BeginInit();
			this.SuspendLayout();
			// 
			// grpColumns
			// 
			this.grpColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grpColumns.Controls.Add(this.columnDefinitionsView);
			this.grpColumns.Controls.Add(this.tbrColumns);
			this.grpColumns.Location = new System.Drawing.Point(0, 250);
			this.grpColumns.Name = "grpColumns";
			this.grpColumns.Size = new System.Drawing.Size(757, 163);
			this.grpColumns.TabIndex = 30;
			this.grpColumns.TabStop = false;
			this.grpColumns.Text = "Columns";
			// 
			// columnDefinitionsView
			// 
			this.columnDefinitionsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.columnDefinitionsView.FullRowSelect = true;
			this.columnDefinitionsView.GridLines = true;
			this.columnDefinitionsView.HideSelection = false;
			this.columnDefinitionsView.LabelEdit = true;
			this.columnDefinitionsView.Location = new System.Drawing.Point(6, 50);
			this.columnDefinitionsView.MultiSelect = false;
			this.columnDefinitionsView.Name = "columnDefinitionsView";
			this.columnDefinitionsView.Size = new System.Drawing.Size(745, 107);
			this.columnDefinitionsView.TabIndex = 13;
			this.columnDefinitionsView.UseCompatibleStateImageBehavior = false;
			this.columnDefinitionsView.View = System.Windows.Forms.View.Details;
			// 
			// tbrColumns
			// 
			this.tbrColumns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.tbrColumns.Dock = System.Windows.Forms.DockStyle.None;
			this.tbrColumns.Enabled = false;
			this.tbrColumns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnColumnEdit});
			this.tbrColumns.Location = new System.Drawing.Point(6, 22);
			this.tbrColumns.Name = "tbrColumns";
			this.tbrColumns.Size = new System.Drawing.Size(35, 25);
			this.tbrColumns.TabIndex = 12;
			this.tbrColumns.Text = "toolStrip1";
			// 
			// btnColumnEdit
			// 
			this.btnColumnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnColumnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnColumnEdit.Image")));
			this.btnColumnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnColumnEdit.Name = "btnColumnEdit";
			this.btnColumnEdit.Size = new System.Drawing.Size(23, 22);
			this.btnColumnEdit.Text = "Edit";
			this.btnColumnEdit.Click += new System.EventHandler(this.BtnColumnEditClick);
			// 
			// grpGroupDefinition
			// 
			this.grpGroupDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grpGroupDefinition.Controls.Add(this.groupDefinitionsView);
			this.grpGroupDefinition.Controls.Add(this.tbrDefinitions);
			this.grpGroupDefinition.Location = new System.Drawing.Point(0, 0);
			this.grpGroupDefinition.Name = "grpGroupDefinition";
			this.grpGroupDefinition.Size = new System.Drawing.Size(757, 181);
			this.grpGroupDefinition.TabIndex = 29;
			this.grpGroupDefinition.TabStop = false;
			this.grpGroupDefinition.Text = "Groups";
			// 
			// groupDefinitionsView
			// 
			this.groupDefinitionsView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupDefinitionsView.FullRowSelect = true;
			this.groupDefinitionsView.GridLines = true;
			this.groupDefinitionsView.HideSelection = false;
			this.groupDefinitionsView.LabelEdit = true;
			this.groupDefinitionsView.Location = new System.Drawing.Point(6, 50);
			this.groupDefinitionsView.MultiSelect = false;
			this.groupDefinitionsView.Name = "groupDefinitionsView";
			this.groupDefinitionsView.Size = new System.Drawing.Size(745, 125);
			this.groupDefinitionsView.TabIndex = 5;
			this.groupDefinitionsView.UseCompatibleStateImageBehavior = false;
			this.groupDefinitionsView.View = System.Windows.Forms.View.Details;
			// 
			// tbrDefinitions
			// 
			this.tbrDefinitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.tbrDefinitions.Dock = System.Windows.Forms.DockStyle.None;
			this.tbrDefinitions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnDefinitionsAdd,
			this.btnDefinitionsEdit,
			this.btnDefinitionsRemove,
			this.sepImport,
			this.btnImport,
			this.btnExport});
			this.tbrDefinitions.Location = new System.Drawing.Point(6, 22);
			this.tbrDefinitions.Name = "tbrDefinitions";
			this.tbrDefinitions.Size = new System.Drawing.Size(312, 25);
			this.tbrDefinitions.TabIndex = 12;
			this.tbrDefinitions.Text = "toolStrip1";
			// 
			// btnDefinitionsAdd
			// 
			this.btnDefinitionsAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDefinitionsAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnDefinitionsAdd.Image")));
			this.btnDefinitionsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDefinitionsAdd.Name = "btnDefinitionsAdd";
			this.btnDefinitionsAdd.Size = new System.Drawing.Size(23, 22);
			this.btnDefinitionsAdd.Text = "Add";
			this.btnDefinitionsAdd.Click += new System.EventHandler(this.BtnDefinitionsAddClick);
			// 
			// btnDefinitionsEdit
			// 
			this.btnDefinitionsEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDefinitionsEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnDefinitionsEdit.Image")));
			this.btnDefinitionsEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDefinitionsEdit.Name = "btnDefinitionsEdit";
			this.btnDefinitionsEdit.Size = new System.Drawing.Size(23, 22);
			this.btnDefinitionsEdit.Text = "Edit";
			this.btnDefinitionsEdit.Click += new System.EventHandler(this.BtnDefinitionsEditClick);
			// 
			// btnDefinitionsRemove
			// 
			this.btnDefinitionsRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDefinitionsRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnDefinitionsRemove.Image")));
			this.btnDefinitionsRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDefinitionsRemove.Name = "btnDefinitionsRemove";
			this.btnDefinitionsRemove.Size = new System.Drawing.Size(23, 22);
			this.btnDefinitionsRemove.Text = "Remove";
			this.btnDefinitionsRemove.Click += new System.EventHandler(this.BtnDefinitionsRemoveClick);
			// 
			// sepImport
			// 
			this.sepImport.Name = "sepImport";
			this.sepImport.Size = new System.Drawing.Size(6, 25);
			// 
			// btnImport
			// 
			this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
			this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(114, 22);
			this.btnImport.Text = "Import Config ...";
			this.btnImport.ToolTipText = "Import Configuration";
			this.btnImport.Click += new System.EventHandler(this.BtnImportClick);
			// 
			// btnExport
			// 
			this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
			this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(111, 22);
			this.btnExport.Text = "Export Config ...";
			this.btnExport.ToolTipText = "Export Configuration";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnOpenExcelTemplate
			// 
			this.btnOpenExcelTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOpenExcelTemplate.Location = new System.Drawing.Point(695, 188);
			this.btnOpenExcelTemplate.Name = "btnOpenExcelTemplate";
			this.btnOpenExcelTemplate.Size = new System.Drawing.Size(62, 23);
			this.btnOpenExcelTemplate.TabIndex = 28;
			this.btnOpenExcelTemplate.Text = "Open ...";
			this.btnOpenExcelTemplate.UseVisualStyleBackColor = true;
			this.btnOpenExcelTemplate.Click += new System.EventHandler(this.BtnOpenExcelTemplateClick);
			// 
			// txtExcelTemplate
			// 
			this.txtExcelTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtExcelTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.txtExcelTemplate.Location = new System.Drawing.Point(91, 190);
			this.txtExcelTemplate.Name = "txtExcelTemplate";
			this.txtExcelTemplate.ReadOnly = true;
			this.txtExcelTemplate.Size = new System.Drawing.Size(598, 20);
			this.txtExcelTemplate.TabIndex = 27;
			// 
			// lblExcelTemplate
			// 
			this.lblExcelTemplate.AutoSize = true;
			this.lblExcelTemplate.Location = new System.Drawing.Point(3, 193);
			this.lblExcelTemplate.Name = "lblExcelTemplate";
			this.lblExcelTemplate.Size = new System.Drawing.Size(83, 13);
			this.lblExcelTemplate.TabIndex = 26;
			this.lblExcelTemplate.Text = "Excel Template:";
			// 
			// btnOpenOutgoingFolder
			// 
			this.btnOpenOutgoingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOpenOutgoingFolder.Location = new System.Drawing.Point(696, 422);
			this.btnOpenOutgoingFolder.Name = "btnOpenOutgoingFolder";
			this.btnOpenOutgoingFolder.Size = new System.Drawing.Size(62, 23);
			this.btnOpenOutgoingFolder.TabIndex = 22;
			this.btnOpenOutgoingFolder.Text = "Open ...";
			this.btnOpenOutgoingFolder.UseVisualStyleBackColor = true;
			this.btnOpenOutgoingFolder.Click += new System.EventHandler(this.BtnOpenOutgoingFolderClick);
			// 
			// txtIncomingFolder
			// 
			this.txtIncomingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtIncomingFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.txtIncomingFolder.Location = new System.Drawing.Point(91, 456);
			this.txtIncomingFolder.Name = "txtIncomingFolder";
			this.txtIncomingFolder.Size = new System.Drawing.Size(599, 20);
			this.txtIncomingFolder.TabIndex = 23;
			this.txtIncomingFolder.TextChanged += new System.EventHandler(this.txtIncomingFolder_TextChanged);
			// 
			// lblIncomingFolder
			// 
			this.lblIncomingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblIncomingFolder.AutoSize = true;
			this.lblIncomingFolder.Location = new System.Drawing.Point(3, 459);
			this.lblIncomingFolder.Name = "lblIncomingFolder";
			this.lblIncomingFolder.Size = new System.Drawing.Size(85, 13);
			this.lblIncomingFolder.TabIndex = 25;
			this.lblIncomingFolder.Text = "Incoming Folder:";
			// 
			// btnOpenIncomingFolder
			// 
			this.btnOpenIncomingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOpenIncomingFolder.Location = new System.Drawing.Point(696, 454);
			this.btnOpenIncomingFolder.Name = "btnOpenIncomingFolder";
			this.btnOpenIncomingFolder.Size = new System.Drawing.Size(62, 23);
			this.btnOpenIncomingFolder.TabIndex = 24;
			this.btnOpenIncomingFolder.Text = "Open ...";
			this.btnOpenIncomingFolder.UseVisualStyleBackColor = true;
			this.btnOpenIncomingFolder.Click += new System.EventHandler(this.BtnOpenIncomingFolderClick);
			// 
			// txtOutgoingFolder
			// 
			this.txtOutgoingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtOutgoingFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.txtOutgoingFolder.Location = new System.Drawing.Point(91, 424);
			this.txtOutgoingFolder.Name = "txtOutgoingFolder";
			this.txtOutgoingFolder.Size = new System.Drawing.Size(598, 20);
			this.txtOutgoingFolder.TabIndex = 21;
			this.txtOutgoingFolder.TextChanged += new System.EventHandler(this.txtOutgoingFolder_TextChanged);
			// 
			// lblOutgoingFolder
			// 
			this.lblOutgoingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblOutgoingFolder.AutoSize = true;
			this.lblOutgoingFolder.Location = new System.Drawing.Point(3, 427);
			this.lblOutgoingFolder.Name = "lblOutgoingFolder";
			this.lblOutgoingFolder.Size = new System.Drawing.Size(85, 13);
			this.lblOutgoingFolder.TabIndex = 20;
			this.lblOutgoingFolder.Text = "Outgoing Folder:";
			// 
			// openIncomingFolderDialog
			// 
			this.openIncomingFolderDialog.Description = "Open Incoming Folder";
			// 
			// openExcelTemplateDialog
			// 
			this.openExcelTemplateDialog.Filter = "Microsoft Excel File (*.xlsx)|*.xlsx|All files (*.*)|*.*";
			this.openExcelTemplateDialog.Title = "Open Excel Template File";
			this.openExcelTemplateDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.OpenExcelTemplateDialogFileOk);
			// 
			// openOutgoingFolderDialog
			// 
			this.openOutgoingFolderDialog.Description = "Open Outgoing Folder";
			// 
			// openConfigFileDialog
			// 
			this.openConfigFileDialog.Filter = "XML File (*.xml)|*.xml|All files (*.*)|*.*";
			this.openConfigFileDialog.Title = "Open Distributor Config File";
			this.openConfigFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.OpenConfigFileDialogFileOk);
			// 
			// lblSkipRows
			// 
			this.lblSkipRows.AutoSize = true;
			this.lblSkipRows.Location = new System.Drawing.Point(5, 222);
			this.lblSkipRows.Name = "lblSkipRows";
			this.lblSkipRows.Size = new System.Drawing.Size(61, 13);
			this.lblSkipRows.TabIndex = 31;
			this.lblSkipRows.Text = "Skip Rows:";
			// 
			// nudSkipRows
			// 
			this.nudSkipRows.Location = new System.Drawing.Point(91, 220);
			this.nudSkipRows.Name = "nudSkipRows";
			this.nudSkipRows.Size = new System.Drawing.Size(74, 20);
			this.nudSkipRows.TabIndex = 32;
			this.nudSkipRows.Value = new decimal(new int[] {
			7,
			0,
			0,
			0});
			this.nudSkipRows.ValueChanged += new System.EventHandler(this.nudSkipRows_ValueChanged);
			// 
			// saveConfigFileDialog
			// 
			this.saveConfigFileDialog.Filter = "XML File (*.xml)|*.xml";
			this.saveConfigFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveConfigFileDialog_FileOk);
			// 
			// DistributionConfigView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.nudSkipRows);
			this.Controls.Add(this.lblSkipRows);
			this.Controls.Add(this.grpColumns);
			this.Controls.Add(this.grpGroupDefinition);
			this.Controls.Add(this.btnOpenExcelTemplate);
			this.Controls.Add(this.txtExcelTemplate);
			this.Controls.Add(this.lblExcelTemplate);
			this.Controls.Add(this.btnOpenOutgoingFolder);
			this.Controls.Add(this.txtIncomingFolder);
			this.Controls.Add(this.lblIncomingFolder);
			this.Controls.Add(this.btnOpenIncomingFolder);
			this.Controls.Add(this.txtOutgoingFolder);
			this.Controls.Add(this.lblOutgoingFolder);
			this.Name = "DistributionConfigView";
			this.Size = new System.Drawing.Size(757, 476);
			this.Resize += new System.EventHandler(this.DistributionConfigViewResize);
			this.grpColumns.ResumeLayout(false);
			this.grpColumns.PerformLayout();
			this.tbrColumns.ResumeLayout(false);
			this.tbrColumns.PerformLayout();
			this.grpGroupDefinition.ResumeLayout(false);
			this.grpGroupDefinition.PerformLayout();
			this.tbrDefinitions.ResumeLayout(false);
			this.tbrDefinitions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSkipRows)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox grpColumns;
		private ColumnDefinitionsView columnDefinitionsView;
		private System.Windows.Forms.ToolStrip tbrColumns;
		private System.Windows.Forms.ToolStripButton btnColumnEdit;
		private System.Windows.Forms.GroupBox grpGroupDefinition;
		private GroupDefinitionsView groupDefinitionsView;
		private System.Windows.Forms.ToolStrip tbrDefinitions;
		private System.Windows.Forms.ToolStripButton btnDefinitionsAdd;
		private System.Windows.Forms.ToolStripButton btnDefinitionsEdit;
		private System.Windows.Forms.ToolStripButton btnDefinitionsRemove;
		private System.Windows.Forms.Button btnOpenExcelTemplate;
		private System.Windows.Forms.TextBox txtExcelTemplate;
		private System.Windows.Forms.Label lblExcelTemplate;
		private System.Windows.Forms.Button btnOpenOutgoingFolder;
		private System.Windows.Forms.TextBox txtIncomingFolder;
		private System.Windows.Forms.Label lblIncomingFolder;
		private System.Windows.Forms.Button btnOpenIncomingFolder;
		private System.Windows.Forms.TextBox txtOutgoingFolder;
		private System.Windows.Forms.Label lblOutgoingFolder;
		private System.Windows.Forms.FolderBrowserDialog openIncomingFolderDialog;
		private System.Windows.Forms.OpenFileDialog openExcelTemplateDialog;
		private System.Windows.Forms.FolderBrowserDialog openOutgoingFolderDialog;
		private System.Windows.Forms.ToolStripSeparator sepImport;
		private System.Windows.Forms.ToolStripButton btnImport;
		private System.Windows.Forms.OpenFileDialog openConfigFileDialog;
		private System.Windows.Forms.Label lblSkipRows;
		private System.Windows.Forms.NumericUpDown nudSkipRows;
		private System.Windows.Forms.ToolStripButton btnExport;
		private System.Windows.Forms.SaveFileDialog saveConfigFileDialog;
	}
}
