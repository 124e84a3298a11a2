/*
 * A tree node for one code type. It keeps the type it was built from, and Refresh sets the text
 * again from that type, so a rename shows up without replacing the node.
 */
using System.Windows.Forms;
using Velnotro.Modelling.Common.UserDefinedCodes;

namespace Velnotro.Windows.Forms.UserDefinedCodes
{
    public class CodeTypeTreeNode : TreeNode
    {
        readonly ICodeType codeType;

        public CodeTypeTreeNode(ICodeType codeType)
        {
            this.codeType = codeType;
            Refresh();
        }

        public ICodeType CodeType
        {
            get { return codeType; }
        }

        public void Refresh()
        {
            UpdateNode();
        }

        void UpdateNode()
        {
            // The text comes from ToString.
            this.Text = codeType.ToString();
            this.ImageKey = "CodeType";
            this.SelectedImageKey = "CodeType";
        }
    }
}
