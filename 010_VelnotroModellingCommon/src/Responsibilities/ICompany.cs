/*
 * Declares a company contract that exposes only a read-only name.
 */
namespace Velnotro.Modelling.Common.Responsibilities
{
    public interface ICompany
    {
        string Name { get; }
    }
}
