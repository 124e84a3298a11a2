/*
 * Merges a WBS node through a WbsNodeMerger built once at construction, and records the node path
 * as XML. Execute and Redo call Merge, and Undo calls UnMerge. Each call stores the activity the
 * merger returns, which MergedActivity exposes.
 */
using System.Xml;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using System.Text;

namespace Velnotro.Modelling.Common.Wbs
{
	public class MergeWbsCommand : Command
	{
		private readonly WbsNode wbsNode;
		private readonly WbsNodeMerger merger;
		private IActivity mergedActivity;

		public MergeWbsCommand(IProject project, IWbsNode wbsNode)
		{
			this.wbsNode = (WbsNode) wbsNode;
			// Execute, Undo and Redo share this one merger instance for the life of the command.
			merger = new WbsNodeMerger(project, wbsNode);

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

		public IWbsNode WbsNode
		{
			get { return wbsNode; }
		}

		public IActivity MergedActivity
		{
			get { return mergedActivity; }
		}

		public override string ToString()
		{
			return string.Format("Merged '{0}'", wbsNode);
		}
		
		public override void Execute()
		{
			mergedActivity = merger.Merge();
		}

		public override void Undo()
		{
			mergedActivity = merger.UnMerge();
		}

		public override void Redo()
		{
			mergedActivity = merger.Merge();
		}
	}
}
