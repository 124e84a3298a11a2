/*
 * A dialog that creates or edits one responsible entity of the project model from a discipline,
 * company, person, day rate and calendar. When it is shown, it records the editor's checkpoint,
 * fills the combo boxes from the model and loads any existing entity's values. A name typed into a
 * combo box that the model lacks is added through an editor command when the box loses focus or
 * Return is pressed. On closing with OK it adds the entity, or runs one property command per
 * changed value, after checking the combined name against existing entities. Any other result
 * reverts the editor to the recorded checkpoint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Windows.Forms.Responsibilities
{
    /// <summary>
    /// Represents a generic dialog for managing
    /// properties of a responsible entity.
    /// </summary>
    public class ResponsibleEntityDialog : BuilderDialog
    {
        /// <summary>
        /// Stands for the project calendar in the calendar combo. It is not an ICalendar, so the
        /// "as ICalendar" in FormClosing turns it into null, and null is what gets stored as the
        /// entity's Calendar.
        /// </summary>
        private const string projectCalendarText = "[Project Calendar]";
        /// <summary>
        /// Null means a new entity is being created. On OK it is replaced by the entity that was
        /// added or by an existing entity with the same name.
        /// </summary>
        private IResponsibleEntity responsibleEntity;
        private readonly IProjectEditor editor;
        private readonly IModel model;
        /// <summary>
        /// The editor checkpoint read in the Shown handler; FormClosing passes it to Revert when
        /// the result is not OK.
        /// </summary>
        private int cancelCheckpoint;

        public ResponsibleEntityDialog(IProjectEditor editor,
            IResponsibleEntity responsibleEntity)
        {
            this.editor = editor;
            this.responsibleEntity = responsibleEntity;
            this.model = editor.Project.Model;
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the responsible entity that has been edited by this dialog.
        /// </summary>
        public IResponsibleEntity ResponsibleEntity
        {
            get
            {
                return this.responsibleEntity;
            }
        }

        /// <summary>
        /// Handles the Leave event for the combo boxes in this dialog.
        /// </summary>
        /// <param name="sender">The sender of the Leave message, which should be a combo box.</param>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        ///
        /// <remarks>
        /// This method is used to process data entered by the user into the combo
        /// box of this dialog by automatically adding non-existant names/items as
        /// required.
        /// </remarks>
        private void Input_Leave(object sender, EventArgs e)
        {
            // The cast throws for any other sender. InitializeComponent wires this handler only to
            // the discipline, company and person combo boxes.
            var comboBox = (ComboBox)sender;

            // Nothing is added while the placeholder None item is selected.
            if (comboBox.SelectedItem == NamedType.None)
            {
                return;
            }

            // Cleared text drops back to None, so FormClosing reads None rather than a stale item.
            if (string.IsNullOrEmpty(comboBox.Text))
            {
                comboBox.SelectedItem = NamedType.None;
                return;
            }

            // Dispatches on the Name strings set in InitializeComponent, so renaming a control
            // means changing these cases too. The calendar combo is a drop-down list and never
            // reaches here.
            switch (comboBox.Name)
            {
                case "cboDiscipline":
                    // The lookup is by text. A name the model already has runs no command and
                    // leaves the combo's selection as it is.
                    if (!this.model.Disciplines.Contains(comboBox.Text))
                    {
                        var addDisciplineCommand =
                            new AddNamedTypeToCollectionCommand<Discipline>(this.model.Disciplines, comboBox.Text);
                        // Runs through the editor after the checkpoint taken on Shown, so Revert
                        // in FormClosing also covers this addition.
                        this.editor.Execute(addDisciplineCommand);
                        // The command's created item is added, not the raw text, so SelectedItem
                        // holds an object that the NamedType cast in FormClosing accepts.
                        this.cboDiscipline.Items.Add(addDisciplineCommand.Item);
                        this.cboDiscipline.SelectedItem = addDisciplineCommand.Item;
                    }
                    break;
                case "cboCompany":
                    if (!this.model.Companies.Contains(comboBox.Text))
                    {
                        var addCompanyCommand =
                            new AddNamedTypeToCollectionCommand<Company>(this.model.Companies, comboBox.Text);
                        this.editor.Execute(addCompanyCommand);
                        this.cboCompany.Items.Add(addCompanyCommand.Item);
                        this.cboCompany.SelectedItem = addCompanyCommand.Item;
                    }
                    break;
                case "cboPerson":
                    if (!this.model.People.Contains(comboBox.Text))
                    {
                        var addPersonCommand =
                            new AddNamedTypeToCollectionCommand<Person>(this.model.People, comboBox.Text);
                        this.editor.Execute(addPersonCommand);
                        this.cboPerson.Items.Add(addPersonCommand.Item);
                        this.cboPerson.SelectedItem = addPersonCommand.Item;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles the KeyDown event for the combo boxes in this dialog.
        /// </summary>
        /// <param name="sender">The sender of the Leave message, which should be a combo box.</param>
        /// <param name="e">An <see cref="KeyEventArgs"/> that contains the event data.</param>
        /// <remarks>
        /// This method is used to process data entered by the user into the combo
        /// box of this dialog by automatically adding non-existant names/items as
        /// required.  The method only responds to 'return' key presses.
        /// </remarks>
        private void Input_KeyDown(object sender, KeyEventArgs e)
        {
            // Return reuses the Leave logic, so a name can be committed without moving focus.
            if (e.KeyCode == Keys.Return)
            {
                this.Input_Leave(sender, new EventArgs());
                // Setting SuppressKeyPress stops the Return key press from being passed on to the
                // control after it has been handled.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Initialise the <see cref="ComboBox"/> control that is used to select and user <see cref="Person"/>.
        /// </summary>
        private void InitialisePersonCombo()
        {
            // Clearing first keeps a repeated initialisation from listing items twice.
            this.cboPerson.Items.Clear();
            this.cboPerson.Items.Add(NamedType.None);

            foreach (var person in this.model.People)
            {
                this.cboPerson.Items.Add(person);
            }
            
            this.cboPerson.SelectedIndex = 0;
        }

        /// <summary>
        /// Initialise the <see cref="ComboBox"/> control that is used to select and user <see cref="Company"/>.
        /// </summary>
        private void InitialiseCompanyCombo()
        {
            this.cboCompany.Items.Clear();
            this.cboCompany.Items.Add(NamedType.None);
            
            foreach (var company in this.model.Companies)
            {
                this.cboCompany.Items.Add(company);
            }

            this.cboCompany.SelectedIndex = 0;
        }

        /// <summary>
        /// Initialise the <see cref="ComboBox"/> control that is used to select and user <see cref="Discipline"/>.
        /// </summary>
        private void InitialiseDisciplineCombo()
        {
            this.cboDiscipline.Items.Clear();
            this.cboDiscipline.Items.Add(NamedType.None);

            foreach (var discipline in this.model.Disciplines)
            {
                this.cboDiscipline.Items.Add(discipline);
            }
            
            this.cboDiscipline.SelectedIndex = 0;
        }

        /// <summary>
        /// Initialise the <see cref="ComboBox"/> control that is used to select the <see cref="ICalendar"/>.
        /// </summary>
        private void InitialiseCalendarCombo()
        {
            this.cboCalendar.Items.Clear();
            this.cboCalendar.Items.Add(ResponsibleEntityDialog.projectCalendarText);
            // No selection is made here; UpdateView selects either the entity's calendar or the
            // project calendar text.
            this.cboCalendar.Items.AddRange(this.editor.Project.Model.Calendars.ToArray());
        }

        /// <summary>
        /// Handle the Shown event to perform 'on showing' initialisation.
        /// </summary>
        /// <param name="sender">The sender of the Shown message, which should be this dialog.</param>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        private void ResponsibleEntityDialog_Shown(object sender, EventArgs e)
        {
            // Taken before any combo is filled or any name is added, so every command run while
            // the dialog is open comes after this checkpoint.
            this.cancelCheckpoint = this.editor.Checkpoint;

            this.InitialiseDisciplineCombo();
            this.InitialiseCompanyCombo();
            this.InitialisePersonCombo();
            this.InitialiseCalendarCombo();
            
            // Must follow the Initialise calls, because UpdateView selects items by object and
            // they have to be in the lists by then.
            this.UpdateView();
        }

        /// <summary>
        /// Configures the view according to the edited responsible entity.
        /// </summary>
        private void UpdateView()
        {
            // A new entity only gets a title and the default calendar; the other combos keep
            // whatever the Initialise calls selected.
            if (this.responsibleEntity == null)
            {
                this.Text = "Responsible Entity Editor - [New]";
                this.cboCalendar.SelectedItem = ResponsibleEntityDialog.projectCalendarText;
            }
            else
            {
                this.Text = string.Format("Responsible Entity Editor - [{0}]", this.responsibleEntity);
                this.cboDiscipline.SelectedItem = this.responsibleEntity.Discipline;
                this.cboCompany.SelectedItem = this.responsibleEntity.Company;
                this.cboPerson.SelectedItem = this.responsibleEntity.Person;
                // Converts the stored double to decimal, so 1500.0 becomes 1500. The control's
                // range ends at a Maximum of 1,000,000, and NumericUpDown throws for a value
                // outside its range.
                this.nudDayRate.Value = (decimal)this.responsibleEntity.DayRate;
                // A null calendar is shown as the project calendar text, the reverse of the
                // mapping in FormClosing.
                if (this.responsibleEntity.Calendar == null)
                {
                    this.cboCalendar.SelectedItem = ResponsibleEntityDialog.projectCalendarText;
                }
                else
                {
                    this.cboCalendar.SelectedItem = this.responsibleEntity.Calendar;
                }
            }
        }

        /// <summary>
        /// Handle the FormClosing event to update the underlying <see cref="ResponsibleEntity"/> for the current dialog result.
        /// </summary>
        /// <param name="sender">The sender of the FormClosing message, which should be this dialog.</param>
        /// <param name="e">An <see cref="FormClosingEventArgs"/> that contains the event data.</param>
        private void ResponsibleEntityDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK comes from btnOk's DialogResult; Cancel or any other close goes to the Revert
            // branch.
            if (this.DialogResult == DialogResult.OK)
            {
                var discipline = (NamedType)this.cboDiscipline.SelectedItem;
                var company = (NamedType)this.cboCompany.SelectedItem;
                var person = (NamedType)this.cboPerson.SelectedItem;
                var dayRate = (double)this.nudDayRate.Value;
                // "as" yields null when the project calendar text is selected.
                var calendar = this.cboCalendar.SelectedItem as ICalendar;
                // Both branches assign this through the out parameter. The calendar step below
                // reads it to skip the calendar when a duplicate was found.
                IResponsibleEntity duplicateEntity;

                if (this.responsibleEntity == null)
                {
                    // The add command takes only the names and the day rate; the calendar is
                    // applied afterwards by the step below.
                    if (this.ResponsibleEntityNameIsUnique(discipline, company, person, out duplicateEntity))
                    {
                        var command = new AddResponsibleEntityToModelCommand(
                            this.model, discipline.Name, company.Name, person.Name, dayRate);
                        this.editor.Execute(command);
                        this.responsibleEntity = command.ResponsibleEntity;
                    }
                    else
                    {
                        // The existing entity becomes the dialog's result instead of a new one,
                        // and its calendar is left untouched because duplicateEntity is not null.
                        this.responsibleEntity = duplicateEntity;
                        MessageBox.Show(
                            string.Format(
                                "A new responsibility will not be created as one of the same name already exists."),
                            "Duplicate Responsible Entity",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // When the name is unchanged, the uniqueness check passes without searching,
                    // so the day rate can still be edited.
                    if (this.ResponsibleEntityNameIsUnique(discipline, company, person, out duplicateEntity))
                    {
                        // Each differing property gets its own command, and an unchanged one
                        // issues none. With all four unchanged, nothing is executed here.
                        if (this.responsibleEntity.Discipline != discipline)
                        {
                            this.editor.Execute(new ModifyResponsibleEntityPropertyCommand(
                                this.responsibleEntity, "Discipline", discipline));
                        }

                        if (this.responsibleEntity.Company != company)
                        {
                            this.editor.Execute(new ModifyResponsibleEntityPropertyCommand(
                                this.responsibleEntity, "Company", company));
                        }

                        if (this.responsibleEntity.Person != person)
                        {
                            this.editor.Execute(new ModifyResponsibleEntityPropertyCommand(
                                this.responsibleEntity, "Person", person));
                        }

                        // An exact comparison. dayRate came from the decimal control, so an
                        // unedited value such as 1500 matches the stored 1500.0.
                        if (this.responsibleEntity.DayRate != dayRate)
                        {
                            this.editor.Execute(new ModifyResponsibleEntityPropertyCommand(
                                this.responsibleEntity, "DayRate", dayRate));
                        }
                    }
                    else
                    {
                        MessageBox.Show(
                            string.Format(
                                "This responsibility will not be updated as doing so would result in a duplicate."),
                            "Duplicate Responsible Entity",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }

                // Applies to new and edited entities alike, but only when no duplicate was found.
                // Example: a new entity left on the project calendar has a null Calendar and a
                // null selection, so no command runs.
                if (duplicateEntity == null && this.responsibleEntity.Calendar != calendar)
                {
                    this.editor.Execute(new ModifyResponsibleEntityPropertyCommand(
                        this.responsibleEntity, "Calendar", calendar));
                }
            }
            else
            {
                // Revert is passed the checkpoint captured in the Shown handler.
                this.editor.Revert(this.cancelCheckpoint);
            }
        }

        /// <summary>
        /// Checks that a proposed responsible entity name is unique.
        /// </summary>
        /// <param name="discipline">A <see cref="Discipline"/> representing the discipline part of the name.</param>
        /// <param name="company">A <see cref="Company"/> representing the company part of the name.</param>
        /// <param name="person">A <see cref="Person"/> representing the person part of the name.</param>
        /// <param name="duplicateEntity">
        /// When returned, an <see cref="IResponsibleEntity"/> that has the same name as the proposed name.
        /// </param>
        /// <returns>
        /// <c>true</c> if the name is unique, otherwise <c>false</c>.
        /// </returns>
        private bool ResponsibleEntityNameIsUnique(
            NamedType discipline, NamedType company, NamedType person, out IResponsibleEntity duplicateEntity)
        {
            var result = true;
            IResponsibleEntity duplicate = null;
            // Only this entity's ToString is used; it is compared with the ToString of each model
            // entity, and the 0.0 day rate plays no other part.
            var testEntity = new ResponsibleEntity(discipline, company, person, 0.0);

            // Don't check the name of the responsible entity being edited.
            if (this.responsibleEntity == null || testEntity.ToString() != this.responsibleEntity.ToString())
            {
                // Stops at the first entity whose string matches and reports it as the duplicate.
                foreach (var entity in this.editor.Project.Model.ResponsibleEntities)
                {
                    if (entity.ToString() == testEntity.ToString())
                    {
                        result = false;
                        duplicate = entity;
                        break;
                    }
                }
            }

            // Null when the name is unique or when the edited entity's own name is unchanged.
            duplicateEntity = duplicate;
            
            return result;
        }

        #region Windows Forms designer code.

        /// <summary>
        /// Disposes the designer container, if there is one, before the base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cboDiscipline;
        private System.Windows.Forms.Label lblDiscipline;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.ComboBox cboCompany;
        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.ComboBox cboPerson;
        private System.Windows.Forms.Label lblDayRate;
        private System.Windows.Forms.TableLayoutPanel tlpResponsibleEntity;
        private Label lblCalendar;
        private ComboBox cboCalendar;
        private NumericUpDown nudDayRate;
        private Button btnCancel;
        private Button btnOk;
        /// <summary>
        /// pctLogo is not declared in this class, so it comes from BuilderDialog. Besides the
        /// layout, this method wires the Leave and KeyDown handlers to the three name combos and
        /// attaches the Shown and FormClosing handlers that drive the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboDiscipline = new System.Windows.Forms.ComboBox();
            this.lblDiscipline = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.cboCompany = new System.Windows.Forms.ComboBox();
            this.lblPerson = new System.Windows.Forms.Label();
            this.cboPerson = new System.Windows.Forms.ComboBox();
            this.lblDayRate = new System.Windows.Forms.Label();
            this.tlpResponsibleEntity = new System.Windows.Forms.TableLayoutPanel();
            this.nudDayRate = new System.Windows.Forms.NumericUpDown();
            this.cboCalendar = new System.Windows.Forms.ComboBox();
            this.lblCalendar = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.tlpResponsibleEntity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDayRate)).BeginInit();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(1, 171);
            // 
            // cboDiscipline
            // 
            this.cboDiscipline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right));
            this.cboDiscipline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboDiscipline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDiscipline.FormattingEnabled = true;
            this.cboDiscipline.Location = new System.Drawing.Point(64, 3);
            this.cboDiscipline.Name = "cboDiscipline";
            this.cboDiscipline.Size = new System.Drawing.Size(361, 21);
            this.cboDiscipline.Sorted = true;
            this.cboDiscipline.TabIndex = 0;
            this.cboDiscipline.Leave += new System.EventHandler(this.Input_Leave);
            this.cboDiscipline.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Input_KeyDown);
            // 
            // lblDiscipline
            // 
            this.lblDiscipline.Location = new System.Drawing.Point(3, 0);
            this.lblDiscipline.Name = "lblDiscipline";
            this.lblDiscipline.Size = new System.Drawing.Size(55, 20);
            this.lblDiscipline.TabIndex = 9;
            this.lblDiscipline.Text = "Discipline";
            this.lblDiscipline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(3, 30);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(55, 20);
            this.lblCompany.TabIndex = 10;
            this.lblCompany.Text = "Company";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCompany
            // 
            this.cboCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right));
            this.cboCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new System.Drawing.Point(64, 33);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(361, 21);
            this.cboCompany.Sorted = true;
            this.cboCompany.TabIndex = 1;
            this.cboCompany.Leave += new System.EventHandler(this.Input_Leave);
            this.cboCompany.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Input_KeyDown);
            // 
            // lblPerson
            // 
            this.lblPerson.Location = new System.Drawing.Point(3, 60);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(55, 20);
            this.lblPerson.TabIndex = 12;
            this.lblPerson.Text = "Role";
            this.lblPerson.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPerson
            // 
            this.cboPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right));
            this.cboPerson.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboPerson.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.Location = new System.Drawing.Point(64, 63);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(361, 21);
            this.cboPerson.Sorted = true;
            this.cboPerson.TabIndex = 2;
            this.cboPerson.Leave += new System.EventHandler(this.Input_Leave);
            this.cboPerson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Input_KeyDown);
            // 
            // lblDayRate
            // 
            this.lblDayRate.Location = new System.Drawing.Point(3, 90);
            this.lblDayRate.Name = "lblDayRate";
            this.lblDayRate.Size = new System.Drawing.Size(55, 20);
            this.lblDayRate.TabIndex = 14;
            this.lblDayRate.Text = "Day Rate";
            this.lblDayRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpResponsibleEntity
            // 
            this.tlpResponsibleEntity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right));
            this.tlpResponsibleEntity.ColumnCount = 2;
            this.tlpResponsibleEntity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tlpResponsibleEntity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpResponsibleEntity.Controls.Add(this.nudDayRate, 1, 3);
            this.tlpResponsibleEntity.Controls.Add(this.cboCalendar, 1, 4);
            this.tlpResponsibleEntity.Controls.Add(this.lblDiscipline, 0, 0);
            this.tlpResponsibleEntity.Controls.Add(this.lblCompany, 0, 1);
            this.tlpResponsibleEntity.Controls.Add(this.cboPerson, 1, 2);
            this.tlpResponsibleEntity.Controls.Add(this.lblDayRate, 0, 3);
            this.tlpResponsibleEntity.Controls.Add(this.cboCompany, 1, 1);
            this.tlpResponsibleEntity.Controls.Add(this.lblPerson, 0, 2);
            this.tlpResponsibleEntity.Controls.Add(this.cboDiscipline, 1, 0);
            this.tlpResponsibleEntity.Controls.Add(this.lblCalendar, 0, 4);
            this.tlpResponsibleEntity.Location = new System.Drawing.Point(1, 12);
            this.tlpResponsibleEntity.Name = "tlpResponsibleEntity";
            this.tlpResponsibleEntity.RowCount = 5;
            this.tlpResponsibleEntity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpResponsibleEntity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpResponsibleEntity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpResponsibleEntity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpResponsibleEntity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpResponsibleEntity.Size = new System.Drawing.Size(428, 153);
            this.tlpResponsibleEntity.TabIndex = 16;
            // 
            // nudDayRate
            // 
            this.nudDayRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right));
            this.nudDayRate.Location = new System.Drawing.Point(64, 93);
            this.nudDayRate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudDayRate.Name = "nudDayRate";
            this.nudDayRate.Size = new System.Drawing.Size(361, 20);
            this.nudDayRate.TabIndex = 3;
            this.nudDayRate.ThousandsSeparator = true;
            // 
            // cboCalendar
            // 
            this.cboCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right));
            this.cboCalendar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCalendar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCalendar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalendar.FormattingEnabled = true;
            this.cboCalendar.Location = new System.Drawing.Point(64, 123);
            this.cboCalendar.Name = "cboCalendar";
            this.cboCalendar.Size = new System.Drawing.Size(361, 21);
            this.cboCalendar.Sorted = true;
            this.cboCalendar.TabIndex = 4;
            // 
            // lblCalendar
            // 
            this.lblCalendar.Location = new System.Drawing.Point(3, 120);
            this.lblCalendar.Name = "lblCalendar";
            this.lblCalendar.Size = new System.Drawing.Size(55, 20);
            this.lblCalendar.TabIndex = 14;
            this.lblCalendar.Text = "Calendar";
            this.lblCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(349, 189);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(263, 189);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // ResponsibleEntityDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 219);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tlpResponsibleEntity);
            this.Name = "ResponsibleEntityDialog";
            this.Text = "Responsible Entity Editor";
            this.Shown += new System.EventHandler(this.ResponsibleEntityDialog_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ResponsibleEntityDialog_FormClosing);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.tlpResponsibleEntity, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.tlpResponsibleEntity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDayRate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
