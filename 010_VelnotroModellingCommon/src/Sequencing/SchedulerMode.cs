/*
 * Chooses whether scheduling covers all activities or only new ones.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    public enum SchedulerMode
	{
		All,
		NewOnly
	}
}
