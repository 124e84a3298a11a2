/*
 * Lets any implementer expose its TestRun through a get-only property, without a setter.
 */
namespace Velnotro.Modelling.Common.Wizards
{
    public interface ITestRunCommand
    {
        TestRun TestRun { get; }
    }
}
