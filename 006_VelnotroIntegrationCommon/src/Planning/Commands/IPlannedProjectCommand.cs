/*
 * Represents one change that applies itself to the PlannedProject passed in.
 */
namespace Velnotro.Integration.Common.Planning.Commands
{
	public interface IPlannedProjectCommand
	{
		void Execute(PlannedProject project);
	}
}
