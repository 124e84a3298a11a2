/*
 * Named type marking a discipline in a responsible entity.
 */
namespace Velnotro.Modelling.Common.Responsibilities
{
    public class Discipline : NamedType, IDiscipline
    {
        public Discipline(string name)
            : base(name)
        {
        }
    }
}
