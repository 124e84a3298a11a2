/*
 * Copies a list of WBS branches under a parent node as an undoable command. The constructor puts
 * the project, parent, nodes and two id caches into a WbsNodeCopierSettings and builds one
 * WbsNodeCopier from it. It also serializes the same inputs into the inherited xml field. Execute,
 * Undo and Redo each pass straight to that copier, so the copier holds all state about the copied
 * nodes.
 */
using System.Collections.Generic;
using System.Text;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Wbs
{
	public class CopyWbsNodesCommand : Command, IWbsBranchCommand
	{
		private readonly WbsNode parent;
		private readonly IList<IWbsNode> wbsNodes;
		private readonly WbsNodeCopier wbsNodeCopier;

		/// <summary>
		/// Starts with empty activity and information id caches.
		/// </summary>
		public CopyWbsNodesCommand(IProject project, IWbsNode parent, IList<IWbsNode> wbsNodes)
			: this(project, parent, wbsNodes, new List<string>(), new List<string>())
		{
		}

		public CopyWbsNodesCommand(IProject project, IWbsNode parent, IList<IWbsNode> wbsNodes, IEnumerable<string> activityIdCache, IEnumerable<string> informationIdCache)
		{
			// The cast throws InvalidCastException if the parent is an IWbsNode that is not a
			// WbsNode.
			this.parent = (WbsNode)parent;
			this.wbsNodes = wbsNodes;
			var settings = new WbsNodeCopierSettings((Project)project, this.parent);
			settings.WbsNodes.AddRange(wbsNodes);
			settings.ActivityIdCache.AddRange(activityIdCache);
			settings.InformationIdCache.AddRange(informationIdCache);
			wbsNodeCopier = new WbsNodeCopier(settings);
			// Built after the settings, from the same cache sequences, so those sequences are
			// enumerated twice and must give the same ids both times.
			xml = BuildXml(activityIdCache, informationIdCache);
		}

		/// <summary>
		/// Records only node paths and cached ids, not node contents. It writes a root element
		/// named after the runtime type, with a parent path attribute and three child lists:
		/// WbsNodes, CachedActivityIds and CachedInformationIds.
		/// </summary>
		private string BuildXml(IEnumerable<string> activityIdCache, IEnumerable<string> informationIdCache)
		{
			var builder = new StringBuilder();
			using (var writer = CreateWriter(builder))
			{
				writer.WriteStartElement(GetType().Name);
				writer.WriteAttributeString("parent", parent.Path);
				writer.WriteStartElement("WbsNodes");
				foreach (var wbsNode in wbsNodes)
				{
					writer.WriteStartElement("WbsNode");
					writer.WriteAttributeString("path", wbsNode.Path);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.WriteStartElement("CachedActivityIds");
				foreach (string id in activityIdCache)
				{
					writer.WriteStartElement("Id");
					writer.WriteAttributeString("value", id);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.WriteStartElement("CachedInformationIds");
				foreach (string id in informationIdCache)
				{
					writer.WriteStartElement("Id");
					writer.WriteAttributeString("value", id);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			return builder.ToString();
		}

		public IWbsNode Parent
		{
			get { return parent; }
		}

		public IList<IWbsNode> WbsNodes
		{
			get { return wbsNodes; }
		}

		/// <summary>
		/// Gives the copier's own list of copies, not the source nodes passed in.
		/// </summary>
		public IList<IWbsNode> CopyOfWbsNodes
		{
			get { return wbsNodeCopier.CopiedWbsNodes; }
		}

		public WbsNodeCopier Copier
		{
			get { return wbsNodeCopier; }
		}

		public override string ToString()
		{
			// The parent is formatted through its ToString, and the count is the number of source
			// branches.
			return string.Format("Copied {0} WBS branches to '{1}'", wbsNodes.Count, parent);
		}

		public override void Execute()
		{
			wbsNodeCopier.Copy();
		}

		public override void Undo()
		{
			wbsNodeCopier.Undo();
		}

		public override void Redo()
		{
			wbsNodeCopier.Redo();
		}
	}
}
