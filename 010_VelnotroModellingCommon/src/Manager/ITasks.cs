/*
 * Adds lookup by activity id to a task collection, plus views filtered to candidate and active
 * tasks.
 */
namespace Velnotro.Modelling.Common.Manager
{
	public interface ITasks : IUniqueObjectCollection<ITask>
	{
		ITask this[string activityId] { get; }
		bool Contains(string activityId);

		IUniqueObjectCollection<ITask> GetCandidateList();
		IUniqueObjectCollection<ITask> GetActiveList();
	}
}
