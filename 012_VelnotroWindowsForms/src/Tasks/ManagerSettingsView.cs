/*
 * Shows and edits a project's planning settings in five panels that share one area, switched by a
 * left-hand tool strip. Show takes the editor and project, and must run before any handler fires,
 * because every handler reads those fields. UpdateView copies model values into the controls.
 * Edits go back through ModifyProperty or the NumericUpDown ValueChanged handlers, which run
 * ModifyProjectPropertyCommand or ModifyModelManagerPropertyCommand through the editor. Licence
 * checks decide which look-ahead controls and tool buttons are visible. The distribution and
 * dashboard sub-views load their configuration from the project's XML the first time they are
 * shown, and it is read back through two public properties.
 */
namespace Velnotro.Windows.Forms.Tasks {
	//------------------------------------------------------------------------------
	//
	// Using Statements...
	//
	
#	region Using

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using Velnotro;
	using Velnotro.Common;
	using Velnotro.Common.Srm;
	using Velnotro.Modelling.Common;
	using Velnotro.Modelling.Common.Activities;
	using Velnotro.Modelling.Common.Manager;
	using Velnotro.Modelling.Common.Projects;

	using Velnotro.Dashboard.Publishing;
	using Velnotro.Workplan.Distribution;

	using Velnotro.Windows.Forms.DashboardPublishing;
	using Velnotro.Windows.Forms.WorkplanDistribution;
#	endregion



	//------------------------------------------------------------------------------
	//
	// Velnotro.Windows.Forms.Tasks.ManagerSettingsView Class...
	//

	public class ManagerSettingsView : UserControl
	{
		/// <summary>
		/// Assigned by Show; null until then, so any handler that fires earlier would fail on the
		/// first dereference.
		/// </summary>
		IProjectEditor editor;
		/// <summary>
		/// Cached from editor.Project in Show; all reads and commands in this class target this
		/// project and its ModelManager.
		/// </summary>
		IProject project;
		/// <summary>
		/// True while UpdateViewOfProcesses copies model values into the radio buttons.
		/// </summary>
		bool updatingProcesses;
        /// <summary>
        /// Pairs each tool-strip button with the panel it reveals; BtnPanelClick relies on every
        /// button wired to it being a key here.
        /// </summary>
        Dictionary<ToolStripButton, Panel> buttonToPanelMap;
		
		private System.ComponentModel.IContainer components;
		private ToolStrip tbrManagerSettings;
		private ToolStripButton btnProperties;
		private ToolStripButton btnConstraintTypes;
		
		private Panel pnlConstraintTypes;
		private ConstraintTypeListView constraintTypeListView;
		private ToolStrip tbrConstraintTypes;
		private ToolStripButton btnConstraintTypesAdd;
		private ToolStripButton btnConstraintTypesEdit;
		private ToolStripButton btnConstraintTypesRemove;
		
		private Panel pnlProperties;
		private TableLayoutPanel tlpProperties;
		private Label lblProjectName;
		private TextBox txtName;
		private TextBox txtPlanner;
		private Label lblPlanner;
		private TextBox txtManager;
		private Label lblManager;
		private Label lblLookAheadIntervals;
		private Label lblActiveFocusPeriod;
		private Label lblNextFocusPeriod;
		private TextBox txtActiveFocusPeriod;
		private TextBox txtNextFocusPeriod;
		private Panel pnlLookAhead;
		private Label lblDays2;
		private NumericUpDown nudLookAheadInterval;
		private Label lblX;
		private NumericUpDown nudLookAheadCount;
		private Panel pnlFocus;
		private Label lblDaysPlanning;
		private NumericUpDown nudPlanningInterval;
		private Label lblFocusInterval;
		private Label lblStartDate;
		private GroupBox grpSummary;
		private TextBox txtSummary;
		private DateTimePicker dtpProjectStart;
		
		private Panel pnlProcesses;
		private ToolStripButton btnProcesses;
		private TableLayoutPanel tlpProcesses;
		private Label lblFixedCycle;
		private RadioButton rdbFixedYes;
		private RadioButton rdbFixedNo;
		private Label lblReview;
		private RadioButton rdbReviewAlways;
		private RadioButton rdbReviewNever;
		private RadioButton rdbReviewAsk;
		private Label lblReschedule;
		private RadioButton rdbRescheduleAlways;
		private RadioButton rdbRescheduleNever;
		private RadioButton rdbRescheduleAsk;
		private Label lblSynchronize;
		private RadioButton rdbSynchronizeAlways;
		private RadioButton rdbSynchronizeNever;
		private RadioButton rdbSynchronizeAsk;
		private Label lblSaveChanges;
		private RadioButton rdbSaveChangesAlways;
		private RadioButton rdbSaveChangesNever;
		private RadioButton rdbSaveChangesAsk;
		private Label lblNextLookAhead;
		private TextBox txtNextLookAhead;
		private TextBox txtActiveLookAhead;
		private Label lblActiveLookAhead;
		private Panel pnlSettings;
		private ToolStripButton btnWorkplanDistribution;
		private ToolStripButton btnDashboardPublishing;
		
		private Panel pnlDashboardPublishing;
		private Panel pnlWorkplanDistribution;
		private DistributionConfigView distributionConfigView;
		private DashboardConfigView dashboardConfigView;


		//------------------------------------------------ Lifetime

		public ManagerSettingsView()
		{
			// Must run first, because InitialisePanels reads the designer-created buttons and
			// panels.
			InitializeComponent ();
			InitialisePanels();
		}



		//------------------------------------------------ Initialisation

		private void InitialisePanels() {
			// All five panels are children of pnlSettings at scattered designer positions, so this
			// loop docks each to fill and hides it, leaving only one visible at a time.
			buttonToPanelMap = new Dictionary<ToolStripButton, Panel>() {
				{ btnProperties, pnlProperties },
				{ btnConstraintTypes, pnlConstraintTypes },
				{ btnProcesses, pnlProcesses },
				{ btnWorkplanDistribution, pnlWorkplanDistribution },
                { btnDashboardPublishing, pnlDashboardPublishing } };
			foreach (KeyValuePair<ToolStripButton, Panel> pair in buttonToPanelMap) {
				// Set button state
				pair.Key.Checked = false;
				// Set parent panel state
				pair.Value.Visible = false;
				// Fill docking makes the visible panel take up the whole of pnlSettings, whatever
				// its designer location and size.
				pair.Value.Dock = DockStyle.Fill;
			}
			// Set property button to be selected by default
			btnProperties.Checked = true;
			// Properties is the starting page; it is the only panel left visible after the loop.
			pnlProperties.Visible = true;
			// Initialise constraint type columns width
			constraintTypeListView.Columns[0].Width = 300;
			// Called after the panel setup so licence-hidden buttons never become the selected
			// page here.
			ApplyLicense();
		}

		private void ApplyLicense() {
			// Without the ProjectManagement feature the look-ahead count and interval editors and
			// their labels are hidden, and the constraint page is relabelled.
			bool pm = Protector.IsLicensed(Feature.ProjectManagement);
			btnConstraintTypes.Text = pm ? "Constraint Types" : "Failure Types";
			lblLookAheadIntervals.Visible = pm;
			nudLookAheadCount.Visible = pm;
			lblX.Visible = pm;
			nudLookAheadInterval.Visible = pm;
			lblDays2.Visible = pm;
			// A hidden button can't be clicked, so its panel stays unreachable even though it is
			// still in buttonToPanelMap.
			btnWorkplanDistribution.Visible = Protector.IsLicensed(
				Feature.WorkplanDistribution);
			btnDashboardPublishing.Visible = Protector.IsLicensed(
				Feature.DashboardPublishing);
		}



		//------------------------------------------------ Show

		public void Show(IProjectEditor editor)
		{
			// Both fields must be set before InitialiseControls and UpdateView, which read them.
			this.editor = editor;
			this.project = editor.Project;
			InitialiseControls();
			UpdateView();
		}

		private void InitialiseControls() {
			// FindForm returns null while the control is not yet on a form; the read-only boxes
			// then keep their default background.
			Form f = FindForm();
			if(f == null) return;
			// Gives the borderless read-only text boxes the form's colour so they read as plain
			// labels.
			txtActiveFocusPeriod.BackColor = f.BackColor;
			txtNextFocusPeriod.BackColor = f.BackColor;
			txtSummary.BackColor = f.BackColor;
		}

		/// <summary>
		/// Re-reads the model into the controls before the base repaint; it assumes Show has
		/// already set editor and project.
		/// </summary>
		public override void Refresh()
		{
			UpdateView();
			base.Refresh ();
		}

		/// <summary>
		/// Properties must be filled before SetNextWorkplanPeriod, which reads the spinner values
		/// that UpdateViewOfProperties sets.
		/// </summary>
		private void UpdateView()
		{
			UpdateViewOfProperties();
			SetNextWorkplanPeriod();
			constraintTypeListView.Show(editor);
			txtSummary.Text = SummaryText;
			UpdateViewOfProcesses();
			// The sub-views are initialised from the project's XML only while their Config is
			// null, so later refreshes keep whatever the user has edited there.
			if (distributionConfigView.Config == null) {
				WorkplanDistributionConfig config =
					WorkplanDistributionConfig.FromXmlNode(
					project.WorkplanDistributionConfig);
				distributionConfigView.Initialise(editor, config);
			}
			if (dashboardConfigView.Config == null) {
				DashboardPublisherConfig config =
					DashboardPublisherConfig.FromXmlNode(
					project.DashboardPublisherConfig);
				dashboardConfigView.Initialise(config);
			}
		}

		private void UpdateViewOfProperties()
		{
			txtName.Text = project.Name;
			txtManager.Text = project.ModelManager.Manager;
			txtPlanner.Text = project.ModelManager.Planner;
			// DateTimePicker rejects values below MinimumDateTime, so an earlier project start is
			// shown as the current time. Setting Value also raises DtpProjectStartValueChanged.
			dtpProjectStart.Value = (
				DateTimePicker.MinimumDateTime.CompareTo(project.Start) > 0 ?
				System.DateTime.Now : project.Start);
			// Initialise look ahead if trial was reset
			if (!Protector.IsLicensed(Feature.ProjectManagement) &&
				project.ModelManager.LookAheadCount != 0) {
				editor.Execute(new ModifyModelManagerPropertyCommand(
					project.ModelManager, "LookAheadCount", 0));
			}
			// Each assignment raises the matching ValueChanged handler. The model already equals
			// the new value, so the comparison there issues no command; the next-period text is
			// still recomputed. NumericUpDown throws if a model value lies outside 0 to 10000.
			nudPlanningInterval.Value = project.ModelManager.PlanningInterval;
			nudLookAheadCount.Value = project.ModelManager.LookAheadCount;
			nudLookAheadInterval.Value = project.ModelManager.LookAheadInterval;
			IWorkPlan w = project.ModelManager.ActiveWorkPlan;
			// With no active workplan both current-period boxes show None, and the early return
			// skips the date formatting.
			if (w == null || w == WorkPlan.None)
            {
				txtActiveFocusPeriod.Text = "None";
				txtActiveLookAhead.Text = "None";
				return;
			}
			txtActiveFocusPeriod.Text = string.Format("{0} - {1}",
				ProjectWriter.FormatDate(w.FocusPeriod.Start),
				ProjectWriter.FormatDate(w.FocusPeriod.Finish));
			// The look-ahead runs from the day after the focus finish to the workplan's period
			// finish. For example, a focus of 1 to 14 March in a period ending 28 March shows 15
			// Mar to 28 Mar.
			txtActiveLookAhead.Text = w.LookAheadIntervalCount == 0 ? "None" :
				string.Format("{0} - {1}",
				ProjectWriter.FormatDate(w.FocusPeriod.Finish.AddDays(1)),
				ProjectWriter.FormatDate(w.Period.Finish));
		}

		private void SetNextWorkplanPeriod()
		{
			// The next workplan starts the day after the active workplan's focus finish, or at
			// project.Report if there are no workplans yet.
			DateTime nextStart = (
                    project.ModelManager.WorkPlans.Count > 0 ?
				project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish.AddDays(1)
				: project.Report);
			// Ranges are inclusive, hence the minus one. Example: a start of 1 March, planning 14,
			// count 2 and interval 7 gives 14 + 2×7 − 1 = 27 days, so the finish is 28 March.
			DateTime nextFinish = nextStart.AddDays(
                (int)nudPlanningInterval.Value +
				((int)nudLookAheadCount.Value * (int)
                nudLookAheadInterval.Value) - 1);
			// Same example: 14 − 1 = 13 days, so the focus finishes 14 March and the look-ahead
			// shows 15 to 28 March.
			DateTime foFinish = nextStart.AddDays((int)
                nudPlanningInterval.Value - 1);
			txtNextFocusPeriod.Text = string.Format("{0} - {1}",
				ProjectWriter.FormatDate(nextStart),
				ProjectWriter.FormatDate(foFinish));
			// A look-ahead count of 0 shows None even when the interval is non-zero.
			txtNextLookAhead.Text = nudLookAheadCount.Value == 0 ? "None" :
				string.Format("{0} - {1}",
				ProjectWriter.FormatDate(foFinish.AddDays(1)),
				ProjectWriter.FormatDate(nextFinish));
		}

		private void UpdateViewOfProcesses()
		{
			// CheckedChanged is ignored while updatingProcesses is set, so both buttons of the
			// pair are set here directly.
			updatingProcesses = true;
			rdbFixedYes.Checked = project.ModelManager.IsFixedCycle;
			rdbFixedNo.Checked = !project.ModelManager.IsFixedCycle;
			ActionType action;
			// Review
			action = project.ModelManager.Review;
			// Each trio mirrors one ActionType. Every button is set directly, and no command is
			// executed while the view is being updated.
			rdbReviewAlways.Checked = action == ActionType.Always;
			rdbReviewNever.Checked = action == ActionType.Never;
			rdbReviewAsk.Checked = action == ActionType.Ask;
			// Reschedule
			action = project.ModelManager.Reschedule;
			rdbRescheduleAlways.Checked = action == ActionType.Always;
			rdbRescheduleNever.Checked = action == ActionType.Never;
			rdbRescheduleAsk.Checked = action == ActionType.Ask;
			// Synchronize
			action = project.ModelManager.Synchronize;
			rdbSynchronizeAlways.Checked = action == ActionType.Always;
			rdbSynchronizeNever.Checked = action == ActionType.Never;
			rdbSynchronizeAsk.Checked = action == ActionType.Ask;
			// Save
			action = project.ModelManager.SaveChanges;
			rdbSaveChangesAlways.Checked = action == ActionType.Always;
			rdbSaveChangesNever.Checked = action == ActionType.Never;
			rdbSaveChangesAsk.Checked = action == ActionType.Ask;
			updatingProcesses = false;
		}



		//------------------------------------------------ Event Handlers

		private void ControlLeave(
			object sender,
			System.EventArgs e)
		{
			// Leaving a text box or spinner commits its value.
			ModifyProperty(sender as Control);
		}

		private void ControlKeyDown(
			object sender,
			System.Windows.Forms.KeyEventArgs e)
		{
			// Return commits immediately, without waiting for focus to leave.
			if (e.KeyCode == Keys.Return)
				ModifyProperty(sender as Control);
		}

		private void ControlCheckedChanged(
			object sender,
			System.EventArgs e)
		{
			// Fires for both checking and unchecking. ModifyProperty acts only on the button that
			// ends up checked.
			if (updatingProcesses) return;
			ModifyProperty(sender as Control);
		}

		private void ControlClick(
			object sender,
			System.EventArgs e)
		{
			// The radio buttons have AutoCheck off, so a click does not check them by
			// itself; this handler checks the button, and the resulting CheckedChanged does the
			// rest.
			ModifyPropertyOnClick(sender as RadioButton);
		}


		/// <summary>
		/// Checks the clicked radio button.
		/// </summary>
		private static void ModifyPropertyOnClick(
		   RadioButton control)
		{
			// The cast in ControlClick yields a RadioButton because this handler is only wired to
			// radio buttons.
			control.Checked = true;
		}

		/// <summary>
		/// Dispatches on the designer Name string. A renamed control matches no case and is
		/// silently ignored. Text and numeric cases compare with the model first, so an unchanged
		/// value adds no command to the editor's undo history.
		/// </summary>
		private void ModifyProperty(Control control)
		{
			switch (control.Name) {
			case "txtName":
				if (project.Name != txtName.Text)
					editor.Execute(
						new ModifyProjectPropertyCommand(project,
						"Name", txtName.Text));
				break;
			case "txtPlanner":
				if (project.ModelManager.Planner != txtPlanner.Text)
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Planner", txtPlanner.Text));
				break;
			case "txtManager":
				if (project.ModelManager.Manager != txtManager.Text)
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Manager", txtManager.Text));
				break;
			case "nudPlanningInterval":
				// Shares this path with NudPlanningIntervalValueChanged. The comparison stops a
				// Leave or Return that follows a spinner change from issuing a second command.
				if (project.ModelManager.PlanningInterval != (int)nudPlanningInterval.Value) {
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"PlanningInterval", (int)nudPlanningInterval.Value));
				}
				break;
			case "nudLookAheadCount":
				if (project.ModelManager.LookAheadCount != (int)nudLookAheadCount.Value) {
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"LookAheadCount", (int)nudLookAheadCount.Value));
				}
				break;
			case "nudLookAheadInterval":
				if (project.ModelManager.LookAheadInterval != (int)nudLookAheadInterval.Value) {
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"LookAheadInterval", (int)nudLookAheadInterval.Value));
				}
				break;
			case "rdbFixedYes":
				// AutoCheck is off, so the partner button has to be unchecked by hand to keep the
				// pair exclusive. Unchecking it raises its CheckedChanged, which does nothing
				// because it is no longer checked.
				if (rdbFixedYes.Checked) {
					rdbFixedNo.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"IsFixedCycle", true));
				}
				break;
			case "rdbFixedNo":
				if (rdbFixedNo.Checked) {
					rdbFixedYes.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand (project.ModelManager,
						"IsFixedCycle", false));
				}
				break;
			// Review
			case "rdbReviewAlways":
				// Each ActionType group clears its two siblings before executing the command,
				// keeping exactly one button checked per question.
				if (rdbReviewAlways.Checked) {
					rdbReviewNever.Checked = false;
					rdbReviewAsk.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Review", ActionType.Always));
				}
				break;
			case "rdbReviewNever":
				if (rdbReviewNever.Checked) {
					rdbReviewAlways.Checked = false;
					rdbReviewAsk.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Review", ActionType.Never));
				}
				break;
			case "rdbReviewAsk":
				if (rdbReviewAsk.Checked) {
					rdbReviewAlways.Checked = false;
					rdbReviewNever.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Review", ActionType.Ask));
				}
				break;
			// Reschedule
			case "rdbRescheduleAlways":
				if (rdbRescheduleAlways.Checked) {
					rdbRescheduleNever.Checked = false;
					rdbRescheduleAsk.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Reschedule", ActionType.Always));
				}
				break;
			case "rdbRescheduleNever":
				if (rdbRescheduleNever.Checked) {
					rdbRescheduleAlways.Checked = false;
					rdbRescheduleAsk.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Reschedule", ActionType.Never));
				}
				break;
			case "rdbRescheduleAsk":
				if (rdbRescheduleAsk.Checked) {
					rdbRescheduleAlways.Checked = false;
					rdbRescheduleNever.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Reschedule", ActionType.Ask));
				}
				break;
			// Synchronize
			case "rdbSynchronizeAlways":
				if (rdbSynchronizeAlways.Checked) {
					rdbSynchronizeNever.Checked = false;
					rdbSynchronizeAsk.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Synchronize", ActionType.Always));
				}
				break;
			case "rdbSynchronizeNever":
				if (rdbSynchronizeNever.Checked) {
					rdbSynchronizeAlways.Checked = false;
					rdbSynchronizeAsk.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Synchronize", ActionType.Never));
				}
				break;
			case "rdbSynchronizeAsk":
				if (rdbSynchronizeAsk.Checked) {
					rdbSynchronizeAlways.Checked = false;
					rdbSynchronizeNever.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"Synchronize", ActionType.Ask));
				}
				break;
			// Save
			case "rdbSaveChangesAlways":
				if (rdbSaveChangesAlways.Checked) {
					rdbSaveChangesNever.Checked = false;
					rdbSaveChangesAsk.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"SaveChanges", ActionType.Always));
				}
				break;
			case "rdbSaveChangesNever":
				if (rdbSaveChangesNever.Checked) {
					rdbSaveChangesAlways.Checked = false;
					rdbSaveChangesAsk.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"SaveChanges", ActionType.Never));
				}
				break;
			case "rdbSaveChangesAsk":
				if (rdbSaveChangesAsk.Checked) {
					rdbSaveChangesAlways.Checked = false;
					rdbSaveChangesNever.Checked = false;
					editor.Execute(
						new ModifyModelManagerPropertyCommand(project.ModelManager,
						"SaveChanges", ActionType.Ask));
				}
				break;
			}
		}

		/// <summary>
		/// Constraint-type editing is delegated entirely to the list view, which received the
		/// editor in UpdateView.
		/// </summary>
		private void BtnConstraintTypesAddClick(object sender, System.EventArgs e)
		{
			constraintTypeListView.Add();
		}
		
		private void BtnConstraintTypesEditClick(object sender, System.EventArgs e)
		{
            constraintTypeListView.Edit();
        }
		
		private void BtnConstraintTypesRemoveClick(object sender, System.EventArgs e)
		{
            constraintTypeListView.Remove();
        }
		
        /// <summary>
        /// Throws KeyNotFoundException if a button not in buttonToPanelMap is wired here.
        /// </summary>
        private void BtnPanelClick(object sender, EventArgs e) {
            ToolStripButton button = (ToolStripButton)sender;
            Panel panel = buttonToPanelMap[button];
            // Hide all panels and unselect buttons
            foreach (KeyValuePair<ToolStripButton, Panel> pair in buttonToPanelMap) {
                pair.Key.Checked = false;
                pair.Value.Visible = false;
            }
            // Show panel and set button to be seleced
            panel.Visible = true;
            button.Checked = true;
        }

        /// <summary>
        /// Builds the nine-line read-only summary from model counts. Workplans come first and Roles
        /// last, so the arguments are reordered against the count variables.
        /// </summary>
        private String SummaryText {
			get {
				int activityCount = project.ModelSequence.Count;
				int informationFlowCount = project.Model.Information.Count;
				int workPlanCount = project.ModelManager.WorkPlans.Count;
				int responsibleEntityCount = project.Model.ResponsibleEntities.Count;
				int disciplineCount = project.Model.Disciplines.Count;
				int companyCount = project.Model.Companies.Count;
				int roleCount = project.Model.People.Count;
				int documentCount = project.Model.Documents.Count;
				// Dependencies are totalled over all activities in the sequence; activities with
				// 2, 0 and 1 dependencies give 3.
				int dependencyCount = 0;
				foreach (IActivity a in project.ModelSequence.Activities) {
					dependencyCount += a.Dependencies.Count;
				}
				return String.Format(
					"{0} Workplans" + Environment.NewLine +
					"{1} Activities" + Environment.NewLine +
					"{2} Dependencies" + Environment.NewLine +
					"{3} Information Flows" + Environment.NewLine +
					"{4} Documents" + Environment.NewLine +
					"{5} Responsible Entities" + Environment.NewLine +
					"{6} Disciplines" + Environment.NewLine +
					"{7} Companies" + Environment.NewLine +
					"{8} Roles" + Environment.NewLine,
					workPlanCount, activityCount, dependencyCount,
					informationFlowCount, documentCount, responsibleEntityCount,
					disciplineCount, companyCount, roleCount);
			}
		}

		/// <summary>
		/// Returns the dashboard view's current configuration, filled from the project XML by
		/// UpdateView while it was null.
		/// </summary>
		public DashboardPublisherConfig DashboardPublisherConfig {
			get {
				return dashboardConfigView.Config;
			}
		}

		/// <summary>
		/// Returns the distribution view's current configuration, loaded the same way on the first
		/// UpdateView.
		/// </summary>
		public WorkplanDistributionConfig WorkplanDistributionConfig {
			get {
				return distributionConfigView.Config;
			}
		}



        #region event handlers
        /// <summary>
        /// The preview is recomputed before the commit, so the next-period text follows each
        /// spinner step. The comparison skips the command when the change came from
        /// UpdateViewOfProperties.
        /// </summary>
        private void NudPlanningIntervalValueChanged(object sender, System.EventArgs e)
        {
            SetNextWorkplanPeriod();
            if (project.ModelManager.PlanningInterval != (int)nudPlanningInterval.Value)
            {
                editor.Execute(
                    new ModifyModelManagerPropertyCommand(project.ModelManager,
                    "PlanningInterval", (int)nudPlanningInterval.Value));
            }
        }

        /// <summary>
        /// Same pattern for the look-ahead count. Reaching 0 makes the next look-ahead show None.
        /// </summary>
        private void NudLookAheadCountValueChanged(object sender, System.EventArgs e)
        {
            SetNextWorkplanPeriod();
            if (project.ModelManager.LookAheadCount != (int)nudLookAheadCount.Value)
            {
                editor.Execute(
                    new ModifyModelManagerPropertyCommand(project.ModelManager,
                    "LookAheadCount", (int)nudLookAheadCount.Value));
            }
        }

        /// <summary>
        /// Same pattern for the look-ahead interval, which is multiplied by the count in the
        /// next-period finish.
        /// </summary>
        private void NudLookAheadIntervalValueChanged(object sender, System.EventArgs e)
        {
            SetNextWorkplanPeriod();
            if (project.ModelManager.LookAheadInterval != (int)nudLookAheadInterval.Value)
            {
                editor.Execute(
                    new ModifyModelManagerPropertyCommand(project.ModelManager,
                    "LookAheadInterval", (int)nudLookAheadInterval.Value));
            }
        }

        /// <summary>
        /// Only refreshes the next-period text; no command is issued for the start date.
        /// </summary>
        private void DtpProjectStartValueChanged(object sender, System.EventArgs e)
        {
            SetNextWorkplanPeriod();
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// components holds designer-created non-control components; the controls are disposed
			// through the base class.
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagerSettingsView));
            this.tbrManagerSettings = new System.Windows.Forms.ToolStrip();
            this.btnProperties = new System.Windows.Forms.ToolStripButton();
            this.btnConstraintTypes = new System.Windows.Forms.ToolStripButton();
            this.btnProcesses = new System.Windows.Forms.ToolStripButton();
            this.btnWorkplanDistribution = new System.Windows.Forms.ToolStripButton();
            this.btnDashboardPublishing = new System.Windows.Forms.ToolStripButton();
            this.pnlConstraintTypes = new System.Windows.Forms.Panel();
            this.constraintTypeListView = new Velnotro.Windows.Forms.Tasks.ConstraintTypeListView();
            this.tbrConstraintTypes = new System.Windows.Forms.ToolStrip();
            this.btnConstraintTypesAdd = new System.Windows.Forms.ToolStripButton();
            this.btnConstraintTypesEdit = new System.Windows.Forms.ToolStripButton();
            this.btnConstraintTypesRemove = new System.Windows.Forms.ToolStripButton();
            this.pnlProperties = new System.Windows.Forms.Panel();
            this.grpSummary = new System.Windows.Forms.GroupBox();
            this.txtSummary = new System.Windows.Forms.TextBox();
            this.tlpProperties = new System.Windows.Forms.TableLayoutPanel();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.pnlFocus = new System.Windows.Forms.Panel();
            this.lblDaysPlanning = new System.Windows.Forms.Label();
            this.nudPlanningInterval = new System.Windows.Forms.NumericUpDown();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtPlanner = new System.Windows.Forms.TextBox();
            this.lblPlanner = new System.Windows.Forms.Label();
            this.txtManager = new System.Windows.Forms.TextBox();
            this.lblManager = new System.Windows.Forms.Label();
            this.lblLookAheadIntervals = new System.Windows.Forms.Label();
            this.lblActiveFocusPeriod = new System.Windows.Forms.Label();
            this.lblNextFocusPeriod = new System.Windows.Forms.Label();
            this.txtActiveFocusPeriod = new System.Windows.Forms.TextBox();
            this.txtNextFocusPeriod = new System.Windows.Forms.TextBox();
            this.pnlLookAhead = new System.Windows.Forms.Panel();
            this.lblDays2 = new System.Windows.Forms.Label();
            this.nudLookAheadInterval = new System.Windows.Forms.NumericUpDown();
            this.lblX = new System.Windows.Forms.Label();
            this.nudLookAheadCount = new System.Windows.Forms.NumericUpDown();
            this.lblFocusInterval = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.dtpProjectStart = new System.Windows.Forms.DateTimePicker();
            this.lblNextLookAhead = new System.Windows.Forms.Label();
            this.txtNextLookAhead = new System.Windows.Forms.TextBox();
            this.txtActiveLookAhead = new System.Windows.Forms.TextBox();
            this.lblActiveLookAhead = new System.Windows.Forms.Label();
            this.pnlProcesses = new System.Windows.Forms.Panel();
            this.tlpProcesses = new System.Windows.Forms.TableLayoutPanel();
            this.rdbFixedYes = new System.Windows.Forms.RadioButton();
            this.rdbFixedNo = new System.Windows.Forms.RadioButton();
            this.lblReview = new System.Windows.Forms.Label();
            this.rdbReviewAlways = new System.Windows.Forms.RadioButton();
            this.rdbReviewNever = new System.Windows.Forms.RadioButton();
            this.rdbReviewAsk = new System.Windows.Forms.RadioButton();
            this.lblReschedule = new System.Windows.Forms.Label();
            this.rdbRescheduleAlways = new System.Windows.Forms.RadioButton();
            this.rdbRescheduleNever = new System.Windows.Forms.RadioButton();
            this.rdbRescheduleAsk = new System.Windows.Forms.RadioButton();
            this.lblSynchronize = new System.Windows.Forms.Label();
            this.rdbSynchronizeAlways = new System.Windows.Forms.RadioButton();
            this.rdbSynchronizeNever = new System.Windows.Forms.RadioButton();
            this.rdbSynchronizeAsk = new System.Windows.Forms.RadioButton();
            this.lblSaveChanges = new System.Windows.Forms.Label();
            this.rdbSaveChangesAlways = new System.Windows.Forms.RadioButton();
            this.rdbSaveChangesNever = new System.Windows.Forms.RadioButton();
            this.rdbSaveChangesAsk = new System.Windows.Forms.RadioButton();
            this.lblFixedCycle = new System.Windows.Forms.Label();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.pnlWorkplanDistribution = new System.Windows.Forms.Panel();
            this.distributionConfigView = new Velnotro.Windows.Forms.WorkplanDistribution.DistributionConfigView();
            this.pnlDashboardPublishing = new System.Windows.Forms.Panel();
            this.dashboardConfigView = new Velnotro.Windows.Forms.DashboardPublishing.DashboardConfigView();
            this.tbrManagerSettings.SuspendLayout();
            this.pnlConstraintTypes.SuspendLayout();
            this.tbrConstraintTypes.SuspendLayout();
            this.pnlProperties.SuspendLayout();
            this.grpSummary.SuspendLayout();
            this.tlpProperties.SuspendLayout();
            this.pnlFocus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlanningInterval)).BeginInit();
            this.pnlLookAhead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLookAheadInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLookAheadCount)).BeginInit();
            this.pnlProcesses.SuspendLayout();
            this.tlpProcesses.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlWorkplanDistribution.SuspendLayout();
            this.pnlDashboardPublishing.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbrManagerSettings
            // 
            this.tbrManagerSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbrManagerSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnProperties,
            this.btnConstraintTypes,
            this.btnProcesses,
            this.btnWorkplanDistribution,
            this.btnDashboardPublishing});
            this.tbrManagerSettings.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.tbrManagerSettings.Location = new System.Drawing.Point(0, 0);
            this.tbrManagerSettings.Name = "tbrManagerSettings";
            this.tbrManagerSettings.Size = new System.Drawing.Size(128, 324);
            this.tbrManagerSettings.TabIndex = 0;
            this.tbrManagerSettings.Text = "toolStrip1";
            // 
            // btnProperties
            // 
            this.btnProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Size = new System.Drawing.Size(64, 19);
            this.btnProperties.Text = "Properties";
            this.btnProperties.Click += new System.EventHandler(this.BtnPanelClick);
            // 
            // btnConstraintTypes
            // 
            this.btnConstraintTypes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnConstraintTypes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConstraintTypes.Name = "btnConstraintTypes";
            this.btnConstraintTypes.Size = new System.Drawing.Size(100, 19);
            this.btnConstraintTypes.Text = "Constraint Types";
            this.btnConstraintTypes.Click += new System.EventHandler(this.BtnPanelClick);
            // 
            // btnProcesses
            // 
            this.btnProcesses.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnProcesses.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProcesses.Name = "btnProcesses";
            this.btnProcesses.Size = new System.Drawing.Size(62, 19);
            this.btnProcesses.Text = "Processes";
            this.btnProcesses.Click += new System.EventHandler(this.BtnPanelClick);
            // 
            // btnWorkplanDistribution
            // 
            this.btnWorkplanDistribution.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnWorkplanDistribution.Image = ((System.Drawing.Image)(resources.GetObject("btnWorkplanDistribution.Image")));
            this.btnWorkplanDistribution.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWorkplanDistribution.Name = "btnWorkplanDistribution";
            this.btnWorkplanDistribution.Size = new System.Drawing.Size(127, 19);
            this.btnWorkplanDistribution.Text = "Workplan Distribution";
            this.btnWorkplanDistribution.Click += new System.EventHandler(this.BtnPanelClick);
            // 
            // btnDashboardPublishing
            // 
            this.btnDashboardPublishing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDashboardPublishing.Image = ((System.Drawing.Image)(resources.GetObject("btnDashboardPublishing.Image")));
            this.btnDashboardPublishing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDashboardPublishing.Name = "btnDashboardPublishing";
            this.btnDashboardPublishing.Size = new System.Drawing.Size(127, 19);
            this.btnDashboardPublishing.Text = "Dashboard Publishing";
            this.btnDashboardPublishing.Click += new System.EventHandler(this.BtnPanelClick);
            // 
            // pnlConstraintTypes
            // 
            this.pnlConstraintTypes.Controls.Add(this.constraintTypeListView);
            this.pnlConstraintTypes.Controls.Add(this.tbrConstraintTypes);
            this.pnlConstraintTypes.Location = new System.Drawing.Point(208, 14);
            this.pnlConstraintTypes.Name = "pnlConstraintTypes";
            this.pnlConstraintTypes.Size = new System.Drawing.Size(121, 122);
            this.pnlConstraintTypes.TabIndex = 9;
            // 
            // constraintTypeListView
            // 
            this.constraintTypeListView.AllowColumnReorder = true;
            this.constraintTypeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.constraintTypeListView.FullRowSelect = true;
            this.constraintTypeListView.GridLines = true;
            this.constraintTypeListView.HideSelection = false;
            this.constraintTypeListView.Location = new System.Drawing.Point(0, 25);
            this.constraintTypeListView.MultiSelect = false;
            this.constraintTypeListView.Name = "constraintTypeListView";
            this.constraintTypeListView.Size = new System.Drawing.Size(121, 97);
            this.constraintTypeListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.constraintTypeListView.TabIndex = 9;
            this.constraintTypeListView.UseCompatibleStateImageBehavior = false;
            this.constraintTypeListView.View = System.Windows.Forms.View.Details;
            // 
            // tbrConstraintTypes
            // 
            this.tbrConstraintTypes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnConstraintTypesAdd,
            this.btnConstraintTypesEdit,
            this.btnConstraintTypesRemove});
            this.tbrConstraintTypes.Location = new System.Drawing.Point(0, 0);
            this.tbrConstraintTypes.Name = "tbrConstraintTypes";
            this.tbrConstraintTypes.Size = new System.Drawing.Size(121, 25);
            this.tbrConstraintTypes.TabIndex = 8;
            this.tbrConstraintTypes.Text = "toolStrip1";
            // 
            // btnConstraintTypesAdd
            // 
            this.btnConstraintTypesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConstraintTypesAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnConstraintTypesAdd.Image")));
            this.btnConstraintTypesAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConstraintTypesAdd.Name = "btnConstraintTypesAdd";
            this.btnConstraintTypesAdd.Size = new System.Drawing.Size(23, 22);
            this.btnConstraintTypesAdd.Text = "Add";
            this.btnConstraintTypesAdd.Click += new System.EventHandler(this.BtnConstraintTypesAddClick);
            // 
            // btnConstraintTypesEdit
            // 
            this.btnConstraintTypesEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConstraintTypesEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnConstraintTypesEdit.Image")));
            this.btnConstraintTypesEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConstraintTypesEdit.Name = "btnConstraintTypesEdit";
            this.btnConstraintTypesEdit.Size = new System.Drawing.Size(23, 22);
            this.btnConstraintTypesEdit.Text = "Edit";
            this.btnConstraintTypesEdit.Click += new System.EventHandler(this.BtnConstraintTypesEditClick);
            // 
            // btnConstraintTypesRemove
            // 
            this.btnConstraintTypesRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConstraintTypesRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnConstraintTypesRemove.Image")));
            this.btnConstraintTypesRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConstraintTypesRemove.Name = "btnConstraintTypesRemove";
            this.btnConstraintTypesRemove.Size = new System.Drawing.Size(23, 22);
            this.btnConstraintTypesRemove.Text = "Remove";
            this.btnConstraintTypesRemove.Click += new System.EventHandler(this.BtnConstraintTypesRemoveClick);
            // 
            // pnlProperties
            // 
            this.pnlProperties.Controls.Add(this.grpSummary);
            this.pnlProperties.Controls.Add(this.tlpProperties);
            this.pnlProperties.Location = new System.Drawing.Point(14, 14);
            this.pnlProperties.Name = "pnlProperties";
            this.pnlProperties.Size = new System.Drawing.Size(179, 208);
            this.pnlProperties.TabIndex = 11;
            // 
            // grpSummary
            // 
            this.grpSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSummary.Controls.Add(this.txtSummary);
            this.grpSummary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpSummary.Location = new System.Drawing.Point(1, 138);
            this.grpSummary.Name = "grpSummary";
            this.grpSummary.Size = new System.Drawing.Size(175, 67);
            this.grpSummary.TabIndex = 12;
            this.grpSummary.TabStop = false;
            this.grpSummary.Text = "Summary";
            // 
            // txtSummary
            // 
            this.txtSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSummary.Location = new System.Drawing.Point(7, 21);
            this.txtSummary.Multiline = true;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.ReadOnly = true;
            this.txtSummary.Size = new System.Drawing.Size(162, 43);
            this.txtSummary.TabIndex = 1;
            // 
            // tlpProperties
            // 
            this.tlpProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpProperties.ColumnCount = 4;
            this.tlpProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.tlpProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 149F));
            this.tlpProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.tlpProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 235F));
            this.tlpProperties.Controls.Add(this.lblProjectName, 0, 0);
            this.tlpProperties.Controls.Add(this.pnlFocus, 1, 3);
            this.tlpProperties.Controls.Add(this.txtName, 1, 0);
            this.tlpProperties.Controls.Add(this.txtPlanner, 1, 1);
            this.tlpProperties.Controls.Add(this.lblPlanner, 0, 1);
            this.tlpProperties.Controls.Add(this.txtManager, 3, 1);
            this.tlpProperties.Controls.Add(this.lblManager, 2, 1);
            this.tlpProperties.Controls.Add(this.lblLookAheadIntervals, 2, 3);
            this.tlpProperties.Controls.Add(this.lblActiveFocusPeriod, 0, 4);
            this.tlpProperties.Controls.Add(this.lblNextFocusPeriod, 2, 4);
            this.tlpProperties.Controls.Add(this.txtActiveFocusPeriod, 1, 4);
            this.tlpProperties.Controls.Add(this.txtNextFocusPeriod, 3, 4);
            this.tlpProperties.Controls.Add(this.pnlLookAhead, 3, 3);
            this.tlpProperties.Controls.Add(this.lblFocusInterval, 0, 3);
            this.tlpProperties.Controls.Add(this.lblStartDate, 2, 0);
            this.tlpProperties.Controls.Add(this.dtpProjectStart, 3, 0);
            this.tlpProperties.Controls.Add(this.lblNextLookAhead, 2, 5);
            this.tlpProperties.Controls.Add(this.txtNextLookAhead, 3, 5);
            this.tlpProperties.Controls.Add(this.txtActiveLookAhead, 1, 5);
            this.tlpProperties.Controls.Add(this.lblActiveLookAhead, 0, 5);
            this.tlpProperties.Location = new System.Drawing.Point(3, 3);
            this.tlpProperties.Name = "tlpProperties";
            this.tlpProperties.RowCount = 6;
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpProperties.Size = new System.Drawing.Size(173, 127);
            this.tlpProperties.TabIndex = 11;
            // 
            // lblProjectName
            // 
            this.lblProjectName.Location = new System.Drawing.Point(3, 0);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(45, 20);
            this.lblProjectName.TabIndex = 0;
            this.lblProjectName.Text = "Name";
            this.lblProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFocus
            // 
            this.pnlFocus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFocus.Controls.Add(this.lblDaysPlanning);
            this.pnlFocus.Controls.Add(this.nudPlanningInterval);
            this.pnlFocus.Location = new System.Drawing.Point(118, 52);
            this.pnlFocus.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFocus.Name = "pnlFocus";
            this.pnlFocus.Size = new System.Drawing.Size(149, 26);
            this.pnlFocus.TabIndex = 32;
            // 
            // lblDaysPlanning
            // 
            this.lblDaysPlanning.Location = new System.Drawing.Point(54, 1);
            this.lblDaysPlanning.Name = "lblDaysPlanning";
            this.lblDaysPlanning.Size = new System.Drawing.Size(106, 20);
            this.lblDaysPlanning.TabIndex = 12;
            this.lblDaysPlanning.Text = "days";
            this.lblDaysPlanning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudPlanningInterval
            // 
            this.nudPlanningInterval.Location = new System.Drawing.Point(3, 2);
            this.nudPlanningInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudPlanningInterval.Name = "nudPlanningInterval";
            this.nudPlanningInterval.Size = new System.Drawing.Size(45, 20);
            this.nudPlanningInterval.TabIndex = 7;
            this.nudPlanningInterval.ValueChanged += new System.EventHandler(this.NudPlanningIntervalValueChanged);
            this.nudPlanningInterval.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlKeyDown);
            this.nudPlanningInterval.Leave += new System.EventHandler(this.ControlLeave);
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Location = new System.Drawing.Point(121, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(143, 20);
            this.txtName.TabIndex = 0;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlKeyDown);
            this.txtName.Leave += new System.EventHandler(this.ControlLeave);
            // 
            // txtPlanner
            // 
            this.txtPlanner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPlanner.Location = new System.Drawing.Point(121, 29);
            this.txtPlanner.Name = "txtPlanner";
            this.txtPlanner.Size = new System.Drawing.Size(143, 20);
            this.txtPlanner.TabIndex = 2;
            this.txtPlanner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlKeyDown);
            this.txtPlanner.Leave += new System.EventHandler(this.ControlLeave);
            // 
            // lblPlanner
            // 
            this.lblPlanner.Location = new System.Drawing.Point(3, 26);
            this.lblPlanner.Name = "lblPlanner";
            this.lblPlanner.Size = new System.Drawing.Size(58, 26);
            this.lblPlanner.TabIndex = 8;
            this.lblPlanner.Text = "Planner";
            this.lblPlanner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtManager
            // 
            this.txtManager.Location = new System.Drawing.Point(384, 29);
            this.txtManager.Name = "txtManager";
            this.txtManager.Size = new System.Drawing.Size(140, 20);
            this.txtManager.TabIndex = 3;
            this.txtManager.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlKeyDown);
            this.txtManager.Leave += new System.EventHandler(this.ControlLeave);
            // 
            // lblManager
            // 
            this.lblManager.Location = new System.Drawing.Point(270, 26);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(108, 26);
            this.lblManager.TabIndex = 10;
            this.lblManager.Text = "Manager";
            this.lblManager.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLookAheadIntervals
            // 
            this.lblLookAheadIntervals.Location = new System.Drawing.Point(270, 52);
            this.lblLookAheadIntervals.Name = "lblLookAheadIntervals";
            this.lblLookAheadIntervals.Size = new System.Drawing.Size(108, 26);
            this.lblLookAheadIntervals.TabIndex = 28;
            this.lblLookAheadIntervals.Text = "Look Ahead Intervals";
            this.lblLookAheadIntervals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActiveFocusPeriod
            // 
            this.lblActiveFocusPeriod.Location = new System.Drawing.Point(3, 78);
            this.lblActiveFocusPeriod.Name = "lblActiveFocusPeriod";
            this.lblActiveFocusPeriod.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblActiveFocusPeriod.Size = new System.Drawing.Size(112, 19);
            this.lblActiveFocusPeriod.TabIndex = 4;
            this.lblActiveFocusPeriod.Text = "Current Focus Period";
            this.lblActiveFocusPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNextFocusPeriod
            // 
            this.lblNextFocusPeriod.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNextFocusPeriod.Location = new System.Drawing.Point(270, 78);
            this.lblNextFocusPeriod.Name = "lblNextFocusPeriod";
            this.lblNextFocusPeriod.Size = new System.Drawing.Size(108, 24);
            this.lblNextFocusPeriod.TabIndex = 4;
            this.lblNextFocusPeriod.Text = "Next Focus Period";
            this.lblNextFocusPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtActiveFocusPeriod
            // 
            this.txtActiveFocusPeriod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtActiveFocusPeriod.Location = new System.Drawing.Point(121, 84);
            this.txtActiveFocusPeriod.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txtActiveFocusPeriod.Name = "txtActiveFocusPeriod";
            this.txtActiveFocusPeriod.ReadOnly = true;
            this.txtActiveFocusPeriod.Size = new System.Drawing.Size(143, 13);
            this.txtActiveFocusPeriod.TabIndex = 8;
            // 
            // txtNextFocusPeriod
            // 
            this.txtNextFocusPeriod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNextFocusPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNextFocusPeriod.Location = new System.Drawing.Point(384, 84);
            this.txtNextFocusPeriod.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txtNextFocusPeriod.Name = "txtNextFocusPeriod";
            this.txtNextFocusPeriod.ReadOnly = true;
            this.txtNextFocusPeriod.Size = new System.Drawing.Size(229, 13);
            this.txtNextFocusPeriod.TabIndex = 9;
            // 
            // pnlLookAhead
            // 
            this.pnlLookAhead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLookAhead.Controls.Add(this.lblDays2);
            this.pnlLookAhead.Controls.Add(this.nudLookAheadInterval);
            this.pnlLookAhead.Controls.Add(this.lblX);
            this.pnlLookAhead.Controls.Add(this.nudLookAheadCount);
            this.pnlLookAhead.Location = new System.Drawing.Point(381, 52);
            this.pnlLookAhead.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLookAhead.Name = "pnlLookAhead";
            this.pnlLookAhead.Size = new System.Drawing.Size(235, 26);
            this.pnlLookAhead.TabIndex = 31;
            // 
            // lblDays2
            // 
            this.lblDays2.Location = new System.Drawing.Point(115, 3);
            this.lblDays2.Name = "lblDays2";
            this.lblDays2.Size = new System.Drawing.Size(74, 20);
            this.lblDays2.TabIndex = 11;
            this.lblDays2.Text = "days";
            this.lblDays2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudLookAheadInterval
            // 
            this.nudLookAheadInterval.Location = new System.Drawing.Point(64, 3);
            this.nudLookAheadInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudLookAheadInterval.Name = "nudLookAheadInterval";
            this.nudLookAheadInterval.Size = new System.Drawing.Size(45, 20);
            this.nudLookAheadInterval.TabIndex = 10;
            this.nudLookAheadInterval.ValueChanged += new System.EventHandler(this.NudLookAheadIntervalValueChanged);
            this.nudLookAheadInterval.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlKeyDown);
            this.nudLookAheadInterval.Leave += new System.EventHandler(this.ControlLeave);
            // 
            // lblX
            // 
            this.lblX.Location = new System.Drawing.Point(42, 2);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(16, 20);
            this.lblX.TabIndex = 9;
            this.lblX.Text = "x";
            this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudLookAheadCount
            // 
            this.nudLookAheadCount.Location = new System.Drawing.Point(3, 3);
            this.nudLookAheadCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudLookAheadCount.Name = "nudLookAheadCount";
            this.nudLookAheadCount.Size = new System.Drawing.Size(36, 20);
            this.nudLookAheadCount.TabIndex = 8;
            this.nudLookAheadCount.ValueChanged += new System.EventHandler(this.NudLookAheadCountValueChanged);
            this.nudLookAheadCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlKeyDown);
            this.nudLookAheadCount.Leave += new System.EventHandler(this.ControlLeave);
            // 
            // lblFocusInterval
            // 
            this.lblFocusInterval.Location = new System.Drawing.Point(3, 52);
            this.lblFocusInterval.Name = "lblFocusInterval";
            this.lblFocusInterval.Size = new System.Drawing.Size(96, 24);
            this.lblFocusInterval.TabIndex = 28;
            this.lblFocusInterval.Text = "Focus Interval";
            this.lblFocusInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Location = new System.Drawing.Point(270, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(108, 26);
            this.lblStartDate.TabIndex = 4;
            this.lblStartDate.Text = "Start Date";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpProjectStart
            // 
            this.dtpProjectStart.Enabled = false;
            this.dtpProjectStart.Location = new System.Drawing.Point(384, 3);
            this.dtpProjectStart.Name = "dtpProjectStart";
            this.dtpProjectStart.Size = new System.Drawing.Size(140, 20);
            this.dtpProjectStart.TabIndex = 33;
            this.dtpProjectStart.ValueChanged += new System.EventHandler(this.DtpProjectStartValueChanged);
            // 
            // lblNextLookAhead
            // 
            this.lblNextLookAhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNextLookAhead.Location = new System.Drawing.Point(270, 102);
            this.lblNextLookAhead.Name = "lblNextLookAhead";
            this.lblNextLookAhead.Size = new System.Drawing.Size(108, 28);
            this.lblNextLookAhead.TabIndex = 34;
            this.lblNextLookAhead.Text = "Next Look-ahead";
            this.lblNextLookAhead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNextLookAhead
            // 
            this.txtNextLookAhead.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNextLookAhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNextLookAhead.Location = new System.Drawing.Point(384, 110);
            this.txtNextLookAhead.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.txtNextLookAhead.Name = "txtNextLookAhead";
            this.txtNextLookAhead.ReadOnly = true;
            this.txtNextLookAhead.Size = new System.Drawing.Size(229, 13);
            this.txtNextLookAhead.TabIndex = 9;
            // 
            // txtActiveLookAhead
            // 
            this.txtActiveLookAhead.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtActiveLookAhead.Location = new System.Drawing.Point(121, 110);
            this.txtActiveLookAhead.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.txtActiveLookAhead.Name = "txtActiveLookAhead";
            this.txtActiveLookAhead.ReadOnly = true;
            this.txtActiveLookAhead.Size = new System.Drawing.Size(143, 13);
            this.txtActiveLookAhead.TabIndex = 8;
            // 
            // lblActiveLookAhead
            // 
            this.lblActiveLookAhead.Location = new System.Drawing.Point(3, 102);
            this.lblActiveLookAhead.Name = "lblActiveLookAhead";
            this.lblActiveLookAhead.Size = new System.Drawing.Size(112, 24);
            this.lblActiveLookAhead.TabIndex = 4;
            this.lblActiveLookAhead.Text = "Current Look-ahead";
            this.lblActiveLookAhead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlProcesses
            // 
            this.pnlProcesses.Controls.Add(this.tlpProcesses);
            this.pnlProcesses.Location = new System.Drawing.Point(7, 46);
            this.pnlProcesses.Name = "pnlProcesses";
            this.pnlProcesses.Size = new System.Drawing.Size(509, 258);
            this.pnlProcesses.TabIndex = 12;
            // 
            // tlpProcesses
            // 
            this.tlpProcesses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpProcesses.ColumnCount = 3;
            this.tlpProcesses.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpProcesses.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpProcesses.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpProcesses.Controls.Add(this.rdbFixedYes, 0, 1);
            this.tlpProcesses.Controls.Add(this.rdbFixedNo, 1, 1);
            this.tlpProcesses.Controls.Add(this.lblReview, 0, 2);
            this.tlpProcesses.Controls.Add(this.rdbReviewAlways, 0, 3);
            this.tlpProcesses.Controls.Add(this.rdbReviewNever, 1, 3);
            this.tlpProcesses.Controls.Add(this.rdbReviewAsk, 2, 3);
            this.tlpProcesses.Controls.Add(this.lblReschedule, 0, 4);
            this.tlpProcesses.Controls.Add(this.rdbRescheduleAlways, 0, 5);
            this.tlpProcesses.Controls.Add(this.rdbRescheduleNever, 1, 5);
            this.tlpProcesses.Controls.Add(this.rdbRescheduleAsk, 2, 5);
            this.tlpProcesses.Controls.Add(this.lblSynchronize, 0, 6);
            this.tlpProcesses.Controls.Add(this.rdbSynchronizeAlways, 0, 7);
            this.tlpProcesses.Controls.Add(this.rdbSynchronizeNever, 1, 7);
            this.tlpProcesses.Controls.Add(this.rdbSynchronizeAsk, 2, 7);
            this.tlpProcesses.Controls.Add(this.lblSaveChanges, 0, 8);
            this.tlpProcesses.Controls.Add(this.rdbSaveChangesAlways, 0, 9);
            this.tlpProcesses.Controls.Add(this.rdbSaveChangesNever, 1, 9);
            this.tlpProcesses.Controls.Add(this.rdbSaveChangesAsk, 2, 9);
            this.tlpProcesses.Controls.Add(this.lblFixedCycle, 0, 0);
            this.tlpProcesses.Location = new System.Drawing.Point(3, 6);
            this.tlpProcesses.Name = "tlpProcesses";
            this.tlpProcesses.RowCount = 10;
            this.tlpProcesses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpProcesses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlpProcesses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlpProcesses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlpProcesses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpProcesses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlpProcesses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpProcesses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlpProcesses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpProcesses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlpProcesses.Size = new System.Drawing.Size(503, 252);
            this.tlpProcesses.TabIndex = 4;
            // 
            // rdbFixedYes
            // 
            this.rdbFixedYes.AutoCheck = false;
            this.rdbFixedYes.AutoSize = true;
            this.rdbFixedYes.Location = new System.Drawing.Point(3, 28);
            this.rdbFixedYes.Name = "rdbFixedYes";
            this.rdbFixedYes.Size = new System.Drawing.Size(43, 16);
            this.rdbFixedYes.TabIndex = 1;
            this.rdbFixedYes.Text = "Yes";
            this.rdbFixedYes.UseVisualStyleBackColor = true;
            this.rdbFixedYes.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbFixedYes.Click += new System.EventHandler(this.ControlClick);
            // 
            // rdbFixedNo
            // 
            this.rdbFixedNo.AutoCheck = false;
            this.rdbFixedNo.AutoSize = true;
            this.rdbFixedNo.Checked = true;
            this.tlpProcesses.SetColumnSpan(this.rdbFixedNo, 2);
            this.rdbFixedNo.Location = new System.Drawing.Point(128, 28);
            this.rdbFixedNo.Name = "rdbFixedNo";
            this.rdbFixedNo.Size = new System.Drawing.Size(39, 16);
            this.rdbFixedNo.TabIndex = 2;
            this.rdbFixedNo.TabStop = true;
            this.rdbFixedNo.Text = "No";
            this.rdbFixedNo.UseVisualStyleBackColor = true;
            this.rdbFixedNo.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbFixedNo.Click += new System.EventHandler(this.ControlClick);
            // 
            // lblReview
            // 
            this.lblReview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReview.AutoSize = true;
            this.tlpProcesses.SetColumnSpan(this.lblReview, 3);
            this.lblReview.Location = new System.Drawing.Point(3, 47);
            this.lblReview.Name = "lblReview";
            this.lblReview.Size = new System.Drawing.Size(497, 22);
            this.lblReview.TabIndex = 3;
            this.lblReview.Text = "When creating a new workplan, do you want to review its settings?";
            this.lblReview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbReviewAlways
            // 
            this.rdbReviewAlways.AutoCheck = false;
            this.rdbReviewAlways.AutoSize = true;
            this.rdbReviewAlways.Checked = true;
            this.rdbReviewAlways.Location = new System.Drawing.Point(3, 72);
            this.rdbReviewAlways.Name = "rdbReviewAlways";
            this.rdbReviewAlways.Size = new System.Drawing.Size(58, 16);
            this.rdbReviewAlways.TabIndex = 4;
            this.rdbReviewAlways.Text = "Always";
            this.rdbReviewAlways.UseVisualStyleBackColor = true;
            this.rdbReviewAlways.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbReviewAlways.Click += new System.EventHandler(this.ControlClick);
            // 
            // rdbReviewNever
            // 
            this.rdbReviewNever.AutoCheck = false;
            this.rdbReviewNever.AutoSize = true;
            this.rdbReviewNever.Location = new System.Drawing.Point(128, 72);
            this.rdbReviewNever.Name = "rdbReviewNever";
            this.rdbReviewNever.Size = new System.Drawing.Size(54, 16);
            this.rdbReviewNever.TabIndex = 5;
            this.rdbReviewNever.Text = "Never";
            this.rdbReviewNever.UseVisualStyleBackColor = true;
            this.rdbReviewNever.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbReviewNever.Click += new System.EventHandler(this.ControlClick);
            // 
            // rdbReviewAsk
            // 
            this.rdbReviewAsk.AutoCheck = false;
            this.rdbReviewAsk.AutoSize = true;
            this.rdbReviewAsk.Location = new System.Drawing.Point(253, 72);
            this.rdbReviewAsk.Name = "rdbReviewAsk";
            this.rdbReviewAsk.Size = new System.Drawing.Size(109, 16);
            this.rdbReviewAsk.TabIndex = 6;
            this.rdbReviewAsk.Text = "Ask me each time";
            this.rdbReviewAsk.UseVisualStyleBackColor = true;
            this.rdbReviewAsk.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbReviewAsk.Click += new System.EventHandler(this.ControlClick);
            // 
            // lblReschedule
            // 
            this.lblReschedule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReschedule.AutoSize = true;
            this.tlpProcesses.SetColumnSpan(this.lblReschedule, 3);
            this.lblReschedule.Location = new System.Drawing.Point(3, 91);
            this.lblReschedule.Name = "lblReschedule";
            this.lblReschedule.Size = new System.Drawing.Size(497, 32);
            this.lblReschedule.TabIndex = 7;
            this.lblReschedule.Text = "When creating a new workplan, do you want task start and finish dates to be calcu" +
                "lated by VelnoTro based on its own rescheduling of your project?";
            this.lblReschedule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbRescheduleAlways
            // 
            this.rdbRescheduleAlways.AutoCheck = false;
            this.rdbRescheduleAlways.AutoSize = true;
            this.rdbRescheduleAlways.Location = new System.Drawing.Point(3, 126);
            this.rdbRescheduleAlways.Name = "rdbRescheduleAlways";
            this.rdbRescheduleAlways.Size = new System.Drawing.Size(58, 16);
            this.rdbRescheduleAlways.TabIndex = 8;
            this.rdbRescheduleAlways.TabStop = true;
            this.rdbRescheduleAlways.Text = "Always";
            this.rdbRescheduleAlways.UseVisualStyleBackColor = true;
            this.rdbRescheduleAlways.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbRescheduleAlways.Click += new System.EventHandler(this.ControlClick);
            // 
            // rdbRescheduleNever
            // 
            this.rdbRescheduleNever.AutoCheck = false;
            this.rdbRescheduleNever.AutoSize = true;
            this.rdbRescheduleNever.Checked = true;
            this.rdbRescheduleNever.Location = new System.Drawing.Point(128, 126);
            this.rdbRescheduleNever.Name = "rdbRescheduleNever";
            this.rdbRescheduleNever.Size = new System.Drawing.Size(54, 16);
            this.rdbRescheduleNever.TabIndex = 9;
            this.rdbRescheduleNever.TabStop = true;
            this.rdbRescheduleNever.Text = "Never";
            this.rdbRescheduleNever.UseVisualStyleBackColor = true;
            this.rdbRescheduleNever.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbRescheduleNever.Click += new System.EventHandler(this.ControlClick);
            // 
            // rdbRescheduleAsk
            // 
            this.rdbRescheduleAsk.AutoCheck = false;
            this.rdbRescheduleAsk.AutoSize = true;
            this.rdbRescheduleAsk.Location = new System.Drawing.Point(253, 126);
            this.rdbRescheduleAsk.Name = "rdbRescheduleAsk";
            this.rdbRescheduleAsk.Size = new System.Drawing.Size(109, 16);
            this.rdbRescheduleAsk.TabIndex = 10;
            this.rdbRescheduleAsk.TabStop = true;
            this.rdbRescheduleAsk.Text = "Ask me each time";
            this.rdbRescheduleAsk.UseVisualStyleBackColor = true;
            this.rdbRescheduleAsk.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbRescheduleAsk.Click += new System.EventHandler(this.ControlClick);
            // 
            // lblSynchronize
            // 
            this.lblSynchronize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSynchronize.AutoSize = true;
            this.tlpProcesses.SetColumnSpan(this.lblSynchronize, 3);
            this.lblSynchronize.Location = new System.Drawing.Point(3, 145);
            this.lblSynchronize.Name = "lblSynchronize";
            this.lblSynchronize.Size = new System.Drawing.Size(497, 32);
            this.lblSynchronize.TabIndex = 11;
            this.lblSynchronize.Text = "When creating a workplan or changing its status (planned or managed), do you want" +
                " to synchronize with an external provider?";
            this.lblSynchronize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbSynchronizeAlways
            // 
            this.rdbSynchronizeAlways.AutoCheck = false;
            this.rdbSynchronizeAlways.AutoSize = true;
            this.rdbSynchronizeAlways.Location = new System.Drawing.Point(3, 180);
            this.rdbSynchronizeAlways.Name = "rdbSynchronizeAlways";
            this.rdbSynchronizeAlways.Size = new System.Drawing.Size(58, 16);
            this.rdbSynchronizeAlways.TabIndex = 12;
            this.rdbSynchronizeAlways.Text = "Always";
            this.rdbSynchronizeAlways.UseVisualStyleBackColor = true;
            this.rdbSynchronizeAlways.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbSynchronizeAlways.Click += new System.EventHandler(this.ControlClick);
            // 
            // rdbSynchronizeNever
            // 
            this.rdbSynchronizeNever.AutoCheck = false;
            this.rdbSynchronizeNever.AutoSize = true;
            this.rdbSynchronizeNever.Location = new System.Drawing.Point(128, 180);
            this.rdbSynchronizeNever.Name = "rdbSynchronizeNever";
            this.rdbSynchronizeNever.Size = new System.Drawing.Size(54, 16);
            this.rdbSynchronizeNever.TabIndex = 13;
            this.rdbSynchronizeNever.TabStop = true;
            this.rdbSynchronizeNever.Text = "Never";
            this.rdbSynchronizeNever.UseVisualStyleBackColor = true;
            this.rdbSynchronizeNever.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbSynchronizeNever.Click += new System.EventHandler(this.ControlClick);
            // 
            // rdbSynchronizeAsk
            // 
            this.rdbSynchronizeAsk.AutoCheck = false;
            this.rdbSynchronizeAsk.AutoSize = true;
            this.rdbSynchronizeAsk.Checked = true;
            this.rdbSynchronizeAsk.Location = new System.Drawing.Point(253, 180);
            this.rdbSynchronizeAsk.Name = "rdbSynchronizeAsk";
            this.rdbSynchronizeAsk.Size = new System.Drawing.Size(109, 16);
            this.rdbSynchronizeAsk.TabIndex = 14;
            this.rdbSynchronizeAsk.TabStop = true;
            this.rdbSynchronizeAsk.Text = "Ask me each time";
            this.rdbSynchronizeAsk.UseVisualStyleBackColor = true;
            this.rdbSynchronizeAsk.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbSynchronizeAsk.Click += new System.EventHandler(this.ControlClick);
            // 
            // lblSaveChanges
            // 
            this.lblSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaveChanges.AutoSize = true;
            this.tlpProcesses.SetColumnSpan(this.lblSaveChanges, 3);
            this.lblSaveChanges.Location = new System.Drawing.Point(3, 199);
            this.lblSaveChanges.Name = "lblSaveChanges";
            this.lblSaveChanges.Size = new System.Drawing.Size(497, 25);
            this.lblSaveChanges.TabIndex = 15;
            this.lblSaveChanges.Text = "When changes have been made to the project, do you want them to be saved to the e" +
                "xisting project file?";
            this.lblSaveChanges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbSaveChangesAlways
            // 
            this.rdbSaveChangesAlways.AutoCheck = false;
            this.rdbSaveChangesAlways.AutoSize = true;
            this.rdbSaveChangesAlways.Location = new System.Drawing.Point(3, 227);
            this.rdbSaveChangesAlways.Name = "rdbSaveChangesAlways";
            this.rdbSaveChangesAlways.Size = new System.Drawing.Size(58, 17);
            this.rdbSaveChangesAlways.TabIndex = 16;
            this.rdbSaveChangesAlways.TabStop = true;
            this.rdbSaveChangesAlways.Text = "Always";
            this.rdbSaveChangesAlways.UseVisualStyleBackColor = true;
            this.rdbSaveChangesAlways.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbSaveChangesAlways.Click += new System.EventHandler(this.ControlClick);
            // 
            // rdbSaveChangesNever
            // 
            this.rdbSaveChangesNever.AutoCheck = false;
            this.rdbSaveChangesNever.AutoSize = true;
            this.rdbSaveChangesNever.Checked = true;
            this.rdbSaveChangesNever.Location = new System.Drawing.Point(128, 227);
            this.rdbSaveChangesNever.Name = "rdbSaveChangesNever";
            this.rdbSaveChangesNever.Size = new System.Drawing.Size(54, 17);
            this.rdbSaveChangesNever.TabIndex = 17;
            this.rdbSaveChangesNever.TabStop = true;
            this.rdbSaveChangesNever.Text = "Never";
            this.rdbSaveChangesNever.UseVisualStyleBackColor = true;
            this.rdbSaveChangesNever.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbSaveChangesNever.Click += new System.EventHandler(this.ControlClick);
            // 
            // rdbSaveChangesAsk
            // 
            this.rdbSaveChangesAsk.AutoCheck = false;
            this.rdbSaveChangesAsk.AutoSize = true;
            this.rdbSaveChangesAsk.Location = new System.Drawing.Point(253, 227);
            this.rdbSaveChangesAsk.Name = "rdbSaveChangesAsk";
            this.rdbSaveChangesAsk.Size = new System.Drawing.Size(109, 17);
            this.rdbSaveChangesAsk.TabIndex = 18;
            this.rdbSaveChangesAsk.TabStop = true;
            this.rdbSaveChangesAsk.Text = "Ask me each time";
            this.rdbSaveChangesAsk.UseVisualStyleBackColor = true;
            this.rdbSaveChangesAsk.CheckedChanged += new System.EventHandler(this.ControlCheckedChanged);
            this.rdbSaveChangesAsk.Click += new System.EventHandler(this.ControlClick);
            // 
            // lblFixedCycle
            // 
            this.lblFixedCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFixedCycle.AutoSize = true;
            this.tlpProcesses.SetColumnSpan(this.lblFixedCycle, 3);
            this.lblFixedCycle.Location = new System.Drawing.Point(3, 0);
            this.lblFixedCycle.Name = "lblFixedCycle";
            this.lblFixedCycle.Size = new System.Drawing.Size(497, 25);
            this.lblFixedCycle.TabIndex = 0;
            this.lblFixedCycle.Text = "Do you want to restrict the managing of workplans to a fixed cycle of \'draft, publ" +
                "ish, update and archive\'?";
            this.lblFixedCycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSettings
            // 
            this.pnlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSettings.Controls.Add(this.pnlConstraintTypes);
            this.pnlSettings.Controls.Add(this.pnlWorkplanDistribution);
            this.pnlSettings.Controls.Add(this.pnlDashboardPublishing);
            this.pnlSettings.Controls.Add(this.pnlProcesses);
            this.pnlSettings.Controls.Add(this.pnlProperties);
            this.pnlSettings.Location = new System.Drawing.Point(131, 0);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(658, 324);
            this.pnlSettings.TabIndex = 13;
            // 
            // pnlWorkplanDistribution
            // 
            this.pnlWorkplanDistribution.Controls.Add(this.distributionConfigView);
            this.pnlWorkplanDistribution.Location = new System.Drawing.Point(166, 7);
            this.pnlWorkplanDistribution.Name = "pnlWorkplanDistribution";
            this.pnlWorkplanDistribution.Size = new System.Drawing.Size(458, 269);
            this.pnlWorkplanDistribution.TabIndex = 13;
            // 
            // distributionConfigView
            // 
            this.distributionConfigView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.distributionConfigView.Location = new System.Drawing.Point(0, 0);
            this.distributionConfigView.Name = "distributionConfigView";
            this.distributionConfigView.Size = new System.Drawing.Size(458, 269);
            this.distributionConfigView.TabIndex = 0;
            // 
            // pnlDashboardPublishing
            // 
            this.pnlDashboardPublishing.Controls.Add(this.dashboardConfigView);
            this.pnlDashboardPublishing.Location = new System.Drawing.Point(300, 204);
            this.pnlDashboardPublishing.Name = "pnlDashboardPublishing";
            this.pnlDashboardPublishing.Size = new System.Drawing.Size(307, 100);
            this.pnlDashboardPublishing.TabIndex = 14;
            // 
            // dashboardConfigView
            // 
            this.dashboardConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardConfigView.Location = new System.Drawing.Point(0, 0);
            this.dashboardConfigView.Name = "dashboardConfigView";
            this.dashboardConfigView.Size = new System.Drawing.Size(307, 100);
            this.dashboardConfigView.TabIndex = 0;
            // 
            // ManagerSettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.tbrManagerSettings);
            this.Name = "ManagerSettingsView";
            this.Size = new System.Drawing.Size(789, 324);
            this.tbrManagerSettings.ResumeLayout(false);
            this.tbrManagerSettings.PerformLayout();
            this.pnlConstraintTypes.ResumeLayout(false);
            this.pnlConstraintTypes.PerformLayout();
            this.tbrConstraintTypes.ResumeLayout(false);
            this.tbrConstraintTypes.PerformLayout();
            this.pnlProperties.ResumeLayout(false);
            this.grpSummary.ResumeLayout(false);
            this.grpSummary.PerformLayout();
            this.tlpProperties.ResumeLayout(false);
            this.tlpProperties.PerformLayout();
            this.pnlFocus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPlanningInterval)).EndInit();
            this.pnlLookAhead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudLookAheadInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLookAheadCount)).EndInit();
            this.pnlProcesses.ResumeLayout(false);
            this.tlpProcesses.ResumeLayout(false);
            this.tlpProcesses.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlWorkplanDistribution.ResumeLayout(false);
            this.pnlDashboardPublishing.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
