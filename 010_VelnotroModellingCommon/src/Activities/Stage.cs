namespace Velnotro.Modelling.Common.Activities
{
    /// <summary>
    /// Stages are names values and can be enabled and disabled and associated with user defined stage managers.
    /// </summary>
    public interface IStage
    {
    }

    /// <summary>
    /// Indicates the lifecycle stage of the process using NamedType with the addition of a stage manager extension.
    /// </summary>
    public class Stage : NamedType, IStage
    {
        public Stage(string name) : base(name)
        {}
    }
}
