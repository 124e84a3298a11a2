/*
 * Lets the user pick a discipline, a company and a role from three combo boxes filled from the
 * model, and turns the choice into a ResponsibleEntity when the dialog closes with OK. The combos
 * are refilled each time the form is shown, each holding NamedType.None along with the model's
 * entries. The closing handler reads the three selections, so callers should read
 * ResponsibleEntity only after the dialog has closed with OK.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Windows.Forms.Reports
{
    public partial class FilterDialog : ManagerDialog
    {
        private ResponsibleEntity responsibleEntity;

        private readonly IModel model;

        public FilterDialog(IModel model)
        {
            this.model = model;
            InitializeComponent();
        }

        /// <summary>
        /// Stays null until the dialog first closes with OK; a later Cancel close leaves the value
        /// stored by the earlier OK close.
        /// </summary>
        public ResponsibleEntity ResponsibleEntity
        { 
            get { return responsibleEntity; } 
        }

        #region Populate

        private void InitialisePersonCombo()
        {
            cboPerson.Items.Clear();
            cboPerson.Items.Add(NamedType.None);

            foreach (Person person in model.People)
            {
                cboPerson.Items.Add(person);
            }

            // Selects the first entry so the combo never starts with no selection.
            cboPerson.SelectedIndex = 0;
        }

        private void InitialiseCompanyCombo()
        {
            cboCompany.Items.Clear();
            cboCompany.Items.Add(NamedType.None);

            foreach (Company company in model.Companies)
            {
                cboCompany.Items.Add(company);
            }

            cboCompany.SelectedIndex = 0;
        }

        private void InitialiseDisciplineCombo()
        {
            cboDiscipline.Items.Clear();
            cboDiscipline.Items.Add(NamedType.None);

            foreach (Discipline discipline in model.Disciplines)
            {
                cboDiscipline.Items.Add(discipline);
            }

            cboDiscipline.SelectedIndex = 0;
        }

        #endregion

        #region Events

        #region Form

        /// <summary>
        /// Filling on Shown means each showing rebuilds the lists from the model's current
        /// disciplines, companies and people.
        /// </summary>
        private void FilterDialog_Shown(object sender, EventArgs e)
        {
            InitialiseDisciplineCombo();
            InitialiseCompanyCombo();
            InitialisePersonCombo();
        }

        private void FilterDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The OK and Cancel buttons set DialogResult, so this test tells an OK close apart
            // from Cancel or the window's close box.
            if(DialogResult == DialogResult.OK)
            {
                NamedType discipline = (NamedType)cboDiscipline.SelectedItem;
                NamedType company = (NamedType)cboCompany.SelectedItem;
                NamedType person = (NamedType)cboPerson.SelectedItem;

                responsibleEntity = new ResponsibleEntity(discipline, company, person, 0);
            }
        }
        #endregion
        #endregion
    }
}
