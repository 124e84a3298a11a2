namespace Velnotro.Modelling.Common.Activities
{
    /// <summary>
    /// Indicates the lifecycle stage of the process using NamedType with the addition of a stage manager extension.
    /// </summary>
    public class Stage : NamedType, IStage
    {
        public Stage(string name) : base(name)
        {}
    }
}
