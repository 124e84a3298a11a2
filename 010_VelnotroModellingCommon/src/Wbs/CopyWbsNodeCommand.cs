/*
 * Copies one WBS node, with its branch, under a target parent as an undoable command. It hands all
 * the work to a WbsNodeCopier configured at construction with the project, the target parent, the
 * single source node and two caches of activity and information ids. Execute, Undo and Redo
 * forward to the copier. The XML records both node paths and each cached id.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Wbs
{
    public class CopyWbsNodeCommand : Command, IWbsBranchCommand
    {
        private readonly WbsNode parent;
        private readonly WbsNode wbsNode;
        private readonly WbsNodeCopier wbsNodeCopier;

        /// <summary>
        /// The project must be a concrete Project and both nodes must be WbsNode instances, or the
        /// casts throw. The id sequences are read twice, once to fill the copier's caches and once
        /// to write the XML.
        /// </summary>
        public CopyWbsNodeCommand(IProject project, IWbsNode parent, IWbsNode wbsNode, IEnumerable<string> activityIdCache, IEnumerable<string> informationIdCache)
        {
            this.parent = (WbsNode)parent;
            this.wbsNode = (WbsNode) wbsNode;
            var wbsNodeCopierSettings = new WbsNodeCopierSettings((Project)project, this.parent);
            wbsNodeCopierSettings.WbsNodes.Add(wbsNode);
            wbsNodeCopierSettings.ActivityIdCache.AddRange(activityIdCache);
            wbsNodeCopierSettings.InformationIdCache.AddRange(informationIdCache);
            wbsNodeCopier = new WbsNodeCopier(wbsNodeCopierSettings);
            xml = BuildXml(activityIdCache, informationIdCache);
        }

        /// <summary>
        /// Writes, for example, &lt;CopyWbsNodeCommand parent="…"
        /// wbsNode="…"&gt;&lt;CachedActivityIds&gt;&lt;Id
        /// value="…"/&gt;…&lt;/CachedActivityIds&gt;&lt;CachedInformationIds&gt;…&lt;/CachedInformationIds&gt;&lt;/CopyWbsNodeCommand&gt;.
        /// An empty cache still produces its empty wrapper element.
        /// </summary>
        private string BuildXml(IEnumerable<string> activityIdCache, IEnumerable<string> informationIdCache)
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("parent", parent.Path);
                writer.WriteAttributeString("wbsNode", wbsNode.Path);
                writer.WriteStartElement("CachedActivityIds");
                foreach (var id in activityIdCache)
                {
                    writer.WriteStartElement("Id");
                    writer.WriteAttributeString("value", id);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteStartElement("CachedInformationIds");
                foreach (var id in informationIdCache)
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

        /// <summary>
        /// Same as the main constructor, but with empty id caches.
        /// </summary>
        public CopyWbsNodeCommand(IProject project, IWbsNode parent, IWbsNode wbsNode) : this(project, parent, wbsNode, new List<string>(), new List<string>())
        {
        }

        public IWbsNode Parent
        {
            get { return parent; }
        }

        public IWbsNode WbsNode
        {
            get { return wbsNode; }
        }

        /// <summary>
        /// Reads the copier's first copied node, so it is meaningful only after Execute has run.
        /// </summary>
        public IWbsNode CopyOfWbsNode
        {
            get { return wbsNodeCopier.CopiedWbsNodes[0]; }
        }

        public WbsNodeCopier Copier
        {
            get { return wbsNodeCopier; }
        }

        /// <summary>
        /// Builds a new one-element list on each call.
        /// </summary>
        public IList<IWbsNode> CopyOfWbsNodes
        {
            get { return new List<IWbsNode>{CopyOfWbsNode}; }
        }

        public override string ToString()
        {
            return string.Format("Copy '{0}' to '{1}'", wbsNode, parent);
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
