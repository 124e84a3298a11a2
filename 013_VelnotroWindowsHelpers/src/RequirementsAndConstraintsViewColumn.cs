/*
 * Names the columns of the requirements and constraints view.
 */
namespace Velnotro.Windows.Helpers
{
	public enum RequirementsAndConstraintsViewColumn
	{
		WBS, ExternalId,
		TaskName,
		PercentComplete,
		/// <summary>
		/// From here the numbers part from TaskListColumn: PriorityCode is 4 here but 8 there,
		/// though the names match.
		/// </summary>
		PriorityCode,
		Requirements, RequirementsAvailable, RequirementsTorn, RequirementsAwaiting,
		Outputs,
		Reasons,
		Constraints, ConstraintsRemoved, ConstraintsAtRisk, ConstraintsOutstanding, 
		CanDo,
	}
}
