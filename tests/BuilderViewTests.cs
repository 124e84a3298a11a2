/*
 * Drives the Windows Forms views of a model built with ModelBuilder, through their commands or a
 * simulated click, and checks both the model objects and the controls' contents. Every test places
 * its views on a shown form with OnForm. It then calls Initialise with the model's editor and a
 * ProjectNavigator before Show or any input. The views covered are the WBS tree, the predecessor
 * and successor lists with the dependency wizard, the dependency matrix with its buddy list, and
 * the block list filled after the Optimiser has sequenced a circular link.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Windows.Forms.Activities;
using Velnotro.Windows.Forms.Blocks;
using Velnotro.Windows.Forms.Matrix;
using Velnotro.Windows.Forms.Relationships;
using Velnotro.Windows.Forms.Wbs;
using Velnotro.Windows.Helpers;
using Velnotro.Windows.Helpers.Wbs;
using Xunit;

namespace Velnotro.Tests
{
    public class BuilderViewTests
    {
        /// <summary>
        /// Exists only to reach MatrixView's protected OnMouseDown, so a test can click a cell at
        /// pixel coordinates.
        /// </summary>
        private class ClickableMatrix : MatrixView
        {
            public void ClickAt(int x, int y)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }
        }

        /// <summary>
        /// Showing the form gives the controls window handles before the tests initialise and use
        /// them.
        /// </summary>
        private static void OnForm(params Control[] controls)
        {
            var form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
        }

        [Fact]
        public void WbsTreeViewShowsTheWbsAndRenamesAndMovesThroughCommands()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            var build = model.Heading("Build");
            var a = model.Activity(design, "A", 5);
            var tree = new WbsTreeView();
            OnForm(tree);
            tree.Initialise(model.Editor, new ProjectNavigator());
            tree.Show(model.Project.Model.WbsTree.Root);

            WbsTreeNode root = tree.RootWbsTreeNode;
            Assert.Equal(new[] { "Design", "Build" }, root.Nodes.Cast<WbsTreeNode>().Select(n => n.WbsNode.Value.Name));
            WbsTreeNode node = root.Descendants().Single(n => n.WbsNode.Value == a);

            // The label before the name may stay in the edit.
            tree.SelectedNode = node;
            tree.RenameNode();
            // Keeps the node text up to its last character, which was A's name, and appends the
            // new name, so any label ahead of the name stays in the single TextBox the tree holds
            // while editing.
            tree.Controls.OfType<TextBox>().Single().Text = node.Text.Substring(0, node.Text.Length - 1) + "Analysis";
            // Ending the edit without cancelling applies it: the activity gets just the new name,
            // while the node text keeps its label.
            node.EndEdit(false);
            Assert.Equal("Analysis", a.Name);
            Assert.EndsWith("Analysis", node.Text);

            // Cut on A and Paste on the second heading move A under Build in the model and
            // reparent the same tree node.
            tree.Cut();
            tree.SelectedNode = root.Nodes[1];
            tree.Paste();
            Assert.Same(build, a.WbsNode.Parent);
            Assert.Same(root.Nodes[1], node.Parent);
        }

        [Fact]
        public void ActivityListViewListsPredecessorsOrSuccessorsAndRemovesTheLink()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            var a = model.Activity(design, "A", 5);
            var b = model.Activity(design, "B", 5);
            var c = model.Activity(design, "C", 5);
            model.Link(a, b);
            model.Link(b, c);
            var predecessors = new ActivityListView { Mode = ActivityListViewMode.Predecessors };
            var successors = new ActivityListView { Mode = ActivityListViewMode.Successors };
            OnForm(predecessors, successors);
            foreach (var view in new[] { predecessors, successors })
            {
                view.Initialise(model.Editor, new ProjectNavigator());
                view.Show(b);
            }

            Assert.Same(a, ((ActivityListViewItem)predecessors.Items.Cast<ListViewItem>().Single()).Activity);
            Assert.Same(c, ((ActivityListViewItem)successors.Items.Cast<ListViewItem>().Single()).Activity);

            successors.Items[0].Selected = true;
            // Removing the selected successor deletes the B-to-C link, so C has no dependency left
            // and only the successor list empties.
            successors.Remove();
            Assert.Empty(c.Dependencies);
            Assert.Empty(successors.Items);
            Assert.Single(predecessors.Items);

            // The wizard gives C, which has no output, one to offer; closing its window takes it away.
            var wizard = new DependencyWizard(model.Editor, b);
            int offered = 0;
            // Queued with BeginInvoke from Shown so the steps run inside the modal loop once the
            // dialog is up; ShowDialog does not return until Close.
            wizard.Shown += (sender, e) => wizard.BeginInvoke(new Action(() =>
            {
                var tree = (WbsTreeView)wizard.Controls.Find("predecessorsView", true)[0];
                tree.RootWbsTreeNode.Descendants().Single(node => node.WbsNode.Value == c).Checked = true;
                ((Button)wizard.Controls.Find("btnNext", true)[0]).PerformClick();
                // Counted before closing, because after ShowDialog returns C has no outputs again.
                offered = c.Outputs.Count;
                wizard.Close();
            }));
            wizard.ShowDialog();
            Assert.Equal(1, offered);
            Assert.Empty(c.Outputs);
        }

        [Fact]
        public void MatrixViewSelectsTheCellOfADependency()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            var a = model.Activity(design, "A", 5);
            var b = model.Activity(design, "B", 5);
            var dependency = model.Link(a, b);
            var navigator = new ProjectNavigator();
            var activities = new ActivitiesView();
            var matrix = new ClickableMatrix { Size = new Size(200, 200), BuddyListView = activities };
            OnForm(activities, matrix);
            activities.Initialise(model.Editor, navigator);
            matrix.Initialise(model.Editor, navigator);
            ICommand selected = null;
            navigator.AfterCommit += command => selected = command;

            // Cells are 16 pixels: B's row is the second, A's column the first.
            matrix.ClickAt(8, 24);

            // With 16-pixel cells, x 8 lies in the first column's pixels 0 to 15 and y 24 in the
            // second row's pixels 16 to 31, the A-to-B cell. The click selects that dependency,
            // commits a SelectMatrixCellCommand naming A and B, and selects B in the buddy list.
            Assert.Same(dependency, matrix.SelectedDependencies.Single());
            var selectCell = Assert.IsType<SelectMatrixCellCommand>(selected);
            Assert.Same(a, selectCell.Predecessor);
            Assert.Same(b, selectCell.Successor);
            Assert.Same(b, activities.SelectedItems[0].Tag);
        }

        [Fact]
        public void OptimiserBlocksACircuitAndOrdersItsSuccessorAfterIt()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            // C is created first, so the expected order A, B, C shows the optimiser does not keep
            // creation order.
            var c = model.Activity(design, "C", 2);
            var a = model.Activity(design, "A", 3);
            var b = model.Activity(design, "B", 4);
            model.Link(a, b);
            // A and B depend on each other, forming the circuit that becomes the Important block.
            model.Link(b, a);
            model.Link(b, c);

            new Optimiser().Optimise(model.Editor, SchedulerMode.All);

            Assert.Equal(new[] { a, b, c }, model.Project.ModelSequence.Activities);
            Assert.Equal(a.Earliest.Start, b.Earliest.Start);
            Assert.True(c.Earliest.Start > b.Earliest.Finish);
            var blocks = new BlockListView();
            OnForm(blocks);
            blocks.Initialise(model.Editor, new ProjectNavigator());
            ListViewItem item = blocks.Items.Cast<ListViewItem>().Single(i => ((IBlock)i.Tag).Classification == ClassificationType.Important);
            Assert.Equal("A, B", item.SubItems[3].Text);
        }
    }
}
