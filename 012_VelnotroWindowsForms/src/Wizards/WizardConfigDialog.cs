/*
 * Lets the user pick one wizard file from a list of paths. The list box shows only the file names
 * without extensions, and the full path is looked up again by index.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace Velnotro.Windows.Forms.Wizards
{
    /// <summary>
    /// Lists the project wizard files by name; OK is offered once one is chosen, and a double-click
    /// chooses it at once.
    /// </summary>
    public class WizardConfigDialog : BuilderDialog
    {
        private readonly List<string> files;

        private ListBox lstWizards;
        private Button btnOk;
        private Button btnCancel;

        public WizardConfigDialog(List<string> files)
        {
            this.files = files;

            InitializeComponent();

            foreach (string file in files)
            {
                lstWizards.Items.Add(Path.GetFileNameWithoutExtension(file));
            }
        }

        /// <summary>
        /// The path of the chosen wizard file; null when none is chosen.
        /// </summary>
        public string WizardFilePath
        {
            // This relies on the list box items being in the same order as files. Nothing in the
            // code sorts or removes items.
            get { return lstWizards.SelectedIndex < 0 ? null : files[lstWizards.SelectedIndex]; }
        }

        private void lstWizards_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OK starts disabled and becomes enabled only when there is a selection.
            btnOk.Enabled = lstWizards.SelectedIndex >= 0;
        }

        private void lstWizards_DoubleClick(object sender, EventArgs e)
        {
            if (lstWizards.SelectedIndex >= 0)
            {
                // Setting DialogResult closes the modal dialog, so a double-click acts like
                // pressing OK.
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.lstWizards = new ListBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(2, 300);
            // 
            // lstWizards
            // 
            this.lstWizards.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstWizards.IntegralHeight = false;
            this.lstWizards.Location = new System.Drawing.Point(12, 12);
            this.lstWizards.Size = new System.Drawing.Size(360, 270);
            this.lstWizards.SelectedIndexChanged += new EventHandler(this.lstWizards_SelectedIndexChanged);
            this.lstWizards.DoubleClick += new EventHandler(this.lstWizards_DoubleClick);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(216, 300);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 300);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // WizardConfigDialog
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 335);
            this.Controls.Add(this.lstWizards);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Choose a Project Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
