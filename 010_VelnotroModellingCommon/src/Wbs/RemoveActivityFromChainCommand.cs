/*
 * A command that holds an activity. It writes empty XML, its Execute, Undo and Redo make no
 * changes, and ToString returns an empty string.
 */
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Wbs
{
    public class RemoveActivityFromChainCommand : Command
    {
        private readonly IActivity activity;

        public RemoveActivityFromChainCommand(IActivity activity)
        {
            this.activity = activity;
            xml = string.Empty;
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
            return string.Empty;
        }
    }
}
