/*
 * Holds the inputs for one WbsNodeCopier run: the target project and parent, the nodes to copy,
 * the insertion index, whether external inputs are cloned, and three id lists that the copier
 * drains from the front.
 */
using System.Collections.Generic;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Wbs
{
    public class WbsNodeCopierSettings
    {
        private readonly Project project;
        private readonly WbsNode parent;
        private readonly List<IWbsNode> wbsNodes;
        private int position;
        private bool copyExternalInputs;
        private readonly List<string> activityIdCache;
        private readonly List<string> informationIdCache;
        private readonly List<string> responsibleEntityIdCache;

        public WbsNodeCopierSettings(Project project, WbsNode parent)
        {
            this.project = project;
            this.parent = parent;
            wbsNodes = wbsNodes = new List<IWbsNode>();
            // When false, copied activities keep depending on the original information produced
            // outside the selection.
            copyExternalInputs = false;

            // By default the copies are appended after the parent's existing children.
            position = parent.Children.Count;

            // Empty caches make the copier use GUIDs; ids placed here are used in order before
            // that fallback.
            activityIdCache = new List<string>();
            informationIdCache = new List<string>();
            responsibleEntityIdCache = new List<string>();
        }

        public Project Project
        {
            get { return project; }
        }

        public WbsNode Parent
        {
            get { return parent; }
        }

        public List<IWbsNode> WbsNodes
        {
            get { return wbsNodes; }
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        public bool CopyExternalInputs
        {
            get { return copyExternalInputs; }
            set { copyExternalInputs = value; }
        }

        public List<string> ActivityIdCache 
        {
            get { return activityIdCache; }
        }

        public List<string> InformationIdCache 
        {
            get { return informationIdCache; }
        }

        public List<string> ResponsibleEntityIdCache 
        {
            get { return responsibleEntityIdCache; }
        }
    }
}
