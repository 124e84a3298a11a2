/*
 * A tree node for one code value. It shows the value's Value text and picks its image by whether
 * the value is its type's None placeholder, so None stands apart from real values.
 */
using System.Windows.Forms;
using Velnotro.Modelling.Common.UserDefinedCodes;

namespace Velnotro.Windows.Forms.UserDefinedCodes
{
    public class CodeValueTreeNode : TreeNode
    {
        readonly ICodeValue codeValue;

        public CodeValueTreeNode(ICodeValue codeValue)
        {
            this.codeValue = codeValue;
            Refresh();
        }

        public ICodeValue CodeValue
        {
            get { return codeValue; }
        }

        public void Refresh()
        {
            UpdateNode();
        }

        void UpdateNode()
        {
            this.Text = codeValue.Value;

            // Reference comparison: only the type's own None object gets the CodeValueNone image.
            if(codeValue == codeValue.CodeType.None)
            {
                this.ImageKey = "CodeValueNone";
                this.SelectedImageKey = "CodeValueNone";
            }
            else
            {
                this.ImageKey = "CodeValue";
                this.SelectedImageKey = "CodeValue";
            }
        }
    }
}
