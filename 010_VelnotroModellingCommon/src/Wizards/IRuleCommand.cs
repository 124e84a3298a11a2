/*
 * Lets any implementer expose its Rule through a get-only property, without a setter.
 */
namespace Velnotro.Modelling.Common.Wizards
{
    public interface IRuleCommand
    {
        Rule Rule { get; }
    }
}
