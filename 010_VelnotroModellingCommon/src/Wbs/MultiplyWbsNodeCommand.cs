/*
 * Turns one WBS node into a set of siblings. It makes duplicates − 1 copies placed right after the
 * original and renames the original with a " [0]" suffix. Each copy has its own WbsNodeCopier,
 * built in the constructor with a fixed target position. Execute, Undo and Redo run all copiers
 * and then set or restore the original's name. A count of 1 leaves the tree untouched.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Wbs
{
    public class MultiplyWbsNodeCommand : Command, IWbsBranchCommand
    {
        private readonly WbsNode wbsNode;
        private readonly int duplicates;
        private readonly WbsNode parent;
        private readonly IList<IWbsNode> duplicateWbsNodes;
        private readonly List<WbsNodeCopier> wbsNodeCopiers;
        private string oldDuplicatedWbsNodeName;
        private string newDuplicatedWbsNodeName;

        /// <summary>
        /// Insertion positions are worked out from the original's index at construction time. For
        /// example, with the original at index 2 and duplicates 3, copiers i=1 and i=2 insert at 3
        /// and 4. The loop starts at 1 because the original itself counts as one of the duplicates.
        /// </summary>
        public MultiplyWbsNodeCommand(IProject project, IWbsNode wbsNode, int duplicates)
        {
            this.duplicates = duplicates;
            this.wbsNode = (WbsNode) wbsNode;
            parent = this.wbsNode.Parent;
            wbsNodeCopiers = new List<WbsNodeCopier>();
            for (int i = 1; i < duplicates; i++)
            {
                var wbsNodeCopierSettings = new WbsNodeCopierSettings((Project) project, parent);
                wbsNodeCopierSettings.WbsNodes.Add(wbsNode);
                wbsNodeCopierSettings.Position = parent.Children.IndexOf(this.wbsNode) + i;
                wbsNodeCopiers.Add(new WbsNodeCopier(wbsNodeCopierSettings));
            }
            duplicateWbsNodes = new List<IWbsNode>();
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("wbsNode", wbsNode.Path);
                writer.WriteAttributeString("duplicates", duplicates.ToString());
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public int Duplicates
        {
            get { return duplicates; }
        }

        public IWbsNode WbsNode
        {
            get { return wbsNode; }
        }

        public IList<IWbsNode> DuplicateWbsNodes
        {
            get { return duplicateWbsNodes; }
        }

        public override string ToString()
        {
            return string.Format("Multiply '{0}' {1} times", wbsNode, duplicates);
        }

        /// <summary>
        /// The limit of 100 is checked only here, after the copiers already exist. Copies are made
        /// in copier order, so positions stay consecutive, and each first copied node is collected
        /// into DuplicateWbsNodes.
        /// </summary>
        public override void Execute()
        {
            if (duplicates > 100)
                throw new System.ArgumentException("Duplicates must not be more than 100");
            if (duplicates != 1)
            {
                foreach (var wbsNodeCopier in wbsNodeCopiers)
                {
                    wbsNodeCopier.Copy();
                    duplicateWbsNodes.Add(wbsNodeCopier.CopiedWbsNodes[0]);
                }
                // The old name is saved so that Undo can restore it, and the new name is kept so
                // that Redo can apply it again. For example, "Level 1" becomes "Level 1 [0]".
                oldDuplicatedWbsNodeName = wbsNode.Value.Name;
                newDuplicatedWbsNodeName = oldDuplicatedWbsNodeName + " [0]";
                wbsNode.Parent.Children.Rename(wbsNode, newDuplicatedWbsNodeName);
            }
        }

        /// <summary>
        /// Undo and Redo go through the same copiers as Execute and reuse the names saved there.
        /// DuplicateWbsNodes is left as filled by Execute.
        /// </summary>
        public override void Undo()
        {
            if (duplicates != 1)
            {
                foreach (var wbsNodeCopier in wbsNodeCopiers)
                {
                    wbsNodeCopier.Undo();
                }
                wbsNode.Parent.Children.Rename(wbsNode, oldDuplicatedWbsNodeName);
            }
        }

        public override void Redo()
        {
            if (duplicates != 1)
            {
                foreach (var wbsNodeCopier in wbsNodeCopiers)
                {
                    wbsNodeCopier.Redo();
                }
                wbsNode.Parent.Children.Rename(wbsNode, newDuplicatedWbsNodeName);
            }
        }

        /// <summary>
        /// Returns the first copier only.
        /// </summary>
        public WbsNodeCopier Copier
        {
            get { return wbsNodeCopiers[0]; }
        }

        public IList<IWbsNode> CopyOfWbsNodes
        {
            get { return duplicateWbsNodes; }
        }

        public IWbsNode Parent
        {
            get { return parent; }
        }
    }
}
