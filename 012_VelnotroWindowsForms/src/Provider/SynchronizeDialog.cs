using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Provider
{
    /// <summary>
    /// Synchronises the model with its plan, in from the plan or out to it. The first press of
    /// Compare reads the plan through the provider named by the model's synchronizer and lists the
    /// differences <see cref="DifferenceEngine"/> finds; the button then becomes Apply. In from the
    /// plan, the differences are replayed on the editor in one transaction; out to the plan, the
    /// model is first checked against the provider (<see cref="IncompatibilityDialog"/>) and the
    /// differences are handed to the provider's Save. Only a completed synchronisation closes with OK.
    /// </summary>
    public class SynchronizeDialog : VelnotroDialog
    {
        private readonly IProjectEditor editor;
        /// <summary>
        /// True when this dialog made the provider, so it connects and disposes of it.
        /// </summary>
        private readonly bool ownsProvider;
        private IPlanProvider provider;
        private IProjectConnection connection;
        private IProject plan;
        private IList<ICommand> changes;

        private RadioButton optInFromPlan;
        private RadioButton optOutToPlan;
        private Label lblMessage;
        private ListView lvwChanges;
        private Button btnOk;
        private Button btnCancel;

        public SynchronizeDialog(IProjectEditor editor)
            : this(editor, null)
        {
        }

        /// <summary>
        /// Synchronises through a provider already connected to the model's plan.
        /// </summary>
        public SynchronizeDialog(IProjectEditor editor, IPlanProvider provider)
        {
            this.editor = editor;
            this.provider = provider;
            ownsProvider = provider == null;

            InitializeComponent();
        }

        public void SetOutToPlan()
        {
            optOutToPlan.Checked = true;
        }

        public void SetInFromPlan()
        {
            optInFromPlan.Checked = true;
        }

        private void optDirection_CheckedChanged(object sender, EventArgs e)
        {
            changes = null;
            lvwChanges.Items.Clear();
            lblMessage.Text = string.Empty;
            btnOk.Text = "Compare";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (changes == null)
                {
                    FindChanges();
                }
                else
                {
                    ApplyChanges();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Synchronisation Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the plan and lists how the side being changed differs from the other. Out to the
        /// plan, unresolved compatibility problems stop here.
        /// </summary>
        private void FindChanges()
        {
            ProjectSynchronizer synchronizer = editor.Project.Synchronizer;
            if (provider == null)
            {
                ProjectProviderConfigCache cache = new ProjectProviderConfigCache();
                cache.LoadFromAssemblyPath();
                provider = PlanProviderFactory.CreateProvider(cache.Config(synchronizer.Provider), null);
            }
            if (provider is NullPlanProvider)
            {
                lblMessage.Text = "The model is not linked to a plan.";
                return;
            }
            connection = provider.ParseConnection(synchronizer.ConnectionSettings);
            if (ownsProvider)
            {
                provider.Connect(connection);
            }

            if (optOutToPlan.Checked)
            {
                IList<Incompatibility> incompatibilities = provider.Validate(editor.Project);
                if (incompatibilities.Count > 0 && new IncompatibilityDialog(provider, editor, incompatibilities).ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }

            plan = provider.Load();
            changes = optInFromPlan.Checked ? new DifferenceEngine(editor.Project, plan).FindChanges() : new DifferenceEngine(plan, editor.Project).FindChanges();

            lvwChanges.BeginUpdate();
            foreach (ICommand change in changes)
            {
                lvwChanges.Items.Add(change.ToString());
            }
            lvwChanges.EndUpdate();
            lblMessage.Text = changes.Count == 0 ? "The model and the plan are the same." : string.Format("{0} changes to make {1}.", changes.Count, optInFromPlan.Checked ? "in the model" : "in the plan");
            btnOk.Text = "Apply";
        }

        /// <summary>
        /// In from the plan, each change is rebuilt from its XML against the model, as the changes
        /// were found on the model and undone again. Out to the plan, the changes are made again on
        /// the plan's project, because the provider takes the values from the project as it stands.
        /// </summary>
        private void ApplyChanges()
        {
            if (changes.Count == 0)
            {
                return;
            }

            if (optInFromPlan.Checked)
            {
                CommandLoader loader = new CommandLoader(editor.Project);
                editor.Begin();
                editor.Transaction.Description = string.Format("Synchronized changes from {0}", provider.Description);
                try
                {
                    foreach (ICommand change in changes)
                    {
                        editor.Execute(loader.Command(change.ToXml()));
                    }
                }
                catch
                {
                    editor.Rollback();
                    throw;
                }
                editor.Commit();
            }
            else
            {
                // Display codes are updated, as the Builder's Save does.
                provider.Save(new DifferenceEngine(plan, editor.Project).MakeChanges(), editor.Project.Model.WbsTree.WbsPathToLabelMap(), true, connection.UseNativeWbs);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (ownsProvider && provider != null)
            {
                provider.Dispose();
                provider = null;
            }
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            this.optInFromPlan = new RadioButton();
            this.optOutToPlan = new RadioButton();
            this.lblMessage = new Label();
            this.lvwChanges = new ListView();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(2, 340);
            // 
            // optInFromPlan
            // 
            this.optInFromPlan.AutoSize = true;
            this.optInFromPlan.Checked = true;
            this.optInFromPlan.Location = new System.Drawing.Point(12, 12);
            this.optInFromPlan.Text = "In from the plan: bring the plan's changes into the model";
            this.optInFromPlan.CheckedChanged += new EventHandler(this.optDirection_CheckedChanged);
            // 
            // optOutToPlan
            // 
            this.optOutToPlan.AutoSize = true;
            this.optOutToPlan.Location = new System.Drawing.Point(12, 35);
            this.optOutToPlan.Text = "Out to the plan: write the model's changes to the plan";
            this.optOutToPlan.CheckedChanged += new EventHandler(this.optDirection_CheckedChanged);
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 62);
            this.lblMessage.Size = new System.Drawing.Size(460, 20);
            // 
            // lvwChanges
            // 
            this.lvwChanges.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvwChanges.Columns.Add("Change", 450);
            this.lvwChanges.FullRowSelect = true;
            this.lvwChanges.Location = new System.Drawing.Point(12, 85);
            this.lvwChanges.Size = new System.Drawing.Size(460, 245);
            this.lvwChanges.View = View.Details;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(316, 345);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "Compare";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 345);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // SynchronizeDialog
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 380);
            this.Controls.Add(this.optInFromPlan);
            this.Controls.Add(this.optOutToPlan);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lvwChanges);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Synchronise";
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
