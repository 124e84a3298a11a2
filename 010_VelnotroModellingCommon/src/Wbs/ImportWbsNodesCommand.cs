/*
 * Imports WBS branches from another project under a parent node as an undoable command. It mirrors
 * CopyWbsNodesCommand: the constructor fills a WbsNodeCopierSettings with the nodes and three id
 * caches and builds one WbsNodeCopier. Execute, Undo and Redo delegate to that copier. It also
 * sets CopyExternalInputs and serializes the whole imported project into the inherited xml field,
 * unless that project is large.
 */
using System.Collections.Generic;
using System.Text;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Wbs
{
	public class ImportWbsNodesCommand : Command, IWbsBranchCommand
	{
		private readonly WbsNode parent;
		private readonly IProject importedProject;
		private readonly IList<IWbsNode> wbsNodes;
		private readonly WbsNodeCopier wbsNodeCopier;

		/// <summary>
		/// Starts with empty activity, information and responsible entity id caches.
		/// </summary>
		public ImportWbsNodesCommand(IProject project, IWbsNode parent, IProject importedProject,
			IList<IWbsNode> wbsNodes)
			: this(project, parent, importedProject, wbsNodes, new List<string>(), new List<string>(), new List<string>())
		{
		}

		public ImportWbsNodesCommand(IProject project, IWbsNode parent, IProject importedProject,
			IList<IWbsNode> wbsNodes, IList<string> activityIdCache, IEnumerable<string> informationIdCache, IEnumerable<string> responsibleEntityIdCache)
		{
			this.parent = (WbsNode)parent;
			this.importedProject = importedProject;
			this.wbsNodes = wbsNodes;
			var settings = new WbsNodeCopierSettings((Project)project, this.parent);
			settings.WbsNodes.AddRange(wbsNodes);
			settings.ActivityIdCache.AddRange(activityIdCache);
			settings.InformationIdCache.AddRange(informationIdCache);
			settings.ResponsibleEntityIdCache.AddRange(responsibleEntityIdCache);
			// Set here and not in CopyWbsNodesCommand, so imports differ from copies in this one
			// setting.
			settings.CopyExternalInputs = true;
			wbsNodeCopier = new WbsNodeCopier(settings);
			// If the imported project's model sequence has more than 10000 entries, the record is
			// an empty string. Otherwise BuildXml embeds the full imported project, so the
			// record's size grows with that project.
			xml = importedProject.ModelSequence.Count > 10000 ? string.Empty : BuildXml(activityIdCache, informationIdCache, responsibleEntityIdCache);
		}

		/// <summary>
		/// Writes the root element named after the runtime type with a parent path attribute. The
		/// children are ImportedProject, WbsNodes, CachedActivityIds, CachedInformationIds and
		/// CachedResponsibleEntityIds, in that order.
		/// </summary>
		private string BuildXml(IEnumerable<string> activityIdCache, IEnumerable<string> informationIdCache, IEnumerable<string> responsibleEntityIdCache)
		{
			var builder = new StringBuilder();
			using (var writer = CreateWriter(builder))
			{
				writer.WriteStartElement(GetType().Name);
				writer.WriteAttributeString("parent", parent.Path);
				// ProjectWriter writes into the same XmlWriter, so its output lands inside the
				// ImportedProject element opened next.
				ProjectWriter projectWriter = new ProjectWriter(writer);
				writer.WriteStartElement("ImportedProject");
				projectWriter.Write(importedProject);
				writer.WriteEndElement();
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
				writer.WriteStartElement("CachedResponsibleEntityIds");
				foreach (string id in responsibleEntityIdCache)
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
			// Counts the source branches, not the copies made.
			return string.Format("Imported {0} WBS branches to '{1}'", wbsNodes.Count, parent);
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
