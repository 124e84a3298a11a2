/*
 * Records why a task changed. Load fills the type list from the project's constraint types; Shown
 * then either blanks the fields for a new reason or copies an existing Reason from the inherited
 * item. OK stays disabled until a type other than None is chosen, and an OK close hands type name,
 * explanation and action to ProcessManager.UpdateReason, keeping any non-null result in item.
 */
using Velnotro.Managing.Workflow;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Forms.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Tasks
{
    public class ReasonDialog : ObjectDialog
    {
        readonly IProjectEditor editor;
        readonly ITask task;
        readonly IContainer components;
        private Label lblExplanation;
        private Label lblReasonType;
        private TextBox txtWhenGiven;
        private Label lblWhenGiven;
        private ComboBox cboType;
        private Label lblAction;
        private TextBox txtAction;
        private TextBox txtExplanation;

        public ReasonDialog(IProjectEditor editor, ITask task)
        {
            this.editor = editor;
            this.task = task;
            InitializeComponent();
        }

        public Reason Reason
        {
            get { return item as Reason; }
        }

        private void ReasonDialog_Load(object sender, EventArgs e)
        {
            InitializeControls();
        }

        void InitializeControls()
        {
            // Clearing first keeps the list free of duplicates if Load runs again; the combo is
            // sorted, so display order follows item text, not model order.
            cboType.Items.Clear();
            foreach (ConstraintType type in editor.Project.ModelManager.ConstraintTypes)
            {
                cboType.Items.Add(type);
            }
        }

        private void ReasonDialog_Shown(object sender, EventArgs e)
        {
            IReason reason = item as Reason;

            if (reason == null)
            {
                txtExplanation.Text = string.Empty;
                txtWhenGiven.Text = string.Empty;
                // A new reason starts on None, which keeps OK disabled until the user picks a real
                // type.
                cboType.SelectedItem = NamedType.None;
                cboType.Text = NamedType.None.Name;
                txtAction.Text = string.Empty;
                this.Text = "Reason Editor - [New]";
            }
            else
            {
                txtExplanation.Text = reason.Explanation;
                txtWhenGiven.Text = reason.WhenGiven.ToString("dd MMM yyyy HH:mm:ss");
                cboType.SelectedItem = reason.Type;
                txtAction.Text = reason.Action;
                this.Text = "Reason Editor";
            }

            // The explicit check covers selections that raise no SelectedIndexChanged, such as one
            // that leaves the index unchanged.
            EnableOKButtonIfTypeSet();
            cboType.Focus();
        }

        private void ReasonDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
               ProcessManager manager = new ProcessManager(editor);
               // The type is passed by its displayed text, not as the selected ConstraintType
               // object.
               IReason newReason = item as Reason;


                // create new or update existing
               newReason = manager.UpdateReason(task, newReason, cboType.Text, txtExplanation.Text, txtAction.Text);

               // A null result leaves item as it was, so Reason stays null for a new reason that
               // was not created.
               if (newReason != null)
               {
                   item = newReason;
               }

            }
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableOKButtonIfTypeSet();
        }

        void EnableOKButtonIfTypeSet()
        {
            // Both an empty box and one showing None disable OK; any other listed type enables it.
            btnOk.Enabled = !(cboType.Text == string.Empty) && !(cboType.Text == NamedType.None.ToString());
        }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            txtExplanation = new System.Windows.Forms.TextBox();
            lblExplanation = new System.Windows.Forms.Label();
            lblReasonType = new System.Windows.Forms.Label();
            txtWhenGiven = new System.Windows.Forms.TextBox();
            lblWhenGiven = new System.Windows.Forms.Label();
            cboType = new System.Windows.Forms.ComboBox();
            lblAction = new System.Windows.Forms.Label();
            txtAction = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(340, 170);
            btnCancel.TabIndex = 5;
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(245, 170);
            btnOk.TabIndex = 4;
            // 
            // pctLogo
            // 
            pctLogo.Location = new System.Drawing.Point(1, 161);
            // 
            // txtExplanation
            // 
            txtExplanation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            txtExplanation.Location = new System.Drawing.Point(89, 42);
            txtExplanation.Name = "txtExplanation";
            txtExplanation.Size = new System.Drawing.Size(341, 21);
            txtExplanation.TabIndex = 1;
            // 
            // lblExplanation
            // 
            lblExplanation.AutoSize = true;
            lblExplanation.Location = new System.Drawing.Point(10, 45);
            lblExplanation.Name = "lblExplanation";
            lblExplanation.Size = new System.Drawing.Size(78, 13);
            lblExplanation.TabIndex = 11;
            lblExplanation.Text = "Explanation:";
            // 
            // lblReasonType
            // 
            lblReasonType.AutoSize = true;
            lblReasonType.Location = new System.Drawing.Point(10, 18);
            lblReasonType.Name = "lblReasonType";
            lblReasonType.Size = new System.Drawing.Size(40, 13);
            lblReasonType.TabIndex = 14;
            lblReasonType.Text = "Type:";
            // 
            // txtWhenGiven
            // 
            txtWhenGiven.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            txtWhenGiven.Location = new System.Drawing.Point(89, 74);
            txtWhenGiven.Name = "txtWhenGiven";
            txtWhenGiven.ReadOnly = true;
            txtWhenGiven.Size = new System.Drawing.Size(184, 21);
            txtWhenGiven.TabIndex = 3;
            // 
            // lblWhenGiven
            // 
            lblWhenGiven.AutoSize = true;
            lblWhenGiven.Location = new System.Drawing.Point(10, 77);
            lblWhenGiven.Name = "lblWhenGiven";
            lblWhenGiven.Size = new System.Drawing.Size(65, 13);
            lblWhenGiven.TabIndex = 15;
            lblWhenGiven.Text = "Given On:";
            // 
            // cboType
            // 
            cboType.AllowDrop = true;
            cboType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)                | System.Windows.Forms.AnchorStyles.Right)));
            cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboType.FormattingEnabled = true;
            cboType.Location = new System.Drawing.Point(89, 15);
            cboType.Name = "cboType";
            cboType.Size = new System.Drawing.Size(341, 21);
            cboType.Sorted = true;
            cboType.TabIndex = 40;
            cboType.SelectedIndexChanged += new System.EventHandler(cboType_SelectedIndexChanged);
            // 
            // lblAction
            // 
            lblAction.Location = new System.Drawing.Point(10, 105);
            lblAction.Name = "lblAction";
            lblAction.Size = new System.Drawing.Size(78, 47);
            lblAction.TabIndex = 41;
            lblAction.Text = "Planned Remedial Action:";            
            // 
            // txtAction
            // 
            txtAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            txtAction.Location = new System.Drawing.Point(89, 105);
            txtAction.Multiline = true;
            txtAction.Name = "txtAction";
            txtAction.Size = new System.Drawing.Size(341, 50);
            txtAction.TabIndex = 42;
            // 
            // ReasonDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(442, 207);
            this.Controls.Add(txtAction);
            this.Controls.Add(lblAction);
            this.Controls.Add(cboType);
            this.Controls.Add(txtWhenGiven);
            this.Controls.Add(lblWhenGiven);
            this.Controls.Add(lblReasonType);
            this.Controls.Add(txtExplanation);
            this.Controls.Add(lblExplanation);
            this.MinimumSize = new System.Drawing.Size(8, 200);
            this.Name = "ReasonDialog";
            this.Text = "Reason Editor";
            Load += new System.EventHandler(ReasonDialog_Load);
            Shown += new System.EventHandler(ReasonDialog_Shown);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(ReasonDialog_FormClosing);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblExplanation, 0);
            this.Controls.SetChildIndex(this.txtExplanation, 0);
            this.Controls.SetChildIndex(this.lblReasonType, 0);
            this.Controls.SetChildIndex(this.lblWhenGiven, 0);
            this.Controls.SetChildIndex(this.txtWhenGiven, 0);
            this.Controls.SetChildIndex(this.cboType, 0);
            this.Controls.SetChildIndex(this.lblAction, 0);
            this.Controls.SetChildIndex(this.txtAction, 0);
            ((System.ComponentModel.ISupportInitialize)(pctLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
