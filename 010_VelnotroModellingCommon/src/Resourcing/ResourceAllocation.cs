using System;

namespace Velnotro.Modelling.Common.Resourcing
{
    /// <summary>
    /// A Resource Allocation.
    /// </summary>
    public class ResourceAllocation : IResourceAllocation
    {
        private static readonly IResourceAllocation none;

        static ResourceAllocation()
        {
            none = new ResourceAllocation
            {
                Resource = Responsibilities.ResponsibleEntity.None,
                BudgetedEffort = 0,
                ActualEffort = 0,
                RemainingEffort = 0
            };
        }

        /// <summary>
        /// Returns the None <see cref="IResourceAllocation"/>.
        /// </summary>
        /// <value>
        /// The <see cref="IResourceAllocation"/>.
        /// </value>
        public static IResourceAllocation None
        {
            get { return none; }
        }

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        /// <returns>
        /// A System.String that represents the current System.Object.
        /// </returns>
        public override string ToString()
        {
            return string.Format("{0} - Budgeted Effort {1} days", Resource, BudgetedEffort);
        }

        /// <summary>
        /// Gets or sets the resource.
        /// </summary>
        /// <value>
        /// the resource.
        /// </value>
        public Responsibilities.IResponsibleEntity Resource { get; set; }

        /// <summary>
        /// Gets or sets the budgeted effort.
        /// </summary>
        /// <value>
        /// the  budgeted effort (in days).
        /// </value>
        public double BudgetedEffort { get; set; }

        /// <summary>
        /// Gets or sets the actual effort.
        /// </summary>
        /// <value>
        /// the actual effort (in days).
        /// </value>
        public double ActualEffort { get; set; }

        /// <summary>
        /// Gets or sets the remaining effort.
        /// </summary>
        /// <value>
        /// the remaining effort (in days).
        /// </value>
        public double RemainingEffort { get; set; }

        #region IResourceAllocation Members

        /// <summary>
        /// Gets the resource.
        /// </summary>
        /// <value>
        /// the resource.
        /// </value>
        Responsibilities.IResponsibleEntity IResourceAllocation.Resource
        {
            get { return Resource; }
        }

        /// <summary>
        /// Gets the budgeted effort.
        /// </summary>
        /// <value>
        /// the  budgeted effort (in days).
        /// </value>
        double IResourceAllocation.BudgetedEffort
        {
            get { return BudgetedEffort; }
        }

        /// <summary>
        /// Gets the actual effort.
        /// </summary>
        /// <value>
        /// the actual effort (in days).
        /// </value>
        double IResourceAllocation.ActualEffort
        {
            get { return ActualEffort; }
        }

        /// <summary>
        /// Gets the remaining effort.
        /// </summary>
        /// <value>
        /// the remaining effort (in days).
        /// </value>
        double IResourceAllocation.RemainingEffort
        {
            get { return RemainingEffort; }
        }

        #endregion
    }
}
