/*
 * Named type marking a company in a responsible entity.
 */
namespace Velnotro.Modelling.Common.Responsibilities
{
    public class Company : NamedType, ICompany
    {
        public Company(string name)
            : base(name)
        {
        }
    }
}
