/*
 * Lets any implementer expose its Wizard through a get-only property, without a setter.
 */
namespace Velnotro.Modelling.Common.Wizards
{
    public interface IWizardCommand
    {
        Wizard Wizard { get; }
    }
}
