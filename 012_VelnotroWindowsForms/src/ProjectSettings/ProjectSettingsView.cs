/*
 * Hosts a project settings screen in which a left toolbar switches between overlapping panels,
 * each docked to fill the control with only one visible at a time. Show stores the editor and its
 * project and calls UpdateView, which copies project values into the property fields and passes
 * the editor on to each list view. Edits to a property field are sent to the editor as a command
 * when the user presses Return or leaves the field, and only if the value differs from the model.
 * Show must run before Refresh, because UpdateView reads the stored project.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Manager;

namespace Velnotro.Windows.Forms.ProjectSettings
{
	public class ProjectSettingsView : UserControl
	{
		public ProjectSettingsView()
		{
			// InitializeComponent must run first, because InitialisePanels reads the buttons and
			// panels it creates.
			InitializeComponent();
			InitialisePanels();
		}

		private void InitialisePanels()
		{
			// The map drives btnPanel_Click, so every button wired to that handler needs an entry
			// here, or its lookup throws KeyNotFoundException.
			buttonToPanelMap = new Dictionary<ToolStripButton, Panel>();
			buttonToPanelMap.Add( btnProperties, pnlProperties );
			buttonToPanelMap.Add( btnStages, pnlStages );
			buttonToPanelMap.Add( btnDisciplines, pnlDisciplines );
			buttonToPanelMap.Add( btnCompanies, pnlCompanies );
			buttonToPanelMap.Add( btnPeople, pnlPeople );
			buttonToPanelMap.Add( btnResponsibleEntities, pnlResponsibleEntities);
			buttonToPanelMap.Add( btnCalendars, pnlCalendars);
			buttonToPanelMap.Add( btnSynchronization, pnlSynchronization);
			foreach( KeyValuePair<ToolStripButton, Panel> kvp in buttonToPanelMap )
			{
				kvp.Key.Checked = false;
				kvp.Value.Visible = false;
				// Fill docking replaces each panel's designer location and size, so all panels
				// occupy the same area and only the Visible flag decides which one shows.
				kvp.Value.Dock = DockStyle.Fill;
			}
			// Properties starts as the only checked button and visible panel, matching the
			// designer's checked state for btnProperties.
			btnProperties.Checked = true;
			pnlProperties.Visible = true;
		}

		/// <summary>
		/// Show keeps the editor for issuing commands and caches its Project for UpdateView and
		/// SummaryText.
		/// </summary>
		public void Show( IProjectEditor editor )
		{
			this.editor = editor;
			this.project = editor.Project;
			UpdateView();
		}


		/// <summary>
		/// Refresh rebuilds every field from the model before repainting, so it discards unsaved
		/// text in a field that has not yet lost focus.
		/// </summary>
		public override void Refresh()
		{
			UpdateView();
			base.Refresh();
		}

		private void UpdateView()
		{
			txtName.Text = project.Name;
			// The version box is always reset to "1", and ModifyProperty sends nothing for it.
			txtVersion.Text = "1";
			txtModeller.Text = project.Model.Modeller;
			txtManager.Text = project.ModelManager.Manager;
			dtpStart.Value = project.Start;
			dtpReport.Value = project.Report;
			lblFinishDate.Text = String.Format( "Finish Date: {0:dd MMM yyyy}", project.Finish );
			// The list is cleared and rebuilt on each update, so calendars removed from the model
			// disappear; the combo is Sorted, so Calendar.Default is placed by sort order rather
			// than staying first.
			cboDefaultCalendar.Items.Clear();
			cboDefaultCalendar.Items.Add( Calendar.Default );
			cboDefaultCalendar.Items.AddRange( project.Model.Calendars.ToArray() );
			cboDefaultCalendar.SelectedItem = project.Model.DefaultCalendar;
			// Each list view gets the same editor, so the edits it makes go through the editor
			// shared with this control.
			stagesView.Show( editor );
			disciplinesView.Show( editor );
			companiesView.Show( editor );
			peopleView.Show( editor );
			responsibleEntitiesView.Show( editor );
			calendarsView.Show( editor );
			planProviderView.Initialise( editor, null );
			txtSummary.Text = SummaryText;
		}

		private string SummaryText
		{
			get
			{
				int numberOfActivities = project.ModelSequence.Count;
				int numberOfDependencies = 0;
				foreach( IActivity a in project.ModelSequence.Activities )
				{
					numberOfDependencies += a.Dependencies.Count;
				}
				int numberOfFlows = project.Model.Information.Count;
				// Integer division: 6 entries in Blocks give 3 blocks, and 7 entries also give 3.
				int numberOfBlocks = project.ModelSequence.Blocks.Count / 2;
				int numberOfResponsibleEntities = project.Model.ResponsibleEntities.Count;
				int numberOfDisciplines = project.Model.Disciplines.Count;
				int numberOfCompanies = project.Model.Companies.Count;
				int numberOfRoles = project.Model.People.Count;
				int numberOfDocuments = project.Model.Documents.Count;
				// The Anchors count is the value printed under the "Locked Activities" label.
				int numberOfMilestones = project.ModelSequence.Anchors.Count;
				return String.Format( "{0} Activities\r\n" +
					"{1} Dependencies\r\n" +
					"{2} Information Flows\r\n" +
					"{3} Documents\r\n" +
					"{4} Responsible Entities\r\n" +
					"{5} Disciplines\r\n" +
					"{6} Companies\r\n" +
					"{7} Roles\r\n" +
					"{8} Blocks\r\n" +
					"{9} Locked Activities\r\n",
					numberOfActivities,
					numberOfDependencies,
					numberOfFlows,
					numberOfDocuments,
					numberOfResponsibleEntities,
					numberOfDisciplines,
					numberOfCompanies,
					numberOfRoles,
					numberOfBlocks,
					numberOfMilestones
				);
			}
		}

		void Control_Leave( object sender, EventArgs e )
		{
			ModifyProperty( sender as Control );
		}

		void Control_KeyDown( object sender, KeyEventArgs e )
		{
			if( e.KeyCode == Keys.Return )
			{
				ModifyProperty( sender as Control );
			}
		}

		/// <summary>
		/// Dispatches on the control's Name string, so renaming a control in the designer silently
		/// stops its edits from reaching the model.
		/// </summary>
		private void ModifyProperty( Control control )
		{
			switch( control.Name )
			{
				case "txtName":
					// Comparing first means a Leave that follows a Return issues no second command
					// once the project already holds the text.
					if( editor.Project.Name != txtName.Text )
					{
						editor.Execute( new ModifyProjectPropertyCommand( editor.Project, "Name", txtName.Text ) );
					}
					break;
				case "txtVersion":
					break;
				case "txtModeller":
					if( editor.Project.Model.Modeller != txtModeller.Text )
					{
						editor.Execute( new ModifyModelPropertyCommand( editor.Project.Model, "Modeller", txtModeller.Text ) );
					}
					break;
				case "txtManager":
					if( editor.Project.ModelManager.Manager != txtManager.Text )
					{
						editor.Execute( new ModifyModelManagerPropertyCommand( editor.Project.ModelManager, "Manager", txtManager.Text ) );
					}
					break;
				case "dtpStart":
					if( editor.Project.Start != dtpStart.Value )
					{
						// The picker's full Value, time of day included, is both compared and
						// stored.
						editor.Execute( new ModifyProjectPropertyCommand( editor.Project, "Start", dtpStart.Value ) );
					}
					break;
				case "dtpReport":
					if (editor.Project.Report != dtpReport.Value)
					{
						editor.Execute( new ModifyProjectPropertyCommand( editor.Project, "Report", dtpReport.Value) );
					}
					break;
				case "cboDefaultCalendar":
					// With a DropDownList combo the selection is one of the added items, or null
					// if nothing is selected; null passes the cast and is compared like any
					// calendar.
					ICalendar calendar = cboDefaultCalendar.SelectedItem as ICalendar;
					// ICalendar is an interface, so != here compares references, not calendar
					// contents.
					if( editor.Project.Model.DefaultCalendar != calendar )
					{
						editor.Execute( new ModifyModelPropertyCommand( editor.Project.Model, "DefaultCalendar", calendar ) );
					}
					break;
			}

		}

		/// <summary>
		/// The add, edit and remove handlers below only forward to the matching list view, which
		/// acts on its own selection.
		/// </summary>
		private void btnStagesAdd_Click( object sender, EventArgs e )
		{
			stagesView.Add();
		}

		private void btnStagesEdit_Click( object sender, EventArgs e )
		{
			stagesView.Edit();
		}

		private void btnStagesRemove_Click( object sender, EventArgs e )
		{
			stagesView.Remove();
		}

		private void btnDisciplinesAdd_Click( object sender, EventArgs e )
		{
			disciplinesView.Add();
		}

		private void btnDisciplinesEdit_Click( object sender, EventArgs e )
		{
			disciplinesView.Edit();
		}

		private void btnDisciplinesRemove_Click( object sender, EventArgs e )
		{
			disciplinesView.Remove();
		}

		private void btnCompaniesAdd_Click( object sender, EventArgs e )
		{
			companiesView.Add();
		}

		private void btnCompaniesEdit_Click( object sender, EventArgs e )
		{
			companiesView.Edit();
		}

		private void btnCompaniesRemove_Click( object sender, EventArgs e )
		{
			companiesView.Remove();
		}

		private void btnPeopleAdd_Click( object sender, EventArgs e )
		{
			peopleView.Add();
		}

		private void btnPeopleEdit_Click( object sender, EventArgs e )
		{
			peopleView.Edit();
		}

		private void btnPeopleRemove_Click( object sender, EventArgs e )
		{
			peopleView.Remove();
		}

		private void btnResponsibleEntitiesAdd_Click( object sender, EventArgs e )
		{
			responsibleEntitiesView.Add();
		}

		private void btnResponsibleEntitiesEdit_Click( object sender, EventArgs e )
		{
			responsibleEntitiesView.Edit();
		}

		private void btnResponsibleEntitiesRemove_Click( object sender, EventArgs e )
		{
			responsibleEntitiesView.Remove();
		}

		private void btnCalendarAdd_Click( object sender, EventArgs e )
		{
			calendarsView.Add();
		}

		private void btnCalendarEdit_Click( object sender, EventArgs e )
		{
			calendarsView.Edit();
		}

		private void btnCalendarRemove_Click( object sender, EventArgs e )
		{
			calendarsView.Remove();
		}

		/// <summary>
		/// Every button has CheckOnClick except btnSynchronization, so a click may already have
		/// toggled its state; clearing all buttons and then checking the clicked one leaves exactly
		/// one checked, even when the user clicks the button that was already active.
		/// </summary>
		private void btnPanel_Click( object sender, EventArgs e )
		{
			ToolStripButton button = sender as ToolStripButton;
			Panel activePanel = buttonToPanelMap[button];
			foreach( KeyValuePair<ToolStripButton, Panel> kvp in buttonToPanelMap )
			{
				kvp.Key.Checked = false;
				kvp.Value.Visible = false;
			}
			// The panel is taken from the map before the loop, so it is shown again after the loop
			// hides all panels.
			activePanel.Visible = true;
			button.Checked = true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds only the designer-created container; the child controls are
			// disposed through base.Dispose as members of Controls.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ProjectSettingsView ) );
			this.txtVersion = new System.Windows.Forms.TextBox();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblProjectName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtModeller = new System.Windows.Forms.TextBox();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.lblModeller = new System.Windows.Forms.Label();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.txtManager = new System.Windows.Forms.TextBox();
			this.lblManager = new System.Windows.Forms.Label();
			this.lblDefaultCalendar = new System.Windows.Forms.Label();
			this.cboDefaultCalendar = new System.Windows.Forms.ComboBox();
			this.stagesView = new Velnotro.Windows.Forms.Activities.StageListView();
			this.tbrStages = new System.Windows.Forms.ToolStrip();
			this.btnStagesAdd = new System.Windows.Forms.ToolStripButton();
			this.btnStagesEdit = new System.Windows.Forms.ToolStripButton();
			this.btnStagesRemove = new System.Windows.Forms.ToolStripButton();
			this.disciplinesView = new Velnotro.Windows.Forms.Responsibilities.DisciplineListView();
			this.tbrDisciplines = new System.Windows.Forms.ToolStrip();
			this.btnDisciplinesAdd = new System.Windows.Forms.ToolStripButton();
			this.btnDisciplinesEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDisciplinesRemove = new System.Windows.Forms.ToolStripButton();
			this.companiesView = new Velnotro.Windows.Forms.Responsibilities.CompanyListView();
			this.tbrCompanies = new System.Windows.Forms.ToolStrip();
			this.btnCompaniesAdd = new System.Windows.Forms.ToolStripButton();
			this.btnCompaniesEdit = new System.Windows.Forms.ToolStripButton();
			this.btnCompaniesRemove = new System.Windows.Forms.ToolStripButton();
			this.peopleView = new Velnotro.Windows.Forms.Responsibilities.PersonListView();
			this.tbrPeople = new System.Windows.Forms.ToolStrip();
			this.btnPeopleAdd = new System.Windows.Forms.ToolStripButton();
			this.btnPeopleEdit = new System.Windows.Forms.ToolStripButton();
			this.btnPeopleRemove = new System.Windows.Forms.ToolStripButton();
			this.responsibleEntitiesView = new Velnotro.Windows.Forms.Responsibilities.ResponsibleEntityListView();
			this.tbrResponsibleEntities = new System.Windows.Forms.ToolStrip();
			this.btnResponsibleEntitiesAdd = new System.Windows.Forms.ToolStripButton();
			this.btnResponsibleEntitiesEdit = new System.Windows.Forms.ToolStripButton();
			this.btnResponsibleEntitiesRemove = new System.Windows.Forms.ToolStripButton();
			this.tbrProjectSettings = new System.Windows.Forms.ToolStrip();
			this.btnProperties = new System.Windows.Forms.ToolStripButton();
			this.btnStages = new System.Windows.Forms.ToolStripButton();
			this.btnDisciplines = new System.Windows.Forms.ToolStripButton();
			this.btnCompanies = new System.Windows.Forms.ToolStripButton();
			this.btnPeople = new System.Windows.Forms.ToolStripButton();
			this.btnResponsibleEntities = new System.Windows.Forms.ToolStripButton();
			this.btnCalendars = new System.Windows.Forms.ToolStripButton();
			this.btnSynchronization = new System.Windows.Forms.ToolStripButton();
			this.pnlProperties = new System.Windows.Forms.Panel();
			this.dtpReport = new System.Windows.Forms.DateTimePicker();
			this.lblReportingDate = new System.Windows.Forms.Label();
			this.grpSummary = new System.Windows.Forms.GroupBox();
			this.txtSummary = new System.Windows.Forms.TextBox();
			this.pnlStages = new System.Windows.Forms.Panel();
			this.pnlDisciplines = new System.Windows.Forms.Panel();
			this.pnlCompanies = new System.Windows.Forms.Panel();
			this.pnlPeople = new System.Windows.Forms.Panel();
			this.pnlResponsibleEntities = new System.Windows.Forms.Panel();
			this.pnlSynchronization = new System.Windows.Forms.Panel();
			this.planProviderView = new Velnotro.Windows.Forms.Provider.PlanProviderView();
			this.pnlCalendars = new System.Windows.Forms.Panel();
			this.calendarsView = new Velnotro.Windows.Forms.Calendars.CalendarListView();
			this.tbrCalendars = new System.Windows.Forms.ToolStrip();
			this.btnCalendarAdd = new System.Windows.Forms.ToolStripButton();
			this.btnCalendarEdit = new System.Windows.Forms.ToolStripButton();
			this.btnCalendarRemove = new System.Windows.Forms.ToolStripButton();
			this.lblFinishDate = new System.Windows.Forms.Label();
			this.tbrStages.SuspendLayout();
			this.tbrDisciplines.SuspendLayout();
			this.tbrCompanies.SuspendLayout();
			this.tbrPeople.SuspendLayout();
			this.tbrResponsibleEntities.SuspendLayout();
			this.tbrProjectSettings.SuspendLayout();
			this.pnlProperties.SuspendLayout();
			this.grpSummary.SuspendLayout();
			this.pnlStages.SuspendLayout();
			this.pnlDisciplines.SuspendLayout();
			this.pnlCompanies.SuspendLayout();
			this.pnlPeople.SuspendLayout();
			this.pnlResponsibleEntities.SuspendLayout();
			this.pnlSynchronization.SuspendLayout();
			this.pnlCalendars.SuspendLayout();
			this.tbrCalendars.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtVersion
			// 
			this.txtVersion.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtVersion.Location = new System.Drawing.Point( 272, 10 );
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.Size = new System.Drawing.Size( 139, 20 );
			this.txtVersion.TabIndex = 1;
			this.txtVersion.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
			this.txtVersion.Leave += new System.EventHandler( this.Control_Leave );
			// 
			// lblVersion
			// 
			this.lblVersion.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblVersion.Location = new System.Drawing.Point( 213, 6 );
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size( 53, 26 );
			this.lblVersion.TabIndex = 2;
			this.lblVersion.Text = "Version";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblProjectName
			// 
			this.lblProjectName.Location = new System.Drawing.Point( 4, 9 );
			this.lblProjectName.Name = "lblProjectName";
			this.lblProjectName.Size = new System.Drawing.Size( 45, 20 );
			this.lblProjectName.TabIndex = 0;
			this.lblProjectName.Text = "Name";
			this.lblProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtName
			// 
			this.txtName.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtName.Location = new System.Drawing.Point( 87, 9 );
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size( 106, 20 );
			this.txtName.TabIndex = 0;
			this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
			this.txtName.Leave += new System.EventHandler( this.Control_Leave );
			// 
			// txtModeller
			// 
			this.txtModeller.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtModeller.Location = new System.Drawing.Point( 87, 35 );
			this.txtModeller.Name = "txtModeller";
			this.txtModeller.Size = new System.Drawing.Size( 106, 20 );
			this.txtModeller.TabIndex = 2;
			this.txtModeller.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
			this.txtModeller.Leave += new System.EventHandler( this.Control_Leave );
			// 
			// dtpStart
			// 
			this.dtpStart.Checked = false;
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStart.Location = new System.Drawing.Point( 87, 63 );
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size( 98, 20 );
			this.dtpStart.TabIndex = 4;
			this.dtpStart.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
			this.dtpStart.Leave += new System.EventHandler( this.Control_Leave );
			// 
			// lblModeller
			// 
			this.lblModeller.Location = new System.Drawing.Point( 4, 36 );
			this.lblModeller.Name = "lblModeller";
			this.lblModeller.Size = new System.Drawing.Size( 58, 26 );
			this.lblModeller.TabIndex = 8;
			this.lblModeller.Text = "Modeller";
			this.lblModeller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStartDate
			// 
			this.lblStartDate.Location = new System.Drawing.Point( 4, 62 );
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size( 58, 26 );
			this.lblStartDate.TabIndex = 4;
			this.lblStartDate.Text = "Start Date";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtManager
			// 
			this.txtManager.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtManager.Location = new System.Drawing.Point( 272, 40 );
			this.txtManager.Name = "txtManager";
			this.txtManager.Size = new System.Drawing.Size( 139, 20 );
			this.txtManager.TabIndex = 3;
			this.txtManager.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
			this.txtManager.Leave += new System.EventHandler( this.Control_Leave );
			// 
			// lblManager
			// 
			this.lblManager.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblManager.Location = new System.Drawing.Point( 213, 36 );
			this.lblManager.Name = "lblManager";
			this.lblManager.Size = new System.Drawing.Size( 53, 26 );
			this.lblManager.TabIndex = 10;
			this.lblManager.Text = "Manager";
			this.lblManager.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultCalendar
			// 
			this.lblDefaultCalendar.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblDefaultCalendar.Location = new System.Drawing.Point( 213, 62 );
			this.lblDefaultCalendar.Name = "lblDefaultCalendar";
			this.lblDefaultCalendar.Size = new System.Drawing.Size( 58, 26 );
			this.lblDefaultCalendar.TabIndex = 4;
			this.lblDefaultCalendar.Text = "Calendar";
			this.lblDefaultCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboDefaultCalendar
			// 
			this.cboDefaultCalendar.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cboDefaultCalendar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboDefaultCalendar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboDefaultCalendar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDefaultCalendar.FormattingEnabled = true;
			this.cboDefaultCalendar.Location = new System.Drawing.Point( 271, 67 );
			this.cboDefaultCalendar.Name = "cboDefaultCalendar";
			this.cboDefaultCalendar.Size = new System.Drawing.Size( 140, 21 );
			this.cboDefaultCalendar.Sorted = true;
			this.cboDefaultCalendar.TabIndex = 11;
			this.cboDefaultCalendar.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
			this.cboDefaultCalendar.Leave += new System.EventHandler( this.Control_Leave );
			// 
			// stagesView
			// 
			this.stagesView.AllowColumnReorder = true;
			this.stagesView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stagesView.FullRowSelect = true;
			this.stagesView.GridLines = true;
			this.stagesView.HideSelection = false;
			this.stagesView.Location = new System.Drawing.Point( 0, 25 );
			this.stagesView.MultiSelect = false;
			this.stagesView.Name = "stagesView";
			this.stagesView.Size = new System.Drawing.Size( 368, 296 );
			this.stagesView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.stagesView.TabIndex = 0;
			this.stagesView.UseCompatibleStateImageBehavior = false;
			this.stagesView.View = System.Windows.Forms.View.Details;
			// 
			// tbrStages
			// 
			this.tbrStages.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnStagesAdd,
            this.btnStagesEdit,
            this.btnStagesRemove} );
			this.tbrStages.Location = new System.Drawing.Point( 0, 0 );
			this.tbrStages.Name = "tbrStages";
			this.tbrStages.Size = new System.Drawing.Size( 368, 25 );
			this.tbrStages.TabIndex = 1;
			this.tbrStages.Text = "toolStrip1";
			// 
			// btnStagesAdd
			// 
			this.btnStagesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnStagesAdd.Image = ( (System.Drawing.Image)( resources.GetObject( "btnStagesAdd.Image" ) ) );
			this.btnStagesAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnStagesAdd.Name = "btnStagesAdd";
			this.btnStagesAdd.Size = new System.Drawing.Size( 23, 22 );
			this.btnStagesAdd.Text = "Add";
			this.btnStagesAdd.Click += new System.EventHandler( this.btnStagesAdd_Click );
			// 
			// btnStagesEdit
			// 
			this.btnStagesEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnStagesEdit.Image = ( (System.Drawing.Image)( resources.GetObject( "btnStagesEdit.Image" ) ) );
			this.btnStagesEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnStagesEdit.Name = "btnStagesEdit";
			this.btnStagesEdit.Size = new System.Drawing.Size( 23, 22 );
			this.btnStagesEdit.Text = "Edit";
			this.btnStagesEdit.Click += new System.EventHandler( this.btnStagesEdit_Click );
			// 
			// btnStagesRemove
			// 
			this.btnStagesRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnStagesRemove.Image = ( (System.Drawing.Image)( resources.GetObject( "btnStagesRemove.Image" ) ) );
			this.btnStagesRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnStagesRemove.Name = "btnStagesRemove";
			this.btnStagesRemove.Size = new System.Drawing.Size( 23, 22 );
			this.btnStagesRemove.Text = "Remove";
			this.btnStagesRemove.Click += new System.EventHandler( this.btnStagesRemove_Click );
			// 
			// disciplinesView
			// 
			this.disciplinesView.AllowColumnReorder = true;
			this.disciplinesView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.disciplinesView.FullRowSelect = true;
			this.disciplinesView.GridLines = true;
			this.disciplinesView.HideSelection = false;
			this.disciplinesView.Location = new System.Drawing.Point( 0, 25 );
			this.disciplinesView.MultiSelect = false;
			this.disciplinesView.Name = "disciplinesView";
			this.disciplinesView.Size = new System.Drawing.Size( 365, 282 );
			this.disciplinesView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.disciplinesView.TabIndex = 0;
			this.disciplinesView.UseCompatibleStateImageBehavior = false;
			this.disciplinesView.View = System.Windows.Forms.View.Details;
			// 
			// tbrDisciplines
			// 
			this.tbrDisciplines.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnDisciplinesAdd,
            this.btnDisciplinesEdit,
            this.btnDisciplinesRemove} );
			this.tbrDisciplines.Location = new System.Drawing.Point( 0, 0 );
			this.tbrDisciplines.Name = "tbrDisciplines";
			this.tbrDisciplines.Size = new System.Drawing.Size( 365, 25 );
			this.tbrDisciplines.TabIndex = 2;
			this.tbrDisciplines.Text = "toolStrip1";
			// 
			// btnDisciplinesAdd
			// 
			this.btnDisciplinesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDisciplinesAdd.Image = ( (System.Drawing.Image)( resources.GetObject( "btnDisciplinesAdd.Image" ) ) );
			this.btnDisciplinesAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDisciplinesAdd.Name = "btnDisciplinesAdd";
			this.btnDisciplinesAdd.Size = new System.Drawing.Size( 23, 22 );
			this.btnDisciplinesAdd.Text = "Add";
			this.btnDisciplinesAdd.Click += new System.EventHandler( this.btnDisciplinesAdd_Click );
			// 
			// btnDisciplinesEdit
			// 
			this.btnDisciplinesEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDisciplinesEdit.Image = ( (System.Drawing.Image)( resources.GetObject( "btnDisciplinesEdit.Image" ) ) );
			this.btnDisciplinesEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDisciplinesEdit.Name = "btnDisciplinesEdit";
			this.btnDisciplinesEdit.Size = new System.Drawing.Size( 23, 22 );
			this.btnDisciplinesEdit.Text = "Edit";
			this.btnDisciplinesEdit.Click += new System.EventHandler( this.btnDisciplinesEdit_Click );
			// 
			// btnDisciplinesRemove
			// 
			this.btnDisciplinesRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDisciplinesRemove.Image = ( (System.Drawing.Image)( resources.GetObject( "btnDisciplinesRemove.Image" ) ) );
			this.btnDisciplinesRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDisciplinesRemove.Name = "btnDisciplinesRemove";
			this.btnDisciplinesRemove.Size = new System.Drawing.Size( 23, 22 );
			this.btnDisciplinesRemove.Text = "Remove";
			this.btnDisciplinesRemove.Click += new System.EventHandler( this.btnDisciplinesRemove_Click );
			// 
			// companiesView
			// 
			this.companiesView.AllowColumnReorder = true;
			this.companiesView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.companiesView.FullRowSelect = true;
			this.companiesView.GridLines = true;
			this.companiesView.HideSelection = false;
			this.companiesView.Location = new System.Drawing.Point( 0, 25 );
			this.companiesView.MultiSelect = false;
			this.companiesView.Name = "companiesView";
			this.companiesView.Size = new System.Drawing.Size( 365, 280 );
			this.companiesView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.companiesView.TabIndex = 0;
			this.companiesView.UseCompatibleStateImageBehavior = false;
			this.companiesView.View = System.Windows.Forms.View.Details;
			// 
			// tbrCompanies
			// 
			this.tbrCompanies.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnCompaniesAdd,
            this.btnCompaniesEdit,
            this.btnCompaniesRemove} );
			this.tbrCompanies.Location = new System.Drawing.Point( 0, 0 );
			this.tbrCompanies.Name = "tbrCompanies";
			this.tbrCompanies.Size = new System.Drawing.Size( 365, 25 );
			this.tbrCompanies.TabIndex = 2;
			this.tbrCompanies.Text = "toolStrip1";
			// 
			// btnCompaniesAdd
			// 
			this.btnCompaniesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCompaniesAdd.Image = ( (System.Drawing.Image)( resources.GetObject( "btnCompaniesAdd.Image" ) ) );
			this.btnCompaniesAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCompaniesAdd.Name = "btnCompaniesAdd";
			this.btnCompaniesAdd.Size = new System.Drawing.Size( 23, 22 );
			this.btnCompaniesAdd.Text = "Add";
			this.btnCompaniesAdd.Click += new System.EventHandler( this.btnCompaniesAdd_Click );
			// 
			// btnCompaniesEdit
			// 
			this.btnCompaniesEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCompaniesEdit.Image = ( (System.Drawing.Image)( resources.GetObject( "btnCompaniesEdit.Image" ) ) );
			this.btnCompaniesEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCompaniesEdit.Name = "btnCompaniesEdit";
			this.btnCompaniesEdit.Size = new System.Drawing.Size( 23, 22 );
			this.btnCompaniesEdit.Text = "Edit";
			this.btnCompaniesEdit.Click += new System.EventHandler( this.btnCompaniesEdit_Click );
			// 
			// btnCompaniesRemove
			// 
			this.btnCompaniesRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCompaniesRemove.Image = ( (System.Drawing.Image)( resources.GetObject( "btnCompaniesRemove.Image" ) ) );
			this.btnCompaniesRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCompaniesRemove.Name = "btnCompaniesRemove";
			this.btnCompaniesRemove.Size = new System.Drawing.Size( 23, 22 );
			this.btnCompaniesRemove.Text = "Remove";
			this.btnCompaniesRemove.Click += new System.EventHandler( this.btnCompaniesRemove_Click );
			// 
			// peopleView
			// 
			this.peopleView.AllowColumnReorder = true;
			this.peopleView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.peopleView.FullRowSelect = true;
			this.peopleView.GridLines = true;
			this.peopleView.HideSelection = false;
			this.peopleView.Location = new System.Drawing.Point( 0, 25 );
			this.peopleView.MultiSelect = false;
			this.peopleView.Name = "peopleView";
			this.peopleView.Size = new System.Drawing.Size( 353, 242 );
			this.peopleView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.peopleView.TabIndex = 0;
			this.peopleView.UseCompatibleStateImageBehavior = false;
			this.peopleView.View = System.Windows.Forms.View.Details;
			// 
			// tbrPeople
			// 
			this.tbrPeople.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnPeopleAdd,
            this.btnPeopleEdit,
            this.btnPeopleRemove} );
			this.tbrPeople.Location = new System.Drawing.Point( 0, 0 );
			this.tbrPeople.Name = "tbrPeople";
			this.tbrPeople.Size = new System.Drawing.Size( 353, 25 );
			this.tbrPeople.TabIndex = 2;
			this.tbrPeople.Text = "toolStrip1";
			// 
			// btnPeopleAdd
			// 
			this.btnPeopleAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPeopleAdd.Image = ( (System.Drawing.Image)( resources.GetObject( "btnPeopleAdd.Image" ) ) );
			this.btnPeopleAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPeopleAdd.Name = "btnPeopleAdd";
			this.btnPeopleAdd.Size = new System.Drawing.Size( 23, 22 );
			this.btnPeopleAdd.Text = "Add";
			this.btnPeopleAdd.Click += new System.EventHandler( this.btnPeopleAdd_Click );
			// 
			// btnPeopleEdit
			// 
			this.btnPeopleEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPeopleEdit.Image = ( (System.Drawing.Image)( resources.GetObject( "btnPeopleEdit.Image" ) ) );
			this.btnPeopleEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPeopleEdit.Name = "btnPeopleEdit";
			this.btnPeopleEdit.Size = new System.Drawing.Size( 23, 22 );
			this.btnPeopleEdit.Text = "Edit";
			this.btnPeopleEdit.Click += new System.EventHandler( this.btnPeopleEdit_Click );
			// 
			// btnPeopleRemove
			// 
			this.btnPeopleRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPeopleRemove.Image = ( (System.Drawing.Image)( resources.GetObject( "btnPeopleRemove.Image" ) ) );
			this.btnPeopleRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPeopleRemove.Name = "btnPeopleRemove";
			this.btnPeopleRemove.Size = new System.Drawing.Size( 23, 22 );
			this.btnPeopleRemove.Text = "Remove";
			this.btnPeopleRemove.Click += new System.EventHandler( this.btnPeopleRemove_Click );
			// 
			// responsibleEntitiesView
			// 
			this.responsibleEntitiesView.AllowColumnReorder = true;
			this.responsibleEntitiesView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.responsibleEntitiesView.FullRowSelect = true;
			this.responsibleEntitiesView.GridLines = true;
			this.responsibleEntitiesView.HideSelection = false;
			this.responsibleEntitiesView.Location = new System.Drawing.Point( 0, 25 );
			this.responsibleEntitiesView.MultiSelect = false;
			this.responsibleEntitiesView.Name = "responsibleEntitiesView";
			this.responsibleEntitiesView.Size = new System.Drawing.Size( 378, 205 );
			this.responsibleEntitiesView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.responsibleEntitiesView.TabIndex = 0;
			this.responsibleEntitiesView.UseCompatibleStateImageBehavior = false;
			this.responsibleEntitiesView.View = System.Windows.Forms.View.Details;
			// 
			// tbrResponsibleEntities
			// 
			this.tbrResponsibleEntities.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnResponsibleEntitiesAdd,
            this.btnResponsibleEntitiesEdit,
            this.btnResponsibleEntitiesRemove} );
			this.tbrResponsibleEntities.Location = new System.Drawing.Point( 0, 0 );
			this.tbrResponsibleEntities.Name = "tbrResponsibleEntities";
			this.tbrResponsibleEntities.Size = new System.Drawing.Size( 378, 25 );
			this.tbrResponsibleEntities.TabIndex = 2;
			this.tbrResponsibleEntities.Text = "toolStrip1";
			// 
			// btnResponsibleEntitiesAdd
			// 
			this.btnResponsibleEntitiesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnResponsibleEntitiesAdd.Image = ( (System.Drawing.Image)( resources.GetObject( "btnResponsibleEntitiesAdd.Image" ) ) );
			this.btnResponsibleEntitiesAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnResponsibleEntitiesAdd.Name = "btnResponsibleEntitiesAdd";
			this.btnResponsibleEntitiesAdd.Size = new System.Drawing.Size( 23, 22 );
			this.btnResponsibleEntitiesAdd.Text = "Add";
			this.btnResponsibleEntitiesAdd.Click += new System.EventHandler( this.btnResponsibleEntitiesAdd_Click );
			// 
			// btnResponsibleEntitiesEdit
			// 
			this.btnResponsibleEntitiesEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnResponsibleEntitiesEdit.Image = ( (System.Drawing.Image)( resources.GetObject( "btnResponsibleEntitiesEdit.Image" ) ) );
			this.btnResponsibleEntitiesEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnResponsibleEntitiesEdit.Name = "btnResponsibleEntitiesEdit";
			this.btnResponsibleEntitiesEdit.Size = new System.Drawing.Size( 23, 22 );
			this.btnResponsibleEntitiesEdit.Text = "Edit";
			this.btnResponsibleEntitiesEdit.Click += new System.EventHandler( this.btnResponsibleEntitiesEdit_Click );
			// 
			// btnResponsibleEntitiesRemove
			// 
			this.btnResponsibleEntitiesRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnResponsibleEntitiesRemove.Image = ( (System.Drawing.Image)( resources.GetObject( "btnResponsibleEntitiesRemove.Image" ) ) );
			this.btnResponsibleEntitiesRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnResponsibleEntitiesRemove.Name = "btnResponsibleEntitiesRemove";
			this.btnResponsibleEntitiesRemove.Size = new System.Drawing.Size( 23, 22 );
			this.btnResponsibleEntitiesRemove.Text = "Remove";
			this.btnResponsibleEntitiesRemove.Click += new System.EventHandler( this.btnResponsibleEntitiesRemove_Click );
			// 
			// tbrProjectSettings
			// 
			this.tbrProjectSettings.Dock = System.Windows.Forms.DockStyle.Left;
			this.tbrProjectSettings.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnProperties,
            this.btnStages,
            this.btnDisciplines,
            this.btnCompanies,
            this.btnPeople,
            this.btnResponsibleEntities,
            this.btnCalendars,
            this.btnSynchronization} );
			this.tbrProjectSettings.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
			this.tbrProjectSettings.Location = new System.Drawing.Point( 0, 0 );
			this.tbrProjectSettings.Name = "tbrProjectSettings";
			this.tbrProjectSettings.Size = new System.Drawing.Size( 116, 460 );
			this.tbrProjectSettings.TabIndex = 1;
			// 
			// btnProperties
			// 
			this.btnProperties.AutoSize = false;
			this.btnProperties.Checked = true;
			this.btnProperties.CheckOnClick = true;
			this.btnProperties.CheckState = System.Windows.Forms.CheckState.Checked;
			this.btnProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnProperties.Image = ( (System.Drawing.Image)( resources.GetObject( "btnProperties.Image" ) ) );
			this.btnProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnProperties.Name = "btnProperties";
			this.btnProperties.Size = new System.Drawing.Size( 60, 17 );
			this.btnProperties.Tag = "";
			this.btnProperties.Text = "Properties";
			this.btnProperties.Click += new System.EventHandler( this.btnPanel_Click );
			// 
			// btnStages
			// 
			this.btnStages.CheckOnClick = true;
			this.btnStages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnStages.Image = ( (System.Drawing.Image)( resources.GetObject( "btnStages.Image" ) ) );
			this.btnStages.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnStages.Name = "btnStages";
			this.btnStages.Size = new System.Drawing.Size( 45, 19 );
			this.btnStages.Tag = "";
			this.btnStages.Text = "Stages";
			this.btnStages.Click += new System.EventHandler( this.btnPanel_Click );
			// 
			// btnDisciplines
			// 
			this.btnDisciplines.CheckOnClick = true;
			this.btnDisciplines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnDisciplines.Image = ( (System.Drawing.Image)( resources.GetObject( "btnDisciplines.Image" ) ) );
			this.btnDisciplines.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDisciplines.Name = "btnDisciplines";
			this.btnDisciplines.Size = new System.Drawing.Size( 67, 19 );
			this.btnDisciplines.Tag = "";
			this.btnDisciplines.Text = "Disciplines";
			this.btnDisciplines.Click += new System.EventHandler( this.btnPanel_Click );
			// 
			// btnCompanies
			// 
			this.btnCompanies.CheckOnClick = true;
			this.btnCompanies.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnCompanies.Image = ( (System.Drawing.Image)( resources.GetObject( "btnCompanies.Image" ) ) );
			this.btnCompanies.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCompanies.Name = "btnCompanies";
			this.btnCompanies.Size = new System.Drawing.Size( 71, 19 );
			this.btnCompanies.Tag = "";
			this.btnCompanies.Text = "Companies";
			this.btnCompanies.Click += new System.EventHandler( this.btnPanel_Click );
			// 
			// btnPeople
			// 
			this.btnPeople.CheckOnClick = true;
			this.btnPeople.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnPeople.Image = ( (System.Drawing.Image)( resources.GetObject( "btnPeople.Image" ) ) );
			this.btnPeople.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPeople.Name = "btnPeople";
			this.btnPeople.Size = new System.Drawing.Size( 39, 19 );
			this.btnPeople.Tag = "";
			this.btnPeople.Text = "Roles";
			this.btnPeople.Click += new System.EventHandler( this.btnPanel_Click );
			// 
			// btnResponsibleEntities
			// 
			this.btnResponsibleEntities.CheckOnClick = true;
			this.btnResponsibleEntities.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnResponsibleEntities.Image = ( (System.Drawing.Image)( resources.GetObject( "btnResponsibleEntities.Image" ) ) );
			this.btnResponsibleEntities.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnResponsibleEntities.Name = "btnResponsibleEntities";
			this.btnResponsibleEntities.Size = new System.Drawing.Size( 115, 19 );
			this.btnResponsibleEntities.Tag = "";
			this.btnResponsibleEntities.Text = "Responsible Entities";
			this.btnResponsibleEntities.Click += new System.EventHandler( this.btnPanel_Click );
			// 
			// btnCalendars
			// 
			this.btnCalendars.CheckOnClick = true;
			this.btnCalendars.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnCalendars.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCalendars.Name = "btnCalendars";
			this.btnCalendars.Size = new System.Drawing.Size( 63, 19 );
			this.btnCalendars.Text = "Calendars";
			this.btnCalendars.Click += new System.EventHandler( this.btnPanel_Click );
			// 
			// btnSynchronization
			// 
			this.btnSynchronization.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnSynchronization.Image = ( (System.Drawing.Image)( resources.GetObject( "btnSynchronization.Image" ) ) );
			this.btnSynchronization.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSynchronization.Name = "btnSynchronization";
			this.btnSynchronization.Size = new System.Drawing.Size( 96, 19 );
			this.btnSynchronization.Text = "Synchronization";
			this.btnSynchronization.Click += new System.EventHandler( this.btnPanel_Click );
			// 
			// pnlProperties
			// 
			this.pnlProperties.Controls.Add( this.lblFinishDate );
			this.pnlProperties.Controls.Add( this.dtpReport );
			this.pnlProperties.Controls.Add( this.cboDefaultCalendar );
			this.pnlProperties.Controls.Add( this.lblReportingDate );
			this.pnlProperties.Controls.Add( this.lblDefaultCalendar );
			this.pnlProperties.Controls.Add( this.txtModeller );
			this.pnlProperties.Controls.Add( this.txtVersion );
			this.pnlProperties.Controls.Add( this.lblModeller );
			this.pnlProperties.Controls.Add( this.grpSummary );
			this.pnlProperties.Controls.Add( this.txtManager );
			this.pnlProperties.Controls.Add( this.lblVersion );
			this.pnlProperties.Controls.Add( this.lblManager );
			this.pnlProperties.Controls.Add( this.dtpStart );
			this.pnlProperties.Controls.Add( this.lblStartDate );
			this.pnlProperties.Controls.Add( this.txtName );
			this.pnlProperties.Controls.Add( this.lblProjectName );
			this.pnlProperties.Location = new System.Drawing.Point( 169, 18 );
			this.pnlProperties.Name = "pnlProperties";
			this.pnlProperties.Size = new System.Drawing.Size( 414, 294 );
			this.pnlProperties.TabIndex = 2;
			// 
			// dtpReport
			// 
			this.dtpReport.Checked = false;
			this.dtpReport.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpReport.Location = new System.Drawing.Point( 87, 91 );
			this.dtpReport.Name = "dtpReport";
			this.dtpReport.Size = new System.Drawing.Size( 98, 20 );
			this.dtpReport.TabIndex = 13;
			this.dtpReport.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Control_KeyDown );
			this.dtpReport.Leave += new System.EventHandler( this.Control_Leave );
			// 
			// lblReportingDate
			// 
			this.lblReportingDate.Location = new System.Drawing.Point( 4, 89 );
			this.lblReportingDate.Name = "lblReportingDate";
			this.lblReportingDate.Size = new System.Drawing.Size( 87, 23 );
			this.lblReportingDate.TabIndex = 12;
			this.lblReportingDate.Text = "Report Date";
			this.lblReportingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpSummary
			// 
			this.grpSummary.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.grpSummary.Controls.Add( this.txtSummary );
			this.grpSummary.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpSummary.Location = new System.Drawing.Point( 7, 122 );
			this.grpSummary.Name = "grpSummary";
			this.grpSummary.Size = new System.Drawing.Size( 404, 169 );
			this.grpSummary.TabIndex = 1;
			this.grpSummary.TabStop = false;
			this.grpSummary.Text = "Summary";
			// 
			// txtSummary
			// 
			this.txtSummary.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSummary.Location = new System.Drawing.Point( 12, 19 );
			this.txtSummary.Multiline = true;
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.ReadOnly = true;
			this.txtSummary.Size = new System.Drawing.Size( 377, 140 );
			this.txtSummary.TabIndex = 0;
			// 
			// pnlStages
			// 
			this.pnlStages.Controls.Add( this.stagesView );
			this.pnlStages.Controls.Add( this.tbrStages );
			this.pnlStages.Location = new System.Drawing.Point( 117, 54 );
			this.pnlStages.Name = "pnlStages";
			this.pnlStages.Size = new System.Drawing.Size( 368, 321 );
			this.pnlStages.TabIndex = 3;
			// 
			// pnlDisciplines
			// 
			this.pnlDisciplines.Controls.Add( this.disciplinesView );
			this.pnlDisciplines.Controls.Add( this.tbrDisciplines );
			this.pnlDisciplines.Location = new System.Drawing.Point( 105, 87 );
			this.pnlDisciplines.Name = "pnlDisciplines";
			this.pnlDisciplines.Size = new System.Drawing.Size( 365, 307 );
			this.pnlDisciplines.TabIndex = 4;
			// 
			// pnlCompanies
			// 
			this.pnlCompanies.Controls.Add( this.companiesView );
			this.pnlCompanies.Controls.Add( this.tbrCompanies );
			this.pnlCompanies.Location = new System.Drawing.Point( 117, 112 );
			this.pnlCompanies.Name = "pnlCompanies";
			this.pnlCompanies.Size = new System.Drawing.Size( 365, 305 );
			this.pnlCompanies.TabIndex = 5;
			// 
			// pnlPeople
			// 
			this.pnlPeople.Controls.Add( this.peopleView );
			this.pnlPeople.Controls.Add( this.tbrPeople );
			this.pnlPeople.Location = new System.Drawing.Point( 135, 171 );
			this.pnlPeople.Name = "pnlPeople";
			this.pnlPeople.Size = new System.Drawing.Size( 353, 267 );
			this.pnlPeople.TabIndex = 6;
			// 
			// pnlResponsibleEntities
			// 
			this.pnlResponsibleEntities.Controls.Add( this.responsibleEntitiesView );
			this.pnlResponsibleEntities.Controls.Add( this.tbrResponsibleEntities );
			this.pnlResponsibleEntities.Location = new System.Drawing.Point( 354, 226 );
			this.pnlResponsibleEntities.Name = "pnlResponsibleEntities";
			this.pnlResponsibleEntities.Size = new System.Drawing.Size( 378, 230 );
			this.pnlResponsibleEntities.TabIndex = 7;
			// 
			// pnlSynchronization
			// 
			this.pnlSynchronization.Controls.Add( this.planProviderView );
			this.pnlSynchronization.Location = new System.Drawing.Point( 135, 12 );
			this.pnlSynchronization.Name = "pnlSynchronization";
			this.pnlSynchronization.Size = new System.Drawing.Size( 461, 233 );
			this.pnlSynchronization.TabIndex = 10;
			// 
			// planProviderView
			// 
			this.planProviderView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.planProviderView.Location = new System.Drawing.Point( 0, 0 );
			this.planProviderView.Name = "planProviderView";
			this.planProviderView.Size = new System.Drawing.Size( 461, 233 );
			this.planProviderView.TabIndex = 9;
			// 
			// pnlCalendars
			// 
			this.pnlCalendars.Controls.Add( this.calendarsView );
			this.pnlCalendars.Controls.Add( this.tbrCalendars );
			this.pnlCalendars.Location = new System.Drawing.Point( 533, 3 );
			this.pnlCalendars.Name = "pnlCalendars";
			this.pnlCalendars.Size = new System.Drawing.Size( 304, 217 );
			this.pnlCalendars.TabIndex = 11;
			// 
			// calendarsView
			// 
			this.calendarsView.AllowColumnReorder = true;
			this.calendarsView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.calendarsView.FullRowSelect = true;
			this.calendarsView.GridLines = true;
			this.calendarsView.HideSelection = false;
			this.calendarsView.Location = new System.Drawing.Point( 0, 25 );
			this.calendarsView.MultiSelect = false;
			this.calendarsView.Name = "calendarsView";
			this.calendarsView.Size = new System.Drawing.Size( 304, 192 );
			this.calendarsView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.calendarsView.TabIndex = 4;
			this.calendarsView.UseCompatibleStateImageBehavior = false;
			this.calendarsView.View = System.Windows.Forms.View.Details;
			// 
			// tbrCalendars
			// 
			this.tbrCalendars.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnCalendarAdd,
            this.btnCalendarEdit,
            this.btnCalendarRemove} );
			this.tbrCalendars.Location = new System.Drawing.Point( 0, 0 );
			this.tbrCalendars.Name = "tbrCalendars";
			this.tbrCalendars.Size = new System.Drawing.Size( 304, 25 );
			this.tbrCalendars.TabIndex = 3;
			this.tbrCalendars.Text = "toolStrip1";
			// 
			// btnCalendarAdd
			// 
			this.btnCalendarAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCalendarAdd.Image = ( (System.Drawing.Image)( resources.GetObject( "btnCalendarAdd.Image" ) ) );
			this.btnCalendarAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCalendarAdd.Name = "btnCalendarAdd";
			this.btnCalendarAdd.Size = new System.Drawing.Size( 23, 22 );
			this.btnCalendarAdd.Text = "Add";
			this.btnCalendarAdd.Click += new System.EventHandler( this.btnCalendarAdd_Click );
			// 
			// btnCalendarEdit
			// 
			this.btnCalendarEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCalendarEdit.Image = ( (System.Drawing.Image)( resources.GetObject( "btnCalendarEdit.Image" ) ) );
			this.btnCalendarEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCalendarEdit.Name = "btnCalendarEdit";
			this.btnCalendarEdit.Size = new System.Drawing.Size( 23, 22 );
			this.btnCalendarEdit.Text = "Edit";
			this.btnCalendarEdit.Click += new System.EventHandler( this.btnCalendarEdit_Click );
			// 
			// btnCalendarRemove
			// 
			this.btnCalendarRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCalendarRemove.Image = ( (System.Drawing.Image)( resources.GetObject( "btnCalendarRemove.Image" ) ) );
			this.btnCalendarRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCalendarRemove.Name = "btnCalendarRemove";
			this.btnCalendarRemove.Size = new System.Drawing.Size( 23, 22 );
			this.btnCalendarRemove.Text = "Remove";
			this.btnCalendarRemove.Click += new System.EventHandler( this.btnCalendarRemove_Click );
			// 
			// lblFinishDate
			// 
			this.lblFinishDate.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblFinishDate.Location = new System.Drawing.Point( 213, 89 );
			this.lblFinishDate.Name = "lblFinishDate";
			this.lblFinishDate.Size = new System.Drawing.Size( 198, 23 );
			this.lblFinishDate.TabIndex = 14;
			this.lblFinishDate.Text = "Finish Date: ";
			this.lblFinishDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ProjectSettingsView
			// 
			this.Controls.Add( this.pnlProperties );
			this.Controls.Add( this.pnlCalendars );
			this.Controls.Add( this.pnlSynchronization );
			this.Controls.Add( this.pnlResponsibleEntities );
			this.Controls.Add( this.pnlPeople );
			this.Controls.Add( this.pnlCompanies );
			this.Controls.Add( this.pnlDisciplines );
			this.Controls.Add( this.pnlStages );
			this.Controls.Add( this.tbrProjectSettings );
			this.Name = "ProjectSettingsView";
			this.Size = new System.Drawing.Size( 853, 460 );
			this.tbrStages.ResumeLayout( false );
			this.tbrStages.PerformLayout();
			this.tbrDisciplines.ResumeLayout( false );
			this.tbrDisciplines.PerformLayout();
			this.tbrCompanies.ResumeLayout( false );
			this.tbrCompanies.PerformLayout();
			this.tbrPeople.ResumeLayout( false );
			this.tbrPeople.PerformLayout();
			this.tbrResponsibleEntities.ResumeLayout( false );
			this.tbrResponsibleEntities.PerformLayout();
			this.tbrProjectSettings.ResumeLayout( false );
			this.tbrProjectSettings.PerformLayout();
			this.pnlProperties.ResumeLayout( false );
			this.pnlProperties.PerformLayout();
			this.grpSummary.ResumeLayout( false );
			this.grpSummary.PerformLayout();
			this.pnlStages.ResumeLayout( false );
			this.pnlStages.PerformLayout();
			this.pnlDisciplines.ResumeLayout( false );
			this.pnlDisciplines.PerformLayout();
			this.pnlCompanies.ResumeLayout( false );
			this.pnlCompanies.PerformLayout();
			this.pnlPeople.ResumeLayout( false );
			this.pnlPeople.PerformLayout();
			this.pnlResponsibleEntities.ResumeLayout( false );
			this.pnlResponsibleEntities.PerformLayout();
			this.pnlSynchronization.ResumeLayout( false );
			this.pnlCalendars.ResumeLayout( false );
			this.pnlCalendars.PerformLayout();
			this.tbrCalendars.ResumeLayout( false );
			this.tbrCalendars.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion

		#region Controls

		private TextBox txtVersion;
		private Label lblStartDate;
		private Label lblVersion;
		private Label lblProjectName;
		private TextBox txtName;
		private DateTimePicker dtpStart;
		private TextBox txtModeller;
		private Label lblModeller;
		private TextBox txtManager;
		private Label lblManager;
		private Label lblDefaultCalendar;
		/// <summary>
		/// Filled by UpdateView with Calendar.Default plus the model's calendars; the designer
		/// makes it a sorted DropDownList, so typed text cannot produce a value outside the list.
		/// </summary>
		private ComboBox cboDefaultCalendar;
		private IContainer components;
		private Activities.StageListView stagesView;
		private Responsibilities.DisciplineListView disciplinesView;
		private Responsibilities.CompanyListView companiesView;
		private Responsibilities.PersonListView peopleView;
		private Responsibilities.ResponsibleEntityListView responsibleEntitiesView;
		private ToolStrip tbrStages;
		private ToolStripButton btnStagesAdd;
		private ToolStripButton btnStagesEdit;
		private ToolStripButton btnStagesRemove;
		private ToolStrip tbrDisciplines;
		private ToolStripButton btnDisciplinesAdd;
		private ToolStripButton btnDisciplinesEdit;
		private ToolStripButton btnDisciplinesRemove;
		private ToolStrip tbrCompanies;
		private ToolStripButton btnCompaniesAdd;
		private ToolStripButton btnCompaniesEdit;
		private ToolStripButton btnCompaniesRemove;
		private ToolStrip tbrPeople;
		private ToolStripButton btnPeopleAdd;
		private ToolStripButton btnPeopleEdit;
		private ToolStripButton btnPeopleRemove;
		private ToolStrip tbrResponsibleEntities;
		private ToolStripButton btnResponsibleEntitiesAdd;
		private ToolStripButton btnResponsibleEntitiesEdit;
		private ToolStripButton btnResponsibleEntitiesRemove;
		private ToolStrip tbrProjectSettings;
		private ToolStripButton btnProperties;
		private ToolStripButton btnStages;
		private ToolStripButton btnDisciplines;
		private ToolStripButton btnCompanies;
		private ToolStripButton btnPeople;
		private ToolStripButton btnResponsibleEntities;
		private Panel pnlProperties;
		private Panel pnlStages;
		private Panel pnlDisciplines;
		private Panel pnlCompanies;
		private Panel pnlPeople;
		private Panel pnlResponsibleEntities;
		private GroupBox grpSummary;
		/// <summary>
		/// Read-only multiline box whose text comes from SummaryText on each update.
		/// </summary>
		private TextBox txtSummary;
		private ToolStripButton btnSynchronization;
		private Provider.PlanProviderView planProviderView;
		private Panel pnlSynchronization;
		private ToolStripButton btnCalendars;
		private Panel pnlCalendars;
		private ToolStrip tbrCalendars;
		private ToolStripButton btnCalendarAdd;
		private ToolStripButton btnCalendarEdit;
		private ToolStripButton btnCalendarRemove;
		private Calendars.CalendarListView calendarsView;
		private Label lblReportingDate;
		private DateTimePicker dtpReport;
		/// <summary>
		/// Display only: it shows project.Finish, and ModifyProperty has no case for it.
		/// </summary>
		private Label lblFinishDate;
		#endregion
		/// <summary>
		/// Set by Show and used by ModifyProperty to issue commands, reading the current
		/// editor.Project rather than the cached field.
		/// </summary>
		private IProjectEditor editor;
		/// <summary>
		/// Cached at Show time, so it does not follow a later change of the editor's Project until
		/// Show is called again.
		/// </summary>
		private IProject project;
		/// <summary>
		/// Built once in the constructor; holds the eight navigation buttons and their panels.
		/// </summary>
		Dictionary<ToolStripButton, Panel> buttonToPanelMap;
	}
}
