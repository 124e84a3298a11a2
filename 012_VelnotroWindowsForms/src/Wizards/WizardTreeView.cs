/*
 * Keeps a tree of the wizard's questions in step with the editor. Initialise subscribes to the
 * editor's commit, undo and redo events. Show rebuilds every node under one root named after the
 * project, and any transaction holding a question command triggers such a rebuild. Selections the
 * user makes become navigator commands, while selections the control makes itself during a rebuild
 * are muted by a flag. Initialise must run before Show, because Show reads the editor's project
 * and hands the editor and navigator to the helper.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;
using Velnotro.Windows.Helpers.Wizards;

namespace Velnotro.Windows.Forms.Wizards
{
    /// <summary>
    /// Shows the questions of the project's wizard grouped by heading and sub-heading, through
    /// <see cref="WizardTreeNodeHelper"/>. Selecting a node is sent to the navigator; any change to
    /// the wizard's questions rebuilds the tree, keeping the selected question. Unless read-only,
    /// a question can be dragged onto another to move it there.
    /// </summary>
    public class WizardTreeView : TreeView
    {
        private IProjectEditor editor;
        private IProjectNavigator navigator;
        private WizardTreeNodeHelper helper;
        /// <summary>
        /// Set while Show rebuilds the tree, so the selection changes caused by clearing and
        /// reselecting are not sent to the navigator as if the user had made them.
        /// </summary>
        private bool suspendSelectCommand;

        /// <summary>
        /// Owns the image list, so disposing the container in Dispose also frees the images.
        /// </summary>
        private IContainer components;
        private ImageList imlWizard;

        public WizardTreeView()
        {
            components = new Container();
            imlWizard = new ImageList(components);
            ImageList = imlWizard;
            HideSelection = false;

            ImageLoader.LoadImages(this, imlWizard);
        }

        /// <summary>
        /// When true, no drag can start and every drop target is refused, so questions cannot be
        /// moved.
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// The question of the selected node; null when a heading or nothing is selected.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Question SelectedQuestion
        {
            get
            {
                QuestionTreeNode node = SelectedNode as QuestionTreeNode;
                return node == null ? null : node.Question;
            }
            set
            {
                // Before the first Show there is no helper. If no node is found, the current
                // selection is left as it was rather than cleared.
                QuestionTreeNode node = helper == null ? null : helper.Find(value);
                if (node != null)
                {
                    SelectedNode = node;
                }
            }
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            // Unsubscribes from any earlier editor first, so calling Initialise again does not
            // leave handlers on the old editor or register them twice.
            Disconnect();

            this.editor = editor;
            this.navigator = navigator;

            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;
        }

        /// <summary>
        /// Builds the tree of the editor's wizard and selects the node of the question, if given.
        /// </summary>
        public void Show(Question question)
        {
            // The flag is raised before the nodes are cleared, and BeginUpdate stops repainting
            // until the rebuilt tree is complete.
            suspendSelectCommand = true;
            BeginUpdate();
            Nodes.Clear();
            WizardTreeNode root = new WizardTreeNode(editor.Project.Name);
            Nodes.Add(root);
            // Each rebuild makes a new helper for the new root, and the SelectedQuestion setter on
            // the next line depends on it to find the node.
            helper = new WizardTreeNodeHelper(editor, navigator, root);
            SelectedQuestion = question;
            EndUpdate();
            suspendSelectCommand = false;
        }

        /// <summary>
        /// 0 shows every question, 1 only the headings, 2 the headings and sub-headings.
        /// </summary>
        public void CollapseToLevel(int level)
        {
            if (helper != null)
            {
                helper.CollapseToLevel(level);
            }
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            foreach (ICommand command in transaction.Commands)
            {
                if (command is IQuestionCommand && helper != null)
                {
                    // SelectedQuestion is read before Show clears the nodes, so the same question
                    // is looked up again in the rebuilt tree.
                    Show(SelectedQuestion);
                    // Returning after the first match rebuilds once, even when a transaction holds
                    // several question commands.
                    return;
                }
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            // Skipped during a rebuild, and before Initialise has supplied a navigator.
            if (suspendSelectCommand || navigator == null)
            {
                return;
            }

            if (e.Node is QuestionTreeNode)
            {
                navigator.Execute(new SelectQuestionCommand(this, ((QuestionTreeNode)e.Node).Question));
            }
            else
            {
                // Any node that is not a question is sent as a heading selection, identified only
                // by its text.
                navigator.Execute(new SelectWizardHeadingCommand(this, e.Node.Text));
            }
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (!ReadOnly && e.Item is QuestionTreeNode)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            // Move is shown only while the pointer is over a question node and the dragged data is
            // a question node; anywhere else the drop is refused.
            e.Effect = DropTarget(e) == null ? DragDropEffects.None : DragDropEffects.Move;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            QuestionTreeNode target = DropTarget(e);
            QuestionTreeNode dragged = (QuestionTreeNode)e.Data.GetData(typeof(QuestionTreeNode));
            // A drop over a heading or empty space gives no target. A drop onto the dragged node
            // itself is ignored.
            if (target != null && target != dragged)
            {
                helper.DoDragDrop(dragged, target);
            }
        }

        private QuestionTreeNode DropTarget(DragEventArgs e)
        {
            if (ReadOnly || !e.Data.GetDataPresent(typeof(QuestionTreeNode)))
            {
                return null;
            }
            // The drag coordinates are screen coordinates, so they are converted to client
            // coordinates before the node under the pointer is looked up.
            return GetNodeAt(PointToClient(new System.Drawing.Point(e.X, e.Y))) as QuestionTreeNode;
        }

        private void Disconnect()
        {
            if (editor != null)
            {
                editor.AfterCommit -= editor_AfterChange;
                editor.AfterUndo -= editor_AfterChange;
                editor.AfterRedo -= editor_AfterChange;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing here stops the editor's events from reaching a disposed control.
            Disconnect();
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
