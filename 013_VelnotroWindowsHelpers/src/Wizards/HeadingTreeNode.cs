/*
 * A wizard tree node that shows a heading as its text with the "SubHeading" image. It expects a
 * WizardTreeNode as its parent and can be marked as ghosted.
 */
using System.Windows.Forms;

namespace Velnotro.Windows.Helpers.Wizards
{
  public class HeadingTreeNode : TreeNode
  {
    #region Constructor...

    /// <summary>
    /// This constructor leaves Text empty until Heading is set and Refresh is called.
    /// </summary>
    public HeadingTreeNode()
    {
    }

    public HeadingTreeNode(string heading)
    {
      Heading = heading;
      Refresh();
    }

    #endregion Constructor...

    #region Public Properties...

    public string Heading { get; set; }
    /// <summary>
    /// Null when the node is detached or its parent is not a WizardTreeNode.
    /// </summary>
    public WizardTreeNode Wizard { get { return Parent as WizardTreeNode; } }
    public bool IsGhosted { get; set; }

    #endregion Public Properties...

    #region Public methods...

    /// <summary>
    /// Must be called again after Heading changes, because the setter does not update Text.
    /// </summary>
    public void Refresh()
    {
      UpdateNode();
    }


    #endregion Public methods...

    #region Private methods...

    private void UpdateNode()
    {
      Text = Heading;
      ImageKey = "SubHeading";
      SelectedImageKey = "SubHeading";
    }

    #endregion Private methods...
  }
}
