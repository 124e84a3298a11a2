/*
 * Lists a distribution config's group definitions in a detail list, one row per group coloured
 * with its palette indexes, and lets the user edit the selected group. Show stores the project and
 * config, then UpdateView rebuilds every row from the config's Groups; each row keeps its own
 * definition and rereads it in Refresh. Edit opens a dialog on the selected row's definition and
 * refreshes that single row when the dialog returns OK, so Show must run before Edit to supply the
 * project and config.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Workplan.Distribution;
using Velnotro.Windows.Forms.WorkplanPublishing;

namespace Velnotro.Windows.Forms.WorkplanDistribution
{
    /// <summary>
    /// ListViewItem for a GroupDefinition object,
    /// containing data about the group definition. Also shows the
    /// colours that will be used in the Excel file.
    /// </summary>
    public class GroupDefinitionListViewItem : ListViewItem
    {
        private readonly GroupDefinition definition;

        /// <summary>
        /// Adds three empty subitems so indexes 1 to 3 exist for the Type, Field and Values
        /// columns; Refresh only sets their text.
        /// </summary>
        public GroupDefinitionListViewItem(GroupDefinition definition)
        {
            this.definition = definition;
            this.SubItems.Add(string.Empty);
            this.SubItems.Add(string.Empty);
            this.SubItems.Add(string.Empty);
        }

        public GroupDefinition Definition
        {
            get { return definition; }
        }

        /// <summary>
        /// Update the text using the definition. Should be called after
        /// the definition has been modified
        /// </summary>
        public void Refresh()
        {
            this.Text = definition.Name;
            this.SubItems[1].Text = definition.Type.ToString();
            this.SubItems[2].Text = definition.Property;
            // A null Values array and an empty one are shown differently, as "<All>" and
            // "<Every>", so the two cases must stay apart.
            if (definition.Values == null)
            {
                this.SubItems[3].Text = "<All>";
            }
            else if (definition.Values.Length == 0)
            {
                this.SubItems[3].Text = "<Every>";
            }
            else
            {
                // All values separated by commas
                this.SubItems[3].Text = String.Join(", ", definition.Values);
            }
            // Both colour indexes must lie in 1 to 56, or the lookup throws KeyNotFoundException
            // and the row is left with new text but old colours.
            this.BackColor = ExcelColors.ColorIndexToColorMap[definition.BackColorIndex];
            this.ForeColor = ExcelColors.ColorIndexToColorMap[definition.ForeColorIndex];
        }
    }

    /// <summary>
    /// ListView showing the definitions of groups used to publish
    /// blocks in the diagram.
    /// </summary>
    public partial class GroupDefinitionsView : ListView
    {
        // The project that contains the diagram with the Workplan for distribution
        private IProject project;
        // The workplanDistributionConfig contains the group definitions. This will be
        // passed in when the form is shown.
        private WorkplanDistributionConfig workplanDistributionConfig;

        public GroupDefinitionsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Show the group definitions for the given project and config
        /// </summary>
        public void Show(IProject project, WorkplanDistributionConfig workplanDistributionConfig)
        {
            this.project = project;
            this.workplanDistributionConfig = workplanDistributionConfig;
            this.UpdateView();
        }

        /// <summary>
        /// Add the items to the list view
        /// </summary>
        private void UpdateView()
        {
            // BeginUpdate and EndUpdate hold off repainting while all rows are cleared and
            // re-added.
            this.BeginUpdate();
            this.Items.Clear();
            foreach (GroupDefinition definition in this.workplanDistributionConfig.Groups)
            {
                GroupDefinitionListViewItem item = new GroupDefinitionListViewItem(definition);
                this.Items.Add(item);
                item.Refresh();
            }
            this.EndUpdate();
        }

        private void GroupDefinitionsView_DoubleClick(object sender, EventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// Edit the selected group, if there is one selected
        /// </summary>
        public void Edit()
        {
            if (this.SelectedItems.Count == 0)
            {
                return;
            }
            // The cast holds because UpdateView adds only GroupDefinitionListViewItem rows, and
            // MultiSelect is off, so item 0 is the one selected row.
            GroupDefinitionListViewItem item = ((GroupDefinitionListViewItem)this.SelectedItems[0]);
            GroupDefinitionDialog groupDefinitionDialog = new GroupDefinitionDialog(this.project, item.Definition, this.workplanDistributionConfig);
            DialogResult result = groupDefinitionDialog.ShowDialog(this);
            groupDefinitionDialog.Dispose();
            if (result == DialogResult.OK)
            {
                // Only this row is redrawn, from the same definition object passed to the dialog;
                // a cancelled dialog leaves the row untouched.
                item.Refresh();
            }
        }
    }
}
