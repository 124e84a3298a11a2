using System;
using System.Windows.Forms;
using Velnotro.Windows.Forms.Common;
using Velnotro.Modelling.Common;
using Velnotro.Managing.Workflow;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
	/// <summary>
	/// Dialog for creating and editing a constraint on a task.
	/// </summary>
	public partial class ConstraintDialog : ObjectDialog
	{
		private readonly IProjectEditor editor;
		private readonly ITask task;

		/// <summary>
		/// Initializes the Constraint Editor window for the given task.
		/// </summary>
		/// <param name="editor">The editor of the project the task belongs to.</param>
		/// <param name="task">The task that is linked to the open project.</param>
		public ConstraintDialog(IProjectEditor editor, ITask task)
		{
			this.editor = editor;
			this.task = task;

			InitializeComponent();
		}

		public Constraint Constraint
		{
			get { return (item as Constraint); }
		}
		
		/// <summary>
		/// Makes sure that the constraint types are loaded when the window opens.
		/// </summary>
		private void ConstraintDialog_Load(object sender, EventArgs e)
		{
			this.InitializeControls();
		}

		private void InitializeControls()
		{
			cboType.Items.Clear();

			//load constraint list
			foreach (ConstraintType constraint in editor.Project.ModelManager.ConstraintTypes)
			{
				cboType.Items.Add(constraint);
			}
		}

		/// <summary>
		/// This is the procedure to initialize all controls on the constraint 
		/// editor window before the window opens up for a new constraint as well 
		/// as an existing constraint.
		/// </summary>
		private void ConstraintDialog_Shown(object sender, EventArgs e)
		{
			IConstraint constraint = (item as Constraint);
			if (constraint == null)
			{
				txtDescription.Text = String.Empty;
				chkWorkAtRisk.Checked = false;
				txtWhyWorkAtRisk.Text = String.Empty;
				txtWhenApplied.Text = String.Empty;
				cboType.Text = NamedType.None.ToString();
				Text = "Constraint Editor - [New]";
			}
			else
			{
				txtDescription.Text = constraint.Description;
				chkWorkAtRisk.Checked = constraint.WorkAtRisk;
				txtWhyWorkAtRisk.Text = constraint.WhyWorkAtRisk;
				txtWhenApplied.Text = constraint.WhenApplied.ToString("dd MMM yyyy");
				cboType.Text = constraint.Type.ToString();
				txtHowRemoved.Text = constraint.HowRemoved;

				// Some constraints saved earlier with the RemovedOn and WhenToBeRemovedOn dates set to min and max dates for a year.
				// Therefore a check has been put in place
				if (DateTime.Compare(dtpRemovedOn.MaxDate, constraint.WhenRemoved.Date) > 0)
					// Maximum date of dtpRemovedOn is greater than the RemovedOn date. Compare returs a value < 0 if left date is LESSER than right date
					if (DateTime.Compare(dtpRemovedOn.MinDate, constraint.WhenRemoved.Date) < 0)
						dtpRemovedOn.Value = constraint.WhenRemoved.Date;
				if (DateTime.Compare(dtpRemovedOn.MaxDate, constraint.WhenToBeRemoved.Date) > 0)
					if (DateTime.Compare(dtpRemovedOn.MinDate, constraint.WhenToBeRemoved.Date) < 0)
						dtpWhenToBeRemoved.Value = constraint.WhenToBeRemoved.Date;

				chkIsRemoved.Checked = constraint.IsRemoved;
				chkRemoveAutomatically.Checked = constraint.RemoveAutomatically;

				Text = "Constraint Editor";
			}
			EnableOKButtonIfTypeSet();
			cboType.Focus();
		}

		/// <summary>
		/// This is the procedure that makes sure all properties are made to 
		/// fit within constraint if the constraint has been changed in the 
		/// constraint editor.
		/// </summary>
		private void ConstraintDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				ProcessManager processManager = new ProcessManager(editor);
				IConstraint constraint = (item as Constraint);

				constraint = processManager.UpdateConstraint(
					task, constraint, cboType.Text, txtDescription.Text,
					chkWorkAtRisk.Checked, txtWhyWorkAtRisk.Text,
					txtHowRemoved.Text,
					dtpRemovedOn.Value, dtpWhenToBeRemoved.Value,
					chkIsRemoved.Checked, chkRemoveAutomatically.Checked);

				if (constraint != null)
					item = constraint;
			}
		}

		/// <summary>
		/// If the "Is Removed" checkbox is checked, then enable editing of the
		/// "Removed On" date. Otherwise disable the "Removed On" date.
		/// </summary>
		private void chkIsRemoved_CheckedChanged(object sender, EventArgs e)
		{
			dtpRemovedOn.Enabled = (chkIsRemoved.Checked);
		}

		private void cboType_SelectedIndexChanged(object sender, EventArgs e)
		{
			EnableOKButtonIfTypeSet();
		}

		private void EnableOKButtonIfTypeSet()
		{
			btnOk.Enabled = ((cboType.Text != string.Empty) && (cboType.Text != NamedType.None.ToString()));
		}
	}
}
