namespace Velnotro.Windows.Forms.Activities
{
	partial class StageListView
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ColumnHeader hdrName;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem mnuAdd;
		private System.Windows.Forms.ToolStripMenuItem mnuEdit;
		private System.Windows.Forms.ToolStripSeparator mnuEditSeperator;
		private System.Windows.Forms.ToolStripMenuItem mnuRemove;
		private System.Windows.Forms.ImageList imlCrud;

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
			this.components = new System.ComponentModel.Container();
			this.hdrName = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditSeperator = new System.Windows.Forms.ToolStripSeparator();
			this.mnuRemove = new System.Windows.Forms.ToolStripMenuItem();
			this.imlCrud = new System.Windows.Forms.ImageList(this.components);
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// hdrName
			// 
			this.hdrName.Text = "Name";
			this.hdrName.Width = 200;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdd,
            this.mnuEdit,
            this.mnuEditSeperator,
            this.mnuRemove});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(177, 76);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// mnuAdd
			// 
			this.mnuAdd.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.mnuAdd.Name = "mnuAdd";
			this.mnuAdd.ShortcutKeys = System.Windows.Forms.Keys.Insert;
			this.mnuAdd.Size = new System.Drawing.Size(176, 22);
			this.mnuAdd.Text = "Add";
			// 
			// mnuEdit
			// 
			this.mnuEdit.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.mnuEdit.Name = "mnuEdit";
			this.mnuEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.mnuEdit.Size = new System.Drawing.Size(176, 22);
			this.mnuEdit.Text = "&Edit";
			this.mnuEdit.Visible = false;
			// 
			// mnuEditSeperator
			// 
			this.mnuEditSeperator.Name = "mnuEditSeperator";
			this.mnuEditSeperator.Size = new System.Drawing.Size(173, 6);
			this.mnuEditSeperator.Visible = false;
			// 
			// mnuRemove
			// 
			this.mnuRemove.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.mnuRemove.Name = "mnuRemove";
			this.mnuRemove.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift;
			this.mnuRemove.Size = new System.Drawing.Size(176, 22);
			this.mnuRemove.Text = "Remove";
			this.mnuRemove.Visible = false;
			// 
			// imlCrud
			// 
			this.imlCrud.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imlCrud.ImageSize = new System.Drawing.Size(16, 16);
			this.imlCrud.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// StageListView
			// 
			this.AllowColumnReorder = true;
			this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrName});
			this.ContextMenuStrip = this.contextMenuStrip;
			this.FullRowSelect = true;
			this.GridLines = true;
			this.HideSelection = false;
			this.MultiSelect = false;
			this.Size = new System.Drawing.Size(465, 381);
			this.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.View = System.Windows.Forms.View.Details;
			this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.StageListView_ColumnClick);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StageListView_KeyDown);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
