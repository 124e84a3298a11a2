/*
 * A wizard tree node that shows a sub-heading as its text with the "SubHeading" image. It expects
 * a HeadingTreeNode parent and can be marked as ghosted.
 */
using System.Windows.Forms;

namespace Velnotro.Windows.Helpers.Wizards
{
  public class SubHeadingTreeNode : TreeNode
  {
    #region Constructor...

    public SubHeadingTreeNode()
    {
    }

    public SubHeadingTreeNode(string subHeading)
    {
      SubHeading = subHeading;
      Refresh();
    }

    #endregion Constructor...

    #region Public Properties...

    public string SubHeading { get; set; }
    /// <summary>
    /// Null when the node is detached or its parent is a different node type.
    /// </summary>
    public HeadingTreeNode HeadingNode { get { return Parent as HeadingTreeNode; } }
    public bool IsGhosted { get; set; }

    #endregion Public Properties...

    #region Public methods...

    /// <summary>
    /// Must be called again after SubHeading changes, because the property setter does not update
    /// Text.
    /// </summary>
    public void Refresh()
    {
      UpdateNode();
    }

    #endregion Public methods...

    #region Private methods...

    private void UpdateNode()
    {
      Text = SubHeading;
      ImageKey = "SubHeading";
      SelectedImageKey = "SubHeading";
    }

    #endregion Private methods...
  }
}
