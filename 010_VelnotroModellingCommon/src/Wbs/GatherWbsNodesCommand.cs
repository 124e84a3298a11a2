/*
 * Builds a command describing a request to gather every WBS node matching a path pattern under one
 * heading at a given position. The constructor stores the project, pattern, parent and position,
 * then serialises them straight into the inherited xml string as an element named after the class,
 * with wbsNode, parent and position attributes. The read-only properties hand the captured values
 * back, and RelabelledNodes starts as an empty list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using System.Globalization;

namespace Velnotro.Modelling.Common.Wbs
{
    public class GatherWbsNodesCommand : Command
    {
        private readonly string wbsPathPattern;
        private readonly WbsNode parent;
        private readonly IProject project;
        private readonly int position;
        
        private Dictionary<WbsNode, WbsNode> gatheredNodeToPreviousParentMap;
        private Dictionary<WbsNode, int> gatheredNodeToPreviousPositionMap;
        
        private readonly List<IWbsNode> relabelledNodes;

        /// <summary>
        /// The parent is cast to the concrete WbsNode type, so an IWbsNode of another
        /// implementation throws InvalidCastException here. A null parent gets through the cast but
        /// fails in BuildXml when parent.Path is read.
        /// </summary>
        public GatherWbsNodesCommand(IProject project, string wbsPathPattern, IWbsNode parent, int position)
        {
            this.wbsPathPattern = wbsPathPattern;
            this.parent = (WbsNode)parent;
            this.project = project;
            this.position = position;
            relabelledNodes = new List<IWbsNode>();
            xml = BuildXml();
        }

        private String BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("wbsNode", wbsPathPattern);
                writer.WriteAttributeString("parent", parent.Path);
                // Invariant culture makes the position text the same under every current culture.
                writer.WriteAttributeString("position", position.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        public IWbsNode Parent
        {
            get
            {
                return parent;
            }
        }

        public String WbsPathPattern
        {
            get
            {
                return wbsPathPattern;
            }
        }

        public int Position
        {
            get 
            {
                return position;
            }
        }

        public List<IWbsNode> RelabelledNodes
        {
            get
            {
                return relabelledNodes;
            }
        }

        public override String ToString()
        {
            // The parent is formatted through its own ToString, not through its Path.
            return string.Format("Gather all WBS nodes matching '{0}' to Heading '{1}' at position {2}", wbsPathPattern, parent, position);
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
    }
}
