namespace Velnotro.Windows.Forms.Reports
{
    partial class FilterDialog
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpResponsibleEntity = new System.Windows.Forms.TableLayoutPanel();
            this.lblDiscipline = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.cboPerson = new System.Windows.Forms.ComboBox();
            this.cboCompany = new System.Windows.Forms.ComboBox();
            this.lblPerson = new System.Windows.Forms.Label();
            this.cboDiscipline = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.tlpResponsibleEntity.SuspendLayout();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(1, 112);
            // 
            // tlpResponsibleEntity
            // 
            this.tlpResponsibleEntity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpResponsibleEntity.ColumnCount = 2;
            this.tlpResponsibleEntity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tlpResponsibleEntity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpResponsibleEntity.Controls.Add(this.lblDiscipline, 0, 0);
            this.tlpResponsibleEntity.Controls.Add(this.lblCompany, 0, 1);
            this.tlpResponsibleEntity.Controls.Add(this.cboPerson, 1, 2);
            this.tlpResponsibleEntity.Controls.Add(this.cboCompany, 1, 1);
            this.tlpResponsibleEntity.Controls.Add(this.lblPerson, 0, 2);
            this.tlpResponsibleEntity.Controls.Add(this.cboDiscipline, 1, 0);
            this.tlpResponsibleEntity.Location = new System.Drawing.Point(1, 12);
            this.tlpResponsibleEntity.Name = "tlpResponsibleEntity";
            this.tlpResponsibleEntity.RowCount = 3;
            this.tlpResponsibleEntity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpResponsibleEntity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpResponsibleEntity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpResponsibleEntity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpResponsibleEntity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpResponsibleEntity.Size = new System.Drawing.Size(422, 89);
            this.tlpResponsibleEntity.TabIndex = 17;
            // 
            // lblDiscipline
            // 
            this.lblDiscipline.Location = new System.Drawing.Point(3, 0);
            this.lblDiscipline.Name = "lblDiscipline";
            this.lblDiscipline.Size = new System.Drawing.Size(55, 20);
            this.lblDiscipline.TabIndex = 9;
            this.lblDiscipline.Text = "Discipline";
            this.lblDiscipline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(3, 29);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(55, 20);
            this.lblCompany.TabIndex = 10;
            this.lblCompany.Text = "Company";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPerson
            // 
            this.cboPerson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPerson.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboPerson.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.Location = new System.Drawing.Point(64, 61);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(355, 21);
            this.cboPerson.Sorted = true;
            this.cboPerson.TabIndex = 2;
            // 
            // cboCompany
            // 
            this.cboCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new System.Drawing.Point(64, 32);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(355, 21);
            this.cboCompany.Sorted = true;
            this.cboCompany.TabIndex = 1;
            // 
            // lblPerson
            // 
            this.lblPerson.Location = new System.Drawing.Point(3, 58);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(55, 20);
            this.lblPerson.TabIndex = 12;
            this.lblPerson.Text = "Role";
            this.lblPerson.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDiscipline
            // 
            this.cboDiscipline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDiscipline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboDiscipline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDiscipline.FormattingEnabled = true;
            this.cboDiscipline.Location = new System.Drawing.Point(64, 3);
            this.cboDiscipline.Name = "cboDiscipline";
            this.cboDiscipline.Size = new System.Drawing.Size(355, 21);
            this.cboDiscipline.Sorted = true;
            this.cboDiscipline.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(340, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(254, 124);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // FilterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 161);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tlpResponsibleEntity);
            this.Name = "FilterDialog";
            this.Text = "Add Filter";
            this.Shown += new System.EventHandler(this.FilterDialog_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FilterDialog_FormClosing);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.tlpResponsibleEntity, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.tlpResponsibleEntity.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpResponsibleEntity;
        private System.Windows.Forms.Label lblDiscipline;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.ComboBox cboPerson;
        private System.Windows.Forms.ComboBox cboCompany;
        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.ComboBox cboDiscipline;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
    }
}
