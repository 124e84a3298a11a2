namespace Velnotro.Windows.Forms.WorkplanDistribution
{
    partial class GroupDefinitionsView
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.hdrName = new System.Windows.Forms.ColumnHeader();
            this.hdrType = new System.Windows.Forms.ColumnHeader();
            this.hdrProperty = new System.Windows.Forms.ColumnHeader();
            this.hdrValues = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // hdrName
            // 
            this.hdrName.Text = "Name";
            this.hdrName.Width = 150;
            // 
            // hdrType
            // 
            this.hdrType.Text = "Type";
            this.hdrType.Width = 70;
            // 
            // hdrProperty
            // 
            this.hdrProperty.Text = "Field";
            this.hdrProperty.Width = 150;
            // 
            // hdrValues
            // 
            this.hdrValues.Text = "Values";
            this.hdrValues.Width = 220;
            // 
            // GroupDefinitionsView
            // 
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrName,
            this.hdrType,
            this.hdrProperty,
            this.hdrValues});
            this.FullRowSelect = true;
            this.GridLines = true;
            this.HideSelection = false;
            this.LabelEdit = true;
            this.MultiSelect = false;
            this.View = System.Windows.Forms.View.Details;
            this.DoubleClick += new System.EventHandler(this.GroupDefinitionsView_DoubleClick);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ColumnHeader hdrName;
        private System.Windows.Forms.ColumnHeader hdrType;
        private System.Windows.Forms.ColumnHeader hdrProperty;
        private System.Windows.Forms.ColumnHeader hdrValues;
    }
}
