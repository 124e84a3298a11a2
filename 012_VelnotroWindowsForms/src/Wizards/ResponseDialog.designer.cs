namespace Velnotro.Windows.Forms.Wizards
{
    partial class ResponseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblAnswer;
        private System.Windows.Forms.Button btnSelectQuestion;
        private System.Windows.Forms.TextBox txtNextQuestionId;
        private System.Windows.Forms.TextBox txtAnswer;
        private System.Windows.Forms.GroupBox grpNextQuestion;
        private System.Windows.Forms.RadioButton optNextQuestionSelect;
        private System.Windows.Forms.RadioButton optNextQuestionDefault;
        private System.Windows.Forms.GroupBox grpActions;
        private System.Windows.Forms.ToolStrip tbrActions;
        private System.Windows.Forms.ToolStripButton btnCommandAdd;
        private System.Windows.Forms.ToolStripButton btnCommandEdit;
        private System.Windows.Forms.ToolStripButton btnCommandRemove;
        private System.Windows.Forms.ListView lvwActions;
        private System.Windows.Forms.ColumnHeader hdrCommand;
        private System.Windows.Forms.ToolStripSeparator sepRecord;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResponseDialog));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblAnswer = new System.Windows.Forms.Label();
            this.btnSelectQuestion = new System.Windows.Forms.Button();
            this.txtNextQuestionId = new System.Windows.Forms.TextBox();
            this.txtAnswer = new System.Windows.Forms.TextBox();
            this.grpNextQuestion = new System.Windows.Forms.GroupBox();
            this.optNextQuestionSelect = new System.Windows.Forms.RadioButton();
            this.optNextQuestionDefault = new System.Windows.Forms.RadioButton();
            this.grpActions = new System.Windows.Forms.GroupBox();
            this.lvwActions = new System.Windows.Forms.ListView();
            this.hdrCommand = new System.Windows.Forms.ColumnHeader();
            this.tbrActions = new System.Windows.Forms.ToolStrip();
            this.btnCommandAdd = new System.Windows.Forms.ToolStripButton();
            this.btnCommandEdit = new System.Windows.Forms.ToolStripButton();
            this.btnCommandRemove = new System.Windows.Forms.ToolStripButton();
            this.sepRecord = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.grpNextQuestion.SuspendLayout();
            this.grpActions.SuspendLayout();
            this.tbrActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(1, 391);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(592, 402);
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
            this.btnOk.Location = new System.Drawing.Point(495, 402);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // lblAnswer
            // 
            this.lblAnswer.AutoSize = true;
            this.lblAnswer.Location = new System.Drawing.Point(12, 15);
            this.lblAnswer.Name = "lblAnswer";
            this.lblAnswer.Size = new System.Drawing.Size(126, 13);
            this.lblAnswer.TabIndex = 5;
            this.lblAnswer.Text = "When the  Answer Is";
            // 
            // btnSelectQuestion
            // 
            this.btnSelectQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectQuestion.Enabled = false;
            this.btnSelectQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectQuestion.Location = new System.Drawing.Point(647, 51);
            this.btnSelectQuestion.Name = "btnSelectQuestion";
            this.btnSelectQuestion.Size = new System.Drawing.Size(25, 21);
            this.btnSelectQuestion.TabIndex = 9;
            this.btnSelectQuestion.Text = "...";
            this.btnSelectQuestion.UseVisualStyleBackColor = true;
            this.btnSelectQuestion.Click += new System.EventHandler(this.btnSelectQuestion_Click);
            // 
            // txtNextQuestionId
            // 
            this.txtNextQuestionId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNextQuestionId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.txtNextQuestionId.Location = new System.Drawing.Point(161, 51);
            this.txtNextQuestionId.Name = "txtNextQuestionId";
            this.txtNextQuestionId.ReadOnly = true;
            this.txtNextQuestionId.Size = new System.Drawing.Size(480, 21);
            this.txtNextQuestionId.TabIndex = 13;
            // 
            // txtAnswer
            // 
            this.txtAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnswer.BackColor = System.Drawing.SystemColors.Window;
            this.txtAnswer.Location = new System.Drawing.Point(144, 12);
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(536, 21);
            this.txtAnswer.TabIndex = 14;
            this.txtAnswer.TextChanged += new System.EventHandler(this.txtAnswer_TextChanged);
            // 
            // grpNextQuestion
            // 
            this.grpNextQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNextQuestion.Controls.Add(this.optNextQuestionSelect);
            this.grpNextQuestion.Controls.Add(this.optNextQuestionDefault);
            this.grpNextQuestion.Controls.Add(this.btnSelectQuestion);
            this.grpNextQuestion.Controls.Add(this.txtNextQuestionId);
            this.grpNextQuestion.Location = new System.Drawing.Point(8, 298);
            this.grpNextQuestion.Name = "grpNextQuestion";
            this.grpNextQuestion.Size = new System.Drawing.Size(678, 87);
            this.grpNextQuestion.TabIndex = 15;
            this.grpNextQuestion.TabStop = false;
            this.grpNextQuestion.Text = "Then Ask ...";
            // 
            // optNextQuestionSelect
            // 
            this.optNextQuestionSelect.Location = new System.Drawing.Point(22, 49);
            this.optNextQuestionSelect.Name = "optNextQuestionSelect";
            this.optNextQuestionSelect.Size = new System.Drawing.Size(133, 23);
            this.optNextQuestionSelect.TabIndex = 1;
            this.optNextQuestionSelect.Tag = "";
            this.optNextQuestionSelect.Text = "Jump to Question:";
            this.optNextQuestionSelect.UseVisualStyleBackColor = true;
            // 
            // optNextQuestionDefault
            // 
            this.optNextQuestionDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optNextQuestionDefault.Location = new System.Drawing.Point(22, 20);
            this.optNextQuestionDefault.Name = "optNextQuestionDefault";
            this.optNextQuestionDefault.Size = new System.Drawing.Size(650, 23);
            this.optNextQuestionDefault.TabIndex = 0;
            this.optNextQuestionDefault.Tag = "The next Question in the list: ";
            this.optNextQuestionDefault.Text = "The next Question in the list: ";
            this.optNextQuestionDefault.UseVisualStyleBackColor = true;
            this.optNextQuestionDefault.CheckedChanged += new System.EventHandler(this.optNextQuestionDefault_CheckedChanged);
            // 
            // grpActions
            // 
            this.grpActions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpActions.Controls.Add(this.lvwActions);
            this.grpActions.Controls.Add(this.tbrActions);
            this.grpActions.Location = new System.Drawing.Point(8, 47);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(678, 242);
            this.grpActions.TabIndex = 16;
            this.grpActions.TabStop = false;
            this.grpActions.Text = "Make the following Changes ...";
            // 
            // lvwActions
            // 
            this.lvwActions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwActions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrCommand});
            this.lvwActions.FullRowSelect = true;
            this.lvwActions.GridLines = true;
            this.lvwActions.Location = new System.Drawing.Point(7, 45);
            this.lvwActions.Name = "lvwActions";
            this.lvwActions.Size = new System.Drawing.Size(665, 191);
            this.lvwActions.TabIndex = 6;
            this.lvwActions.UseCompatibleStateImageBehavior = false;
            this.lvwActions.View = System.Windows.Forms.View.Details;
            this.lvwActions.DoubleClick += new System.EventHandler(this.lvwActions_DoubleClick);
            // 
            // hdrCommand
            // 
            this.hdrCommand.Text = "Change";
            this.hdrCommand.Width = 545;
            // 
            // tbrActions
            // 
            this.tbrActions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.tbrActions.Dock = System.Windows.Forms.DockStyle.None;
            this.tbrActions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCommandAdd,
            this.btnCommandEdit,
            this.btnCommandRemove,
            this.sepRecord});
            this.tbrActions.Location = new System.Drawing.Point(10, 17);
            this.tbrActions.Name = "tbrActions";
            this.tbrActions.Size = new System.Drawing.Size(78, 25);
            this.tbrActions.TabIndex = 5;
            // 
            // btnCommandAdd
            // 
            this.btnCommandAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCommandAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnCommandAdd.Image")));
            this.btnCommandAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCommandAdd.Name = "btnCommandAdd";
            this.btnCommandAdd.Size = new System.Drawing.Size(23, 22);
            this.btnCommandAdd.Text = "Add";
            this.btnCommandAdd.Click += new System.EventHandler(this.btnActionAdd_Click);
            // 
            // btnCommandEdit
            // 
            this.btnCommandEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCommandEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnCommandEdit.Image")));
            this.btnCommandEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCommandEdit.Name = "btnCommandEdit";
            this.btnCommandEdit.Size = new System.Drawing.Size(23, 22);
            this.btnCommandEdit.Text = "Edit";
            this.btnCommandEdit.Click += new System.EventHandler(this.btnActionEdit_Click);
            // 
            // btnCommandRemove
            // 
            this.btnCommandRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCommandRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnCommandRemove.Image")));
            this.btnCommandRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCommandRemove.Name = "btnCommandRemove";
            this.btnCommandRemove.Size = new System.Drawing.Size(23, 22);
            this.btnCommandRemove.Text = "Remove";
            this.btnCommandRemove.Click += new System.EventHandler(this.btnActionRemove_Click);
            // 
            // sepRecord
            // 
            this.sepRecord.Name = "sepRecord";
            this.sepRecord.Size = new System.Drawing.Size(6, 25);
            // 
            // ResponseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 439);
            this.Controls.Add(this.grpActions);
            this.Controls.Add(this.grpNextQuestion);
            this.Controls.Add(this.txtAnswer);
            this.Controls.Add(this.lblAnswer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ResponseDialog";
            this.Text = "Response Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ResponseDialog_FormClosing);
            this.Load += new System.EventHandler(this.RuleDialog_Load);
            this.Shown += new System.EventHandler(this.ResponseDialog_Shown);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblAnswer, 0);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.txtAnswer, 0);
            this.Controls.SetChildIndex(this.grpNextQuestion, 0);
            this.Controls.SetChildIndex(this.grpActions, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.grpNextQuestion.ResumeLayout(false);
            this.grpNextQuestion.PerformLayout();
            this.grpActions.ResumeLayout(false);
            this.grpActions.PerformLayout();
            this.tbrActions.ResumeLayout(false);
            this.tbrActions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
