/*
 * Lists the dependencies inside one block as candidate tears, the least disruptive first: each is
 * rated by the blocks left if it alone were torn (the sum of their sizes squared). Preview shows
 * the matrix with the ticked tears and closes with Retry, so the caller shows the dialog again;
 * Tear demotes the ticked dependencies to nice-to-have, records them with the justification in a
 * tear session, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Windows.Forms.Matrix;

namespace Velnotro.Windows.Forms.Blocks
{
    /// <summary>
    /// A dialog built on BuilderDialog for one block and one editor. Its constructor fills the list
    /// once, asking an Optimiser for each candidate dependency how the block would split, and
    /// stores each ITear in its row's Tag. CheckedDependencies reads the ticked rows back out for
    /// both Preview and Tear. The Tear button changes the model inside one editor transaction;
    /// Preview hands the ticked dependencies to a MatrixDialog with a new ProjectNavigator.
    /// </summary>
    public class TearAnalysisDialog : BuilderDialog
    {
        private readonly IProjectEditor editor;
        private readonly IBlock block;

        private Label lblTears;
        private ListView lvwTears;
        private Label lblJustification;
        private TextBox txtJustification;
        private Button btnPreview;
        private Button btnTear;
        private Button btnCancel;

        public TearAnalysisDialog(IProjectEditor editor, IBlock block)
        {
            this.editor = editor;
            this.block = block;
            // InitializeComponent reads block for the label text, so block is assigned first;
            // DisplayTears fills lvwTears, so it runs after.
            InitializeComponent();
            DisplayTears();
        }

        private void DisplayTears()
        {
            var optimiser = new Optimiser();
            var tears = new List<ITear>();
            foreach (IActivity successor in block.Activities)
            {
                foreach (IDependency dependency in successor.Dependencies)
                {
                    IActivity predecessor = dependency.Information.Producer;
                    // Candidates link two different activities that are both inside the block,
                    // with a Classification that compares at or below the block's.
                    if (dependency.Classification <= block.Classification && predecessor != successor && block.Activities.Contains(predecessor))
                    {
                        ITear tear = new Tear(dependency.Classification, dependency);
                        IterativeSequence sequence = optimiser.Partition(block.Activities, block.Classification, dependency);
                        tear.ResultingBlocks = sequence.Blocks.Count;
                        foreach (IBlock resulting in sequence.Blocks)
                        {
                            // Squaring favours even splits into small blocks: 6 activities left as
                            // one block rate 36, while a split into blocks of 3, 2 and 1 rates 9 +
                            // 4 + 1 = 14.
                            tear.Rating += resulting.Activities.Count * resulting.Activities.Count;
                        }
                        tears.Add(tear);
                    }
                }
            }
            // The sort is ascending, so the lowest rating is listed first; List.Sort is unstable,
            // so equal ratings may come in any order.
            tears.Sort((a, b) => a.Rating.CompareTo(b.Rating));

            foreach (ITear tear in tears)
            {
                var item = new ListViewItem(tear.Dependency.Information.Producer.ToString());
                item.SubItems.Add(tear.Dependency.Activity.ToString());
                item.SubItems.Add(tear.Dependency.Information.ToString());
                item.SubItems.Add(tear.PreviousClassification.ToString());
                item.SubItems.Add(tear.ResultingBlocks.ToString());
                item.SubItems.Add(tear.Rating.ToString());
                // The Tag carries the ITear so that CheckedDependencies can recover its
                // dependency.
                item.Tag = tear;
                lvwTears.Items.Add(item);
            }
        }

        private IList<IDependency> CheckedDependencies
        {
            get
            {
                var dependencies = new List<IDependency>();
                foreach (ListViewItem item in lvwTears.CheckedItems)
                {
                    dependencies.Add(((ITear)item.Tag).Dependency);
                }
                return dependencies;
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            new MatrixDialog(editor, new ProjectNavigator(), CheckedDependencies).ShowDialog(this);
            // Setting DialogResult closes this modal dialog with Retry once the matrix dialog is
            // dismissed.
            DialogResult = DialogResult.Retry;
        }

        /// <summary>
        /// Each tear is audited before its classification changes, so the audit keeps the old one.
        /// </summary>
        private void btnTear_Click(object sender, EventArgs e)
        {
            IList<IDependency> dependencies = CheckedDependencies;
            // With nothing ticked, no transaction is opened.
            if (dependencies.Count == 0)
            {
                return;
            }

            var audit = new List<AuditedTear>();
            editor.Begin();
            // The description counts the ticked dependencies, for example "Tore 3 dependencies in
            // block 'B'".
            editor.Transaction.Description = string.Format("Tore {0} dependencies in block '{1}'", dependencies.Count, block.Name);
            foreach (IDependency dependency in dependencies)
            {
                audit.Add(new AuditedTear(dependency));
                // Each change runs as a command inside the open transaction, and the tear session
                // is recorded before Commit.
                editor.Execute(new ModifyDependencyPropertyCommand(dependency, "Classification", ClassificationType.NiceToHave));
            }
            ((ModelSequence)editor.Project.ModelSequence).TearSessions.Add(new TearSession(txtJustification.Text, DateTime.Now, audit));
            editor.Commit();
        }

        private void InitializeComponent()
        {
            lblTears = new Label();
            lvwTears = new ListView();
            lblJustification = new Label();
            txtJustification = new TextBox();
            btnPreview = new Button();
            btnTear = new Button();
            btnCancel = new Button();
            SuspendLayout();

            lblTears.Location = new System.Drawing.Point(12, 9);
            lblTears.Size = new System.Drawing.Size(576, 18);
            lblTears.Text = string.Format("Dependencies inside block '{0}', least disruptive tear first; tick those to tear", block.Name);

            lvwTears.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvwTears.CheckBoxes = true;
            lvwTears.FullRowSelect = true;
            lvwTears.GridLines = true;
            lvwTears.Location = new System.Drawing.Point(12, 30);
            lvwTears.Size = new System.Drawing.Size(576, 280);
            lvwTears.View = View.Details;
            lvwTears.Columns.Add("Predecessor", 130);
            lvwTears.Columns.Add("Successor", 130);
            lvwTears.Columns.Add("Information", 130);
            lvwTears.Columns.Add("Classification", 70);
            lvwTears.Columns.Add("Blocks Left", 50);
            lvwTears.Columns.Add("Rating", 50);

            lblJustification.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblJustification.Location = new System.Drawing.Point(12, 323);
            lblJustification.Size = new System.Drawing.Size(80, 18);
            lblJustification.Text = "Justification:";

            txtJustification.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtJustification.Location = new System.Drawing.Point(100, 320);
            txtJustification.Size = new System.Drawing.Size(488, 20);

            btnPreview.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPreview.Location = new System.Drawing.Point(326, 385);
            btnPreview.Size = new System.Drawing.Size(80, 25);
            btnPreview.Text = "&Preview";
            btnPreview.Click += btnPreview_Click;

            btnTear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnTear.DialogResult = DialogResult.OK;
            btnTear.Location = new System.Drawing.Point(417, 385);
            btnTear.Size = new System.Drawing.Size(80, 25);
            btnTear.Text = "&Tear";
            btnTear.Click += btnTear_Click;

            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(508, 385);
            btnCancel.Size = new System.Drawing.Size(80, 25);
            btnCancel.Text = "Cancel";

            pctLogo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pctLogo.Location = new System.Drawing.Point(3, 375);

            AcceptButton = btnTear;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(600, 420);
            Controls.Add(lblTears);
            Controls.Add(lvwTears);
            Controls.Add(lblJustification);
            Controls.Add(txtJustification);
            Controls.Add(btnPreview);
            Controls.Add(btnTear);
            Controls.Add(btnCancel);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tear Analysis";
            ResumeLayout(false);
        }
    }
}
