/*
 * Declares a stage contract that exposes only a read-only name.
 */
namespace Velnotro.Modelling.Common.Activities
{
    public interface IStage
    {
        string Name { get; }
    }
}
