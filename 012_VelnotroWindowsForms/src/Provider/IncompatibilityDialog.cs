/*
 * Lists a plan provider's compatibility problems and their suggested resolutions so they can be
 * fixed before synchronization. The list given at construction is shown when the form first
 * appears. Apply runs every fix inside one editor transaction, validates the project again and
 * then shows whatever problems remain. Double-clicking a row lets the user edit string values in
 * that row's fixes before they run, and the list can be copied as tab-separated text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Provider
{
    public class IncompatibilityDialog : VelnotroDialog
    {
        private readonly IPlanProvider provider;
        private readonly IProjectEditor editor;
        /// <summary>
        /// Replaced after each Apply; row positions in the list view match positions here because
        /// UpdateView adds rows in list order.
        /// </summary>
        private System.Collections.Generic.IList<Incompatibility> incompatibilities;

        private System.ComponentModel.IContainer components;
        private ListView lvwIncompatabilities;
        private ColumnHeader hdrProblem;
        private ColumnHeader hdrResolution;
        private Label lblMessage;
        private Button btnCancelOrContinue;
        private Button btnApply;
        private Button btnCopyToClipboard;

        public IncompatibilityDialog(IPlanProvider provider, IProjectEditor editor, System.Collections.Generic.IList<Incompatibility> incompatibilities)
        {
            this.provider = provider;
            this.editor = editor;
            this.incompatibilities = incompatibilities;
            InitializeComponent();
        }

        private void IncompatibilityDialog_Shown(object sender, EventArgs e)
        {
            // The title also becomes part of the transaction description written by Apply.
            Text = String.Format("{0} Compatibility Issues", provider.Description);
            UpdateView();
        }

        private void UpdateView()
        {
            lvwIncompatabilities.BeginUpdate();
            // Rebuilt from scratch so the rows always mirror the current list.
            lvwIncompatabilities.Items.Clear();

            foreach (Incompatibility incompatibility in incompatibilities)
            {
                ListViewItem lvi = new ListViewItem(incompatibility.Problem);
                lvi.SubItems.Add(incompatibility.Resolution);

                lvwIncompatabilities.Items.Add(lvi);
            }

            lvwIncompatabilities.EndUpdate();
        }
        
        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            CopyListViewToClipboard(lvwIncompatabilities);
        }
        
        private static void CopyListViewToClipboard(ListView lv)
        {
            StringBuilder sb = new StringBuilder();
            // Every cell, headers included, is followed by a tab, and each row by a newline. With
            // one problem, the text is "Problem\tSuggested Resolution\t\n", then the problem, a
            // tab, the resolution, a tab and a newline.
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                sb.Append(lv.Columns[i].Text);
                sb.Append("\t");
            }
            sb.Append("\n");

            for (int r = 0; r < lv.Items.Count; r++)
            {
                // Each row built by UpdateView has exactly two subitems, one per column.
                for (int c = 0; c < lv.Columns.Count; c++)
                {
                    sb.Append(lv.Items[r].SubItems[c].Text);
                    sb.Append("\t");
                }
                sb.Append("\n");
            }

            Clipboard.SetText(sb.ToString());
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // All fixes share one transaction and commit together as a single edit.
            editor.Begin();
            editor.Transaction.Description = "Resolved - " + Text;

            foreach (Incompatibility incompatibility in incompatibilities)
            {
                foreach(Modelling.Common.ICommand command in incompatibility.Fixes)
                {
                    editor.Execute(command);
                }
            }
            editor.Commit();

            // Any problems still reported stay listed, and Apply can be pressed again.
            incompatibilities = provider.Validate(editor.Project);
            if (incompatibilities.Count == 0)
            {
                lblMessage.Text = "All compatibility issues have been resolved.\n\rPress Continue to proceed with synchronization.";
                btnApply.Enabled = false;
                btnCancelOrContinue.Text = "Continue";
                // Only when nothing is left does the former Cancel button close the dialog with
                // OK, the result that lets synchronization go on.
                btnCancelOrContinue.DialogResult = DialogResult.OK;
            }
            UpdateView();
        }

        private void lvwIncompatabilities_DoubleClick(object sender, EventArgs e)
        {
            if(lvwIncompatabilities.SelectedIndices.Count == 0)
            {
                return;
            }
            int index = lvwIncompatabilities.SelectedIndices[0];
            // Relies on rows keeping the order UpdateView gave them.
            Incompatibility incompatibility = incompatibilities[index];
            foreach (Modelling.Common.ICommand item in incompatibility.Fixes)
            {
                if (item is Modelling.Common.Activities.ModifyActivityPropertyCommand)
                {
                    Modelling.Common.Activities.ModifyActivityPropertyCommand c = item as Modelling.Common.Activities.ModifyActivityPropertyCommand;
                    if(c.Value is string)
                    {
                        string title = string.Format("Change Activity {0}", c.Name);
                        string defaultName = c.Value.ToString();
                        RenameDialog rDlg = new RenameDialog(title, defaultName);
                        DialogResult result = rDlg.ShowDialog(this);
                        if(result == DialogResult.OK)
                        {
                            // This changes the fix itself, so a later Apply executes the new
                            // value, while the Resolution column keeps its old text.
                            c.Value = rDlg.Rename;
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list view is anchored on all sides, so it grows with the dialog while the buttons
        /// stay at the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvwIncompatabilities = new ListView();
            this.hdrProblem = new ColumnHeader();
            this.hdrResolution = new ColumnHeader();
            this.lblMessage = new Label();
            this.btnCancelOrContinue = new Button();
            this.btnApply = new Button();
            this.btnCopyToClipboard = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(2, 340);
            // 
            // lvwIncompatabilities
            // 
            this.lvwIncompatabilities.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lvwIncompatabilities.Columns.AddRange(new ColumnHeader[] {
            this.hdrProblem,
            this.hdrResolution});
            this.lvwIncompatabilities.FullRowSelect = true;
            this.lvwIncompatabilities.GridLines = true;
            this.lvwIncompatabilities.HideSelection = false;
            this.lvwIncompatabilities.Location = new System.Drawing.Point(12, 42);
            this.lvwIncompatabilities.Name = "lvwIncompatabilities";
            this.lvwIncompatabilities.Size = new System.Drawing.Size(568, 292);
            this.lvwIncompatabilities.TabIndex = 0;
            this.lvwIncompatabilities.UseCompatibleStateImageBehavior = false;
            this.lvwIncompatabilities.View = View.Details;
            this.lvwIncompatabilities.DoubleClick += new EventHandler(this.lvwIncompatabilities_DoubleClick);
            // 
            // hdrProblem
            // 
            this.hdrProblem.Text = "Problem";
            this.hdrProblem.Width = 320;
            // 
            // hdrResolution
            // 
            this.hdrResolution.Text = "Suggested Resolution";
            this.hdrResolution.Width = 241;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(14, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(520, 29);
            this.lblMessage.TabIndex = 16;
            this.lblMessage.Text = "In order to successfully synchronize this project the following issues must be resolved. Click apply to resolve or double-click to change the suggested resolution (advanced users only).";
            // 
            // btnCancelOrContinue
            // 
            this.btnCancelOrContinue.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancelOrContinue.DialogResult = DialogResult.Cancel;
            this.btnCancelOrContinue.Location = new System.Drawing.Point(505, 354);
            this.btnCancelOrContinue.Name = "btnCancelOrContinue";
            this.btnCancelOrContinue.Size = new System.Drawing.Size(75, 23);
            this.btnCancelOrContinue.TabIndex = 18;
            this.btnCancelOrContinue.Text = "Cancel";
            this.btnCancelOrContinue.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(424, 354);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 17;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCopyToClipboard.Location = new System.Drawing.Point(292, 354);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(107, 23);
            this.btnCopyToClipboard.TabIndex = 19;
            this.btnCopyToClipboard.Text = "Copy To Clipboard";
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new EventHandler(this.btnCopyToClipboard_Click);
            // 
            // IncompatibilityDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 389);
            this.Controls.Add(this.btnCopyToClipboard);
            this.Controls.Add(this.btnCancelOrContinue);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lvwIncompatabilities);
            this.Name = "IncompatibilityDialog";
            this.Text = "Compatibility Issues";
            this.Shown += new EventHandler(this.IncompatibilityDialog_Shown);
            this.Controls.SetChildIndex(this.lvwIncompatabilities, 0);
            this.Controls.SetChildIndex(this.lblMessage, 0);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.btnApply, 0);
            this.Controls.SetChildIndex(this.btnCancelOrContinue, 0);
            this.Controls.SetChildIndex(this.btnCopyToClipboard, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
