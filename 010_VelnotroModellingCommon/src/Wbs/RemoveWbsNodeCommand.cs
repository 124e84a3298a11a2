/*
 * Removes a WBS node from its parent by delegating Execute, Undo and Redo to a WbsNodeRemover, and
 * records the node path as XML.
 */
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Wbs
{
	public class RemoveWbsNodeCommand : Command
	{
		private readonly WbsNodeRemover wbsNodeRemover;

		private readonly WbsNode wbsNode;
		private readonly WbsNode parent;

		public RemoveWbsNodeCommand(IProject project, IWbsNode wbsNode)
		{
			this.wbsNode = (WbsNode) wbsNode;
			// The parent is read at construction, before any removal, so Parent and ToString still
			// name the heading the node was taken from after Execute.
			this.parent = this.wbsNode.Parent;
			// The remover receives the project, parent and node together; the command itself keeps
			// no other removal state.
			wbsNodeRemover = new WbsNodeRemover((Project) project, parent, this.wbsNode);

			xml = BuildXml();
		}

		private string BuildXml()
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = CreateWriter(sb))
			{
				writer.WriteStartElement(GetType().Name);
				writer.WriteAttributeString("wbsNode", wbsNode.Path);				
				writer.WriteEndElement();
			}

			return sb.ToString();
		}

		public IWbsNode Parent
		{
			get { return parent; }
		}

		public IWbsNode WbsNode
		{
			get { return wbsNode; }
		}

		public WbsNodeRemover WbsNodeRemover
		{
			get { return wbsNodeRemover; }
		}

		public override string ToString()
		{
			return string.Format("Remove {0} '{1}' from Heading '{2}'", wbsNode.Value.GetType().Name, wbsNode, parent);
		}

		public override void Execute()
		{
			wbsNodeRemover.Remove();
		}

		public override void Undo()
		{
			wbsNodeRemover.Undo();
		}

		public override void Redo()
		{
			wbsNodeRemover.Redo();
		}
	}
}
