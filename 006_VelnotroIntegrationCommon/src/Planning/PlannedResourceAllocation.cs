/*
 * Pairs a resource with its budgeted, actual and remaining effort; ToString reports budgeted
 * effort in days, and a null resource prints as blank.
 */
namespace Velnotro.Integration.Common.Planning
{
    public class PlannedResourceAllocation
    {
        public PlannedResource Resource { get; set; }
        public double BudgetedEffort { get; set; }
        public double ActualEffort { get; set; }
        public double RemainingEffort { get; set; }

        public override string ToString()
        {
            return string.Format("{0} - Budgeted Effort {1} days", this.Resource, this.BudgetedEffort);
        }
    }
}
