using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Wizards;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Helpers.Wizards
{
    /// <summary>
    /// Translates <see cref="IProjectEditor"/> events into operations on its 
    /// (<see cref="WizardTreeNode"/>).
    /// </summary>
    public class WizardTreeNodeHelper
    {
        /// <summary>
        /// The associated <see cref="IProjectEditor"/> instance.
        /// </summary>
        readonly IProjectEditor editor;
        
        /// <summary>
        /// The associated <see cref="IProject"/> instance.
        /// </summary>
        readonly IProject project;

        /// <summary>
        /// The associated <see cref="Wizard"/> instance.
        /// </summary>
        readonly Wizard wizard;

        /// <summary>
        /// The associated <see cref="IProjectNavigator"/> instance.
        /// </summary>
        readonly IProjectNavigator navigator;

        /// <summary>
        /// Set to <code>true</code> to suspend or <code>false</code> 
        /// to resume event reaction.
        /// </summary>
        bool suspendSelection = false;

        /// <summary>
        /// The associated <see cref="WizardTreeNode"/> instance.
        /// </summary>
        readonly WizardTreeNode root;

        /// <summary>
        /// A node that was selected in <see cref="WizardTreeNode"/>
        /// when the last command was call to cut.  
        /// </summary>
        QuestionTreeNode cutNode;
        TreeNode copyNode;

        /// <summary>
        /// Translates an <see cref="Question"/> instance into a 
        /// <see cref="QuestionTreeNode"/> instance.
        /// </summary>
        readonly IDictionary<Question, QuestionTreeNode> questionToQuestionTreeNodeMap;

        /// <summary>
        /// Occurs when a node in the tree is selected.
        /// </summary>
        public event WizardTreeNodeSelectHandler SelectNode;

        /// <summary>
        /// Get the question's image
        /// </summary>
        /// <param name="question"></param>
        /// <returns></returns>
        public static string GetImageKey(Question question)
        {
            switch (question.Type)
                {
                    case QuestionType.Choice:
                        return "Question";
                    case QuestionType.Quantity:
                        return "Question";
                    case QuestionType.Text:
                        return "Question";
                    default:
                        return "";
                }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="editor">See <see cref="editor"/>.</param>
        /// <param name="navigator"><see cref="navigator"/></param>
        /// <param name="root">See <see cref="root"/>.</param>
        public WizardTreeNodeHelper(IProjectEditor editor, IProjectNavigator navigator, WizardTreeNode root)
        {
            this.root = root;
            this.editor = editor;
            this.wizard = editor.Project.Wizard;
            this.navigator = navigator;
            project = editor.Project;
            
            questionToQuestionTreeNodeMap = new Dictionary<Question, QuestionTreeNode>();
            cutNode = null;
            copyNode = null;

            DisplayWizard();

            root.ExpandAll();
            root.Refresh();
            root.EnsureVisible();
        }

        /// <summary>
        ///  Create all the elements in the tree.
        /// </summary>
        void DisplayWizard()
        {
            //Create all the questions in wizard order,
            //grouped by heading and sub-heading
            questionToQuestionTreeNodeMap.Clear();
            //Create all the nodes and add them to the tree

            root.Nodes.Clear();
            root.Name = project.Name;
            HeadingTreeNode headingNode;
            SubHeadingTreeNode subHeadingNode;
            QuestionTreeNode questionNode;
            // I need these to kick-start the following loop
            headingNode = new HeadingTreeNode(Guid.NewGuid().ToString());
            subHeadingNode = new SubHeadingTreeNode(Guid.NewGuid().ToString());

            foreach (Question question in project.Wizard.Questions)
            {
                if (headingNode.Text != question.Heading)
                {
                    headingNode = new HeadingTreeNode(question.Heading);
                    root.Nodes.Add(headingNode);
                    // Heading was changed so need to create a new subheading too
                    subHeadingNode = new SubHeadingTreeNode(Guid.NewGuid().ToString()); 
                }

                // SubHeading will ALWAYS be different to the first the time round the loop
                if (subHeadingNode.Text != question.SubHeading) 
                {
                    subHeadingNode = new SubHeadingTreeNode(question.SubHeading);
                    headingNode.Nodes.Add(subHeadingNode);
                }
                    
                questionNode = new QuestionTreeNode(question);
                subHeadingNode.Nodes.Add(questionNode);
                questionToQuestionTreeNodeMap.Add(question, questionNode);

            }
        }


        /// <summary>
        /// Are selections suspended?
        /// </summary>
        public bool SuspendSelection
        { get { return suspendSelection; } }

        /// <summary>
        /// The editor 
        /// </summary>
        public IProjectEditor Editor 
        { get { return editor; } }
        
        /// <summary>
        /// The tree
        /// </summary>
        public WizardTreeNode Root 
        { get { return this.root; } }

        /// <summary>
        /// Find the <see cref="QuestionTreeNode"/> node that wraps the given <see cref="Question"/> node.
        /// </summary>
        /// <param name="question">The <see cref="Question"/> node to find.</param>
        public QuestionTreeNode Find(Question question)
        {
            if (question == null)
                return null;

            QuestionTreeNode result;
            questionToQuestionTreeNodeMap.TryGetValue(question, out result);
            return result;
        }


        /// <summary>
        /// Executed when a cut command is called. Records the node.
        /// </summary>
        /// <param name="questionTreeNode">The currently selected node.</param>
        public TreeNode Cut(QuestionTreeNode questionTreeNode)
        {
            cutNode = questionTreeNode;
            copyNode = null;
            if (cutNode != null)
            {
                GhostNode(cutNode);
            }
            return cutNode;
        }


        /// <summary>
        /// Executed when a copy command is called. Records the node.
        /// </summary>
        /// <param name="treeNode">The currently selected node.</param>
        public TreeNode Copy(TreeNode treeNode)
        {
            cutNode = null;
            copyNode = treeNode;
            return copyNode;
        }

        /// <summary>
        /// Ghost the given node and all of its descendants.
        /// </summary>
        /// <param name="node">The node to ghost.</param>
        public void GhostNode(QuestionTreeNode node)
        {
            node.ForeColor = SystemColors.GrayText;
            node.IsGhosted = true;
            foreach (QuestionTreeNode n in node.Nodes)
            {
                GhostNode(n);
            }
        }

        /// <summary>
        /// Un-ghost the given node and all of its descendants.
        /// </summary>
        /// <param name="node">The node to un-ghost.</param>
        public void UnGhostNode(QuestionTreeNode node)
        {
            node.ForeColor = SystemColors.ControlText;
            node.IsGhosted = false;
            foreach (QuestionTreeNode n in node.Nodes)
            {
                UnGhostNode(n);
            }
        }

        protected void RaiseSelectNode(QuestionTreeNode questionTreeNode)
        {
            if (SelectNode != null)
                SelectNode(questionTreeNode);
        }

        /// <summary>
        /// Collapse nodes to all, heading or sub-heading level (0-2). 
        /// </summary>
        public void CollapseToLevel(int level)
        {
            //If 'All' then expand all nodes
            if (level == 0)
            {
                root.ExpandAll();
            }
            //Else collapse all nodes 
            else
            {
                root.Collapse();
                root.Expand();
                //If Heading, only the headings stay visible
                if (level == 2)
                {
                    //Expand Headings and SubHeadings
                    foreach (TreeNode node in root.Nodes)
                    {
                        node.Expand();
                    }
                }
            }
            root.EnsureVisible();
        }

        public ICollection<QuestionTreeNode> Nodes
        {
            get { return questionToQuestionTreeNodeMap.Values; }
        }

        public void Paste(QuestionTreeNode selectedNode)
        {
            if (copyNode == null)
            {
                var move = cutNode.Question;
                var selected = selectedNode.Question;
                editor.Execute(new MoveQuestionCommand(wizard, move, wizard.Questions.IndexOf(selected)));
            }


            else
            {
                List<Question> stuffToCopy = new List<Question>();
                if (copyNode is QuestionTreeNode)
                {
                    stuffToCopy.Add(((QuestionTreeNode)copyNode).Question);
                }
                if (copyNode is SubHeadingTreeNode)
                {
                    foreach (QuestionTreeNode n in ((SubHeadingTreeNode)copyNode).Nodes)
                    {
                        stuffToCopy.Add(n.Question);
                    }
                }
                if (copyNode is HeadingTreeNode)
                {
                    foreach (SubHeadingTreeNode h in ((HeadingTreeNode)copyNode).Nodes)
                    {
                        foreach (QuestionTreeNode n in h.Nodes)
                        {
                            stuffToCopy.Add(n.Question);
                        }
                    }
                }

                var selected = selectedNode.Question;
                editor.Execute(new CopyQuestionsCommand(wizard, stuffToCopy, wizard.Questions.IndexOf(selected) + 1));

            }
        }
        



        public void DoDragDrop(QuestionTreeNode draggedTreeNode, QuestionTreeNode droppedOnTreeNode)
        {
            cutNode = draggedTreeNode;
            copyNode = null;
            Paste(droppedOnTreeNode);
        }

        /// <summary>
        /// Finds the position of the question in the wizard.
        /// </summary>
        int FindPosition(Question question)
        {
            return wizard.Questions.IndexOf(question);
        }

        /// <summary>
        /// Finds the heading node for newly created question
        /// </summary>
        /// <param name="question"></param>
        /// <param name="previousQuestion"></param>
        /// <param name="nextQuestion"></param>
        /// <returns></returns>
        HeadingTreeNode FindHeadingNode(Question question, Question previousQuestion, Question nextQuestion)
        {
            if (previousQuestion != null && question.Heading == previousQuestion.Heading)
            {
                return (Find(previousQuestion)).HeadingNode;
            }

            if (nextQuestion != null && Find(nextQuestion) != null && question.Heading == nextQuestion.Heading)
            {
                return (Find(nextQuestion)).HeadingNode;
            }

            WizardTreeNode pn = root;

            int index = previousQuestion == null ? -1 : pn.Nodes.IndexOf(Find(previousQuestion).HeadingNode);

            var node = new HeadingTreeNode(question.Heading);

            pn.Nodes.Insert(index + 1, node);

            return node;
        }

        /// <summary>
        /// Find the sub-heading node for a newly created question.
        /// </summary>
        /// <param name="question"></param>
        /// <param name="previousQuestion"></param>
        /// <param name="nextQuestion"></param>
        /// <returns></returns>
        SubHeadingTreeNode FindSubHeadingNode(Question question, Question previousQuestion, Question nextQuestion)
        {
            HeadingTreeNode hn = FindHeadingNode(question, previousQuestion, nextQuestion);

            if (previousQuestion != null && question.SubHeading == previousQuestion.SubHeading && Find(previousQuestion).HeadingNode == hn)
            {
                return (Find(previousQuestion)).SubHeadingNode;
            }

            if (nextQuestion != null && Find(nextQuestion) != null && question.SubHeading == nextQuestion.SubHeading)
            {
                return (Find(nextQuestion)).SubHeadingNode;
            }

            var index = previousQuestion == null ? -1 : hn.Nodes.IndexOf(Find(previousQuestion).SubHeadingNode);

            var subNode = new SubHeadingTreeNode(question.SubHeading);
            
            hn.Nodes.Insert(index + 1, subNode);

            return subNode;
        }


        /// <summary>
        /// Executed when a new question is added to the <see cref="Wizard"/>.
        /// </summary>
        /// <param name="question">The new question.</param>
        public void Add(Question question)
        {
            // All of this is to figure out which node to put this onto!

            int position = FindPosition(question);

            var previousQuestion = position <= 0 ? null : wizard.Questions[position - 1];
            var nextQuestion = position == wizard.Questions.Count - 1 ? null : wizard.Questions[position + 1];

            SubHeadingTreeNode sn = FindSubHeadingNode(question, previousQuestion, nextQuestion);

            QuestionTreeNode node = new QuestionTreeNode(question);
            QuestionTreeNode previousNode = Find(previousQuestion);
            int nodeIndex = previousNode != null && previousNode.SubHeadingNode == sn ? sn.Nodes.IndexOf(previousNode) + 1 : 0;
            sn.Nodes.Insert(nodeIndex, node);
            questionToQuestionTreeNodeMap[question] = node;
            
            node.EnsureVisible();

            navigator.Execute(new SelectQuestionCommand(this, question));
            }
        
        /// <summary>
        /// Executed when a question is removed from the <see cref="Wizard"/>.
        /// Will also remove sub-heading and heading node if they are now childless.
        /// </summary>
        /// <param name="question">The removed question.</param>
        public void Remove(Question question)
        {
            // Remove this node:
            QuestionTreeNode node = questionToQuestionTreeNodeMap[question];

            // Get parent node:
            SubHeadingTreeNode sn = node.SubHeadingNode;

            // Remove the node from the subheading node:
            sn.Nodes.Remove(node);

            // Remove the question from the map:
            questionToQuestionTreeNodeMap.Remove(question);

            // Check if the subheading has zero child nodes:
            if (sn.Nodes.Count == 0)
            {
                // Remove the sub-heading node:
                HeadingTreeNode hn = sn.HeadingNode;
                hn.Nodes.Remove(sn);

                // Check if the heading has zero child nodes:
                if (hn.Nodes.Count == 0)
                {
                    // Remove the heading node:
                    root.Nodes.Remove(hn);
                    // Ensure the root node is visible
                    root.EnsureVisible();
                }
                else
                {
                    hn.EnsureVisible();
                }
            }
            else
            {
                sn.EnsureVisible();
            }

            }
        
        /// <summary>
        /// Handles a <see cref="WizardTreeNode"/> select event.
        /// </summary>
        /// <param name="selectedQuestionTreeNode">
        /// The selected node.
        /// </param>
        public delegate void WizardTreeNodeSelectHandler(QuestionTreeNode selectedQuestionTreeNode);
        
        /// <summary>
        /// Handles a <see cref="WizardTreeNode"/> change event.
        /// </summary>
        public delegate void WizardTreeNodeChangeHandler();
    }
}
