/*
 * Declares a person contract that exposes only a read-only name.
 */
namespace Velnotro.Modelling.Common.Responsibilities
{
    public interface IPerson
    {
        string Name { get; }
    }
}
