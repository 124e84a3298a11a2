/*
 * A marker command with no effect on the model: Execute, Undo and Redo are empty, and its XML is
 * just an empty element named after the class.
 */
namespace Velnotro.Modelling.Common
{
    using Velnotro.Modelling.Common.Manager;
    using Velnotro.Modelling.Common.Projects;

    /// <summary>
    /// Logs state to the project.
    /// </summary>
    public class AfterSyncCommand: Command
    {
        public AfterSyncCommand()
        {
            // Set directly rather than through CreateWriter, since there are no attributes to
            // write.
            xml = string.Format("<{0} />", GetType().Name);
        }

        public override void Execute()
        {
            
        }

        public override void Undo()
        {
            
        }

        public override void Redo()
        {
            
        }

        public override string ToString()
        {
            return string.Format("After Synchronization");
        }
    }
}
