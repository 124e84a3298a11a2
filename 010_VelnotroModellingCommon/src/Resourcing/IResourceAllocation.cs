/*
 * Records one responsible entity's budgeted, actual and remaining effort, all as doubles.
 */
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Resourcing
{
	public interface IResourceAllocation
	{
		IResponsibleEntity Resource { get; }
		double BudgetedEffort { get; }
		double ActualEffort { get; }
		double RemainingEffort { get; }
	}
}
