/*
 * Adds a new heading node with a given name under a WBS parent as an undoable command. It records
 * the parent path and heading name as XML.
 */
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Wbs
{
    public class AddHeadingToWbsCommand : Command
    {
        private readonly WbsNode parent;
        private WbsNode headingNode;
        private readonly string headingName;
        private readonly WbsNodes children;

        /// <summary>
        /// The parent's child collection is captured here, so all three operations act on that same
        /// collection object.
        /// </summary>
        public AddHeadingToWbsCommand(IWbsNode parent, string headingName)
        {
            this.parent = (WbsNode) parent;
            this.headingName = headingName;
            children = (WbsNodes) parent.Children;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("parent", parent.Path);
                writer.WriteAttributeString("headingName", headingName);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IWbsNode Parent
        {
            get { return parent; }
        }

        public IWbsNode HeadingNode
        {
            get { return headingNode; }
        }

        public string HeadingName
        {
            get { return headingName; }
        }

        public override string ToString()
        {
            return string.Format("Add Heading '{0}' to Heading '{1}'", headingName, parent);
        }

        /// <summary>
        /// Each Execute creates a fresh node, and HeadingNode exposes it afterwards.
        /// </summary>
        public override void Execute()
        {
            headingNode = new WbsNode(new Heading(headingName));
            children.Add(headingNode);
        }

        public override void Undo()
        {
            children.Remove(headingNode);
        }

        /// <summary>
        /// Re-adds the node instance made by Execute rather than a new one, so references to
        /// HeadingNode stay valid across undo and redo.
        /// </summary>
        public override void Redo()
        {
            children.Add(headingNode);
        }
    }
}
