/*
 * The provider list and link file name are filled once, when the dialog is made. OK is enabled or
 * disabled again after each change of provider or file name. OK runs only while both are set. The
 * chosen provider must accept its configuration before the model is changed, the file name is set
 * or the provider is kept.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Helpers.Models;

namespace Velnotro.Windows.Forms.Provider
{
    /// <summary>
    /// Links the file helper's model to a plan. The user chooses one of the planning providers found
    /// beside the program and the link file; on OK the provider configures its own connection,
    /// starting from the model's current one, and the model's synchronizer is set to that provider
    /// and connection. The provider made is kept in <see cref="Provider"/>.
    /// </summary>
    public class ProjectLinkDialog : BuilderDialog
    {
        private readonly FileHelper fileHelper;
        private readonly IProviderProgressHandler progressHandler;
        private IPlanProvider provider;

        private ComboBox cboProvider;
        private TextBox txtFileName;
        private Button btnBrowse;
        private Button btnOk;
        private Button btnCancel;
        private SaveFileDialog saveFileDialog;

        public ProjectLinkDialog(FileHelper fileHelper, IProviderProgressHandler progressHandler)
        {
            this.fileHelper = fileHelper;
            this.progressHandler = progressHandler;

            InitializeComponent();

            // Every provider configuration the cache finds by loading from the assembly path is
            // offered, in the order the cache gives them.
            ProjectProviderConfigCache cache = new ProjectProviderConfigCache();
            cache.LoadFromAssemblyPath();
            foreach (ProjectProviderConfig config in cache.Configs)
            {
                cboProvider.Items.Add(config);
            }
            txtFileName.Text = fileHelper.FileName;
            // Called once here because the handlers only fire on later changes; with nothing
            // selected yet, OK starts disabled.
            SetOkButtonState();
        }

        /// <summary>
        /// The provider of the link; null until OK has configured one.
        /// </summary>
        public IPlanProvider Provider
        {
            get { return provider; }
        }

        private void SetOkButtonState()
        {
            // Only emptiness is checked, so any non-empty text with a provider chosen enables OK.
            btnOk.Enabled = cboProvider.SelectedItem != null && txtFileName.Text.Length > 0;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The save dialog starts from the typed name; cancelling it leaves the text box
            // unchanged.
            saveFileDialog.FileName = txtFileName.Text;
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtFileName.Text = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// The dialog stays open when the provider's configuration is cancelled.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ProjectProviderConfig config = (ProjectProviderConfig)cboProvider.SelectedItem;
            IPlanProvider planProvider = PlanProviderFactory.CreateProvider(config, progressHandler);
            IProjectEditor editor = fileHelper.Editor;
            IProjectConnection connection = planProvider.ParseConnection(editor.Project.Synchronizer.ConnectionSettings);
            // The configuration gets the link file's base name, e.g. "C:\work\plan.apl" gives
            // "plan".
            if (!planProvider.Configure(connection, Path.GetFileNameWithoutExtension(txtFileName.Text), DateTime.Today))
            {
                // A provider that was not configured is not kept, so Provider stays null and the
                // dialog stays open.
                planProvider.Dispose();
                return;
            }

            editor.Execute(new ModifyProjectSynchronizerCommand(editor.Project, config.Name, connection.ToXml()));
            // Any extension is replaced, e.g. "plan.txt" and "plan" both become "plan.apl".
            fileHelper.FileName = Path.ChangeExtension(txtFileName.Text, ".apl");
            provider = planProvider;
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.cboProvider = new ComboBox();
            this.txtFileName = new TextBox();
            this.btnBrowse = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.saveFileDialog = new SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(2, 90);
            // 
            // cboProvider
            // 
            this.cboProvider.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboProvider.Location = new System.Drawing.Point(100, 12);
            this.cboProvider.Size = new System.Drawing.Size(280, 21);
            this.cboProvider.SelectedIndexChanged += (sender, e) => SetOkButtonState();
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(100, 42);
            this.txtFileName.Size = new System.Drawing.Size(280, 20);
            this.txtFileName.TextChanged += (sender, e) => SetOkButtonState();
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(386, 40);
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(305, 95);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(386, 95);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "apl";
            this.saveFileDialog.Filter = "Project Link (*.apl)|*.apl";
            this.saveFileDialog.Title = "Project Link File";
            // 
            // ProjectLinkDialog
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(473, 130);
            this.Controls.Add(new Label { Text = "Plan provider:", Location = new System.Drawing.Point(12, 15), AutoSize = true });
            this.Controls.Add(new Label { Text = "Link file:", Location = new System.Drawing.Point(12, 45), AutoSize = true });
            this.Controls.Add(this.cboProvider);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Project Link";
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
