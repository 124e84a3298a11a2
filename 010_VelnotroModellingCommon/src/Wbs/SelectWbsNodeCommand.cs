/*
 * Records the selection of a WBS node, and which sender made it, as a command whose XML holds the
 * node path. Execute, Undo and Redo make no model changes.
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wbs
{
    public class SelectWbsNodeCommand : Command
    {
        private readonly object sender;
        private readonly WbsNode wbsNode;

        /// <summary>
        /// The node must be a WbsNode or the cast throws. The sender is only stored and returned
        /// through Sender.
        /// </summary>
        public SelectWbsNodeCommand(object sender, IWbsNode wbsNode)
        {
            this.sender = sender;
            this.wbsNode = (WbsNode) wbsNode;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("wbsNode", wbsNode.Path);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IWbsNode WbsNode
        {
            get { return wbsNode; }
        }

        public object Sender
        {
            get { return sender; }
        }

        public override string ToString()
        {
            return string.Format("Selected '{0}'", wbsNode);
        }

        /// <summary>
        /// Run through ProjectEditor.Execute, this still forms its own committed transaction and
        /// raises AfterCommit, even though nothing changes.
        /// </summary>
        public override void Execute()
        {
        }

        public override void Undo()
        {
        }

        public override void Redo()
        {
        }
    }
}
