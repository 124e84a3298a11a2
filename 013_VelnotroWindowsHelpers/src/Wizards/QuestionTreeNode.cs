/*
 * A wizard tree node that shows a Question through its ToString text and an image chosen by
 * WizardTreeNodeHelper. It sits under a SubHeadingTreeNode, and through that under a
 * HeadingTreeNode, and can reach both.
 */
using System.Windows.Forms;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Windows.Helpers.Wizards
{
    public class QuestionTreeNode : TreeNode
    {
        #region Constructor...

        /// <summary>
        /// Refresh will fail on a null question until Question is assigned.
        /// </summary>
        public QuestionTreeNode()
        {
        }

        public QuestionTreeNode(Question question)
        {
            this.question = question;
            Refresh();
        }

        #endregion Constructor...

        #region Fields...

        private Question question;

        #endregion Fields...

        #region Public Properties...

        public Question Question
        {
            get { return question; }
            // Assigning a new question does not redraw the node; call Refresh afterwards.
            set { question = value; }
        }

        public SubHeadingTreeNode SubHeadingNode
        {
            get { return Parent as SubHeadingTreeNode; }
        }

        public HeadingTreeNode HeadingNode
        {
            // Walks up two levels and returns null if the direct parent is not a
            // SubHeadingTreeNode.
            get
            {
                var subHeading = Parent as SubHeadingTreeNode;
                return subHeading == null ? null : subHeading.HeadingNode;
            }
        }

        public bool IsGhosted { get; set; }

        #endregion Public Properties...

        #region Public methods...

        public void Refresh()
        {
            UpdateNode();
        }

        #endregion Public methods...

        #region Private methods...

        private void UpdateNode()
        {
            Text = question.ToString();
            // The same key is used for the normal and selected image, so the icon does not change
            // when the node is selected.
            ImageKey = WizardTreeNodeHelper.GetImageKey(question);
            SelectedImageKey = WizardTreeNodeHelper.GetImageKey(question);
        }

        #endregion Private methods...
    }
}
