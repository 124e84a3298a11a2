/*
 * Sets a WBS node's lock flag as an undoable command. It remembers the flag the node had, so Undo
 * can restore it.
 */
using System.Text;

namespace Velnotro.Modelling.Common.Wbs
{
    /// <summary>
    /// Locks or unlocks a WBS node, so that renumbering keeps or replaces its label.
    /// </summary>
    public class LockWbsNodeCommand : Command
    {
        private readonly WbsNode wbsNode;
        private readonly bool isLocked;
        private readonly bool wasLocked;

        public LockWbsNodeCommand(IWbsNode wbsNode, bool isLocked)
        {
            this.wbsNode = (WbsNode)wbsNode;
            this.isLocked = isLocked;
            // Read in the constructor, not in Execute, so Undo restores the flag as it was when
            // the command was created.
            this.wasLocked = wbsNode.IsLocked;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("wbsNode", wbsNode.Path);
                // bool.ToString writes "True" or "False".
                writer.WriteAttributeString("isLocked", isLocked.ToString());
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IWbsNode WbsNode
        {
            get { return wbsNode; }
        }

        public override string ToString()
        {
            return string.Format("{0} '{1}'", isLocked ? "Locked" : "Unlocked", wbsNode);
        }

        public override void Execute()
        {
            // Execute and Redo both set the requested flag, so neither changes anything when the
            // node already has it.
            wbsNode.IsLocked = isLocked;
        }

        public override void Undo()
        {
            wbsNode.IsLocked = wasLocked;
        }

        public override void Redo()
        {
            wbsNode.IsLocked = isLocked;
        }
    }
}
