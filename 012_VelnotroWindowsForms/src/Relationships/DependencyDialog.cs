/*
 * Edits an existing dependency, or creates one when the dialog is built from a predecessor and a
 * successor activity. On load, the classification, information and type pickers are filled, and
 * dependency types are narrowed by the activity types at both ends. When shown, the dialog opens
 * an editor transaction and fills the controls with defaults or with the dependency's current
 * values. When it closes with OK, it runs an add command if there is no dependency yet, then one
 * property command per changed field, then commits; any other result rolls the transaction back.
 */
namespace Velnotro.Windows.Forms.Relationships
{
    using System;
    using System.Windows.Forms;
    using Velnotro.Modelling.Common;
    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Projects;
    using Velnotro.Modelling.Common.Relationships;

    /// <summary>
    /// Represents the window for modifying a <see cref="IDependency"/>.
    /// </summary>
    public partial class DependencyDialog : BuilderDialog
    {
        private readonly IProjectEditor editor;
        private readonly IActivity predecessor;
        private readonly IActivity successor;
        /// <summary>
        /// Stays null when the dialog is built from two activities until FormClosing assigns the
        /// dependency created by the add command; with the other constructor, predecessor and
        /// successor stay null instead.
        /// </summary>
        private IDependency dependency;

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencyDialog"/> class.
        /// </summary>
        /// <param name="editor">The <see cref="IProjectEditor"/> from which to retrieve the <see cref="IProject"/>.</param>
        /// <param name="dependency">The <see cref="IDependency"/> being modified.</param>
        public DependencyDialog(IProjectEditor editor, IDependency dependency)
        {
            this.editor = editor;
            this.dependency = dependency;

            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DependencyDialog"/> class.
        /// </summary>
        /// <param name="editor">The <see cref="IProjectEditor"/> from which to retrieve the <see cref="IProject"/>.</param>
        /// <param name="predecessor">The <see cref="IActivity"/> that created the predecessor.</param>
        /// <param name="successor">The <see cref="IActivity"/> that is the successor.</param>
        public DependencyDialog(IProjectEditor editor, IActivity predecessor, IActivity successor)
        {
            this.editor = editor;
            this.predecessor = predecessor;
            this.successor = successor;

            this.InitializeComponent();
        }
        
        /// <summary>
        /// Gets the <see cref="IDependency"/> being modified.
        /// </summary>
        public IDependency Dependency
        {
            get { return this.dependency; }
        }
        
        private void DependencyDialog_Load(object sender, EventArgs e)
        {
            this.InitializeControls();
        }

        private void InitializeControls()
        {
            // Unclassified is removed after the full enum is loaded, so it can never be picked
            // here.
            this.dudClassification.Items.Clear();
            this.dudClassification.Items.AddRange(Enum.GetValues(typeof(ClassificationType)));
            this.dudClassification.Items.Remove(ClassificationType.Unclassified);

            this.dudType.Items.Clear();
            this.dudType.Items.AddRange(Enum.GetValues(typeof(DependencyType)));

            this.cboInformation.Items.Clear();
            // In edit mode the list holds only the dependency's own information, so the
            // information cannot be changed; in create mode, outputs the successor already
            // consumes are left out.
            if (this.predecessor == null)
            {
                this.cboInformation.Items.Add(this.dependency.Information);
            }
            else
            {
                foreach (var information in this.predecessor.Outputs)
                {
                    if (!information.Consumers.Contains(this.successor))
                    {
                        this.cboInformation.Items.Add(information);
                    }
                }
            }

            // Resolves both ends whichever constructor was used; if the information has no
            // producer, all dependency types stay available.
            var successor = this.successor ?? this.dependency.Activity;
            var predecessor = this.predecessor ?? this.dependency.Information.Producer;

            if (predecessor == null || successor == null)
            {
                return;
            }

            // StartToStart needs both ends to have type Activity, while StartToFinish only needs
            // the predecessor to. For example, a predecessor of another type loses both options,
            // whereas a successor of another type with an Activity predecessor loses only
            // StartToStart.
            if (successor.Type != ActivityType.Activity || predecessor.Type != ActivityType.Activity)
            {
                this.dudType.Items.Remove(DependencyType.StartToStart);
            }

            if (predecessor.Type != ActivityType.Activity)
            {
                this.dudType.Items.Remove(DependencyType.StartToFinish);
            }
        }

        private void DependencyDialog_Shown(object sender, EventArgs e)
        {
            // Opens the transaction that FormClosing later commits or rolls back.
            this.editor.Begin();

            if (this.dependency == null)
            {
                this.dudClassification.SelectedItem = ClassificationType.Critical;

                // A predecessor with no outputs gets a new one inside this transaction, so the
                // list is never empty; a cancelled dialog rolls the new output back with the rest
                // of the transaction.
                if (this.predecessor.Outputs.Count == 0)
                {
                    var information = this.AddOutput();
                    this.cboInformation.Items.Add(information);
                }

                // With exactly one choice, it is preselected and focus moves to OK; otherwise the
                // user starts at the classification.
                if (this.cboInformation.Items.Count == 1)
                {
                    this.cboInformation.SelectedIndex = 0;
                    this.btnOk.Focus();
                }
                else
                {
                    this.dudClassification.Focus();
                }
                
                this.dudType.SelectedItem = DependencyType.FinishToStart;
                this.nudLag.Value = 0;
            }
            else
            {
                this.dudClassification.SelectedItem = this.dependency.Classification;
                this.cboInformation.SelectedItem = this.dependency.Information;
                this.dudType.SelectedItem = this.dependency.Type;
                this.nudLag.Value = this.dependency.Lag;
                this.btnAddInformation.Enabled = false;
            }

            // OK starts disabled, so it is enabled only once some information is selected.
            if (this.cboInformation.SelectedItem != null)
            {
                this.btnOk.Enabled = true;
            }
        }

        private void DependencyDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                AddDependencyToActivityCommand addCommand;
                if (this.dependency == null)
                {
                    // The casts rely on both a selection and a classification being set, which the
                    // disabled OK button and the defaults in Shown ensure.
                    addCommand = new AddDependencyToActivityCommand(this.successor, (IInformationFlow)this.cboInformation.SelectedItem, (ClassificationType)this.dudClassification.SelectedItem);
                    this.editor.Execute(addCommand);
                    this.dependency = addCommand.Dependency;
                }

                // After an add, the classification already matches, so only type and lag changes
                // produce further commands.
                var classification = (ClassificationType)this.dudClassification.SelectedItem;
                if (this.dependency.Classification != classification)
                {
                    this.editor.Execute(new ModifyDependencyPropertyCommand(this.dependency, "Classification", classification));
                }

                var type = (DependencyType)this.dudType.SelectedItem;
                if (this.dependency.Type != type)
                {
                    this.editor.Execute(new ModifyDependencyPropertyCommand(this.dependency, "Type", type));
                }

                // The lag control allows whole numbers from -1000 to 1000, so the cast to int
                // keeps the value.
                var lag = (int)this.nudLag.Value;
                if (this.dependency.Lag != lag)
                {
                    this.editor.Execute(new ModifyDependencyPropertyCommand(this.dependency, "Lag", lag));
                }

                this.editor.Commit();
            }
            else
            {
                this.editor.Rollback();
            }
        }

        private void cboInfomation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboInformation.SelectedItem != null)
            {
                this.btnOk.Enabled = true;
            }
        }

        private void btnAddInformation_Click(object sender, EventArgs e)
        {
            // A nested transaction around the new output: OK in the information dialog commits it
            // and selects it, while cancel rolls it back so nothing is added.
            this.editor.Begin();
            var information = this.AddOutput();
            var dialog = new InformationDialog(this.editor, information);
            var result = dialog.ShowDialog(this);
            dialog.Dispose();
            if (result == DialogResult.OK)
            {
                this.cboInformation.Items.Add(information);
                this.cboInformation.SelectedItem = information;
                this.editor.Commit();
            }
            else
            {
                this.editor.Rollback();
            }
        }

        private IInformationFlow AddOutput()
        {
            // With a predecessor named "Design", the new information is named "Information from
            // Design"; in edit mode it is just "Information".
            var name = this.predecessor == null ? "Information" : string.Format("Information from {0}", this.predecessor.Name);
            var command = new AddInformationToModelCommand(this.editor.Project.Model, name);
            this.editor.Execute(command);

            // The new output is linked to the predecessor only in create mode; in edit mode it is
            // only added to the model.
            if (this.predecessor != null)
            {
                this.editor.Execute(new AddOutputToActivityCommand(this.predecessor, command.Information));
            }

            return command.Information;
        }
    }
}
