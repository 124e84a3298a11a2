/*
 * Declares a discipline contract that exposes only a read-only name.
 */
namespace Velnotro.Modelling.Common.Responsibilities
{
    public interface IDiscipline
    {
        string Name { get; }
    }
}
