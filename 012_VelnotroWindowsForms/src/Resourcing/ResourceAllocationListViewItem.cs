/*
 * Represents one resource allocation as a four-column row of name and budgeted, actual and
 * remaining effort. The row is built once and rewritten in place whenever Refresh is called.
 */
using System.Windows.Forms;
using Velnotro.Modelling.Common.Resourcing;

namespace Velnotro.Windows.Forms.Resourcing
{
    public class ResourceAllocationListViewItem : ListViewItem
    {
        private readonly IResourceAllocation resourceAllocation;

        public ResourceAllocationListViewItem(IResourceAllocation resourceAllocation)
        {
            this.resourceAllocation = resourceAllocation;
            Text = string.Empty;
            // Three empty subitems make indexes 1 to 3 exist before UpdateView writes to them.
            SubItems.Add("");
            SubItems.Add("");
            SubItems.Add("");
            Tag = resourceAllocation;
            UpdateView();
        }

        public IResourceAllocation ResourceAllocation
        {
            get { return resourceAllocation; }
        }

        public void Refresh()
        {
            UpdateView();
        }

        private void UpdateView()
        {
            Text = resourceAllocation.ToString();
            // The "F" format gives fixed-point text with the culture's default decimal places; for
            // example, 7.5 becomes "7.50" where two places are the default.
            SubItems[1].Text = resourceAllocation.BudgetedEffort.ToString("F");
            SubItems[2].Text = resourceAllocation.ActualEffort.ToString("F");
            SubItems[3].Text = resourceAllocation.RemainingEffort.ToString("F");
            
        }
    }
}
