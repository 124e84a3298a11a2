/*
 * The top node of a wizard tree; it shows the project name with the "Heading" image and can be
 * marked as ghosted. Heading nodes find it through their Wizard property.
 */
using System.Windows.Forms;

namespace Velnotro.Windows.Helpers.Wizards
{
  public class WizardTreeNode : TreeNode
  {
    #region Constructor...

    public WizardTreeNode()
    {
    }

    /// <summary>
    /// Sets the text and image at once; the parameterless constructor leaves them unset until
    /// Refresh.
    /// </summary>
    public WizardTreeNode(string projectName)
    {
      ProjectName = projectName;
      Refresh();
    }

    #endregion Constructor...
 
    #region Public properties...

    public string ProjectName { get; set; }
    public bool IsGhosted { get; set; }

    #endregion Public properties...

    #region Public methods...

    /// <summary>
    /// Must be called again after ProjectName changes, because the setter does not update Text.
    /// </summary>
    public void Refresh()
    {
      UpdateNode();
    }

    #endregion Public methods...

    #region Private methods...

    private void UpdateNode()
    {
      Text = ProjectName;
      ImageKey = "Heading";
      SelectedImageKey = "Heading";
    }

    #endregion Private methods...
  }
}
