namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// This behaves like a command, but it doesn't do anything.
    /// </summary>
    public class NoCommand : Command
    {
        public NoCommand()
        {
            xml = "<NoCommand />";
        }

        public override void Execute() {}
        public override void Undo() {}
        public override void Redo() {}
    }
}
