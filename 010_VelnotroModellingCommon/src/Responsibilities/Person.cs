/*
 * Named type marking a person in a responsible entity.
 */
namespace Velnotro.Modelling.Common.Responsibilities
{
    public class Person : NamedType, IPerson
    {
        public Person(string name)
            : base(name)
        {
        }
    }
}
