/*
 * Declares a constraint type contract that exposes only a read-only name.
 */
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Manager
{
    public interface IConstraintType
    {
        string Name { get; }
    }
}
