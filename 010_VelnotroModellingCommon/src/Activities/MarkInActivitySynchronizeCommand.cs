namespace Velnotro.Modelling.Common.Activities
{
    /// <summary>
    /// Used to indicate the import of synchonization found ins a project file.
    /// </summary>
    public class MarkInActivitySynchronizeCommand : Command
    {
        public override string ToString()
        {
            return "Mark In Activity Synchonization";
        }

        public override void Execute()
        {
            //Do nothing
        }

        public override void Undo()
        {
            //Do nothing
        }

        public override void Redo()
        {
            //Do nothing
        }
    }
}
