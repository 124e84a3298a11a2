namespace Velnotro.Modelling.Common.Activities
{
    /// <summary>
    /// Used to indicate the export of synchonization found ins a project file.
    /// </summary>
    public class MarkOutActivitySynchronizeCommand : Command
    {
        public override string ToString()
        {
            return "Mark Out Activity Synchonization";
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
