/*
 * Builds a TreeView of the whole WBS from the editor's project model once, at construction, and
 * tags each tree node with its IWbsNode. MultiSelect turns the tree's check boxes on or off.
 * SelectedItems then reads either the ticked nodes, by a depth-first walk, or the single selected
 * node. OK sets DialogResult only when SelectedItems is not empty, so the dialog stays open
 * otherwise; Cancel closes it through CancelButton.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Windows.Forms.Wbs
{
    /// <summary>
    /// Picks WBS nodes from the editor's model: with <see cref="MultiSelect"/> (the default) the nodes
    /// ticked, otherwise the one node selected. OK closes the dialog only once something is picked.
    /// </summary>
    public class MultiSelectDialog : BuilderDialog
    {
        /// <summary>
        /// Each TreeNode's Tag holds the IWbsNode it shows.
        /// </summary>
        private readonly TreeView tvwWbs;

        public MultiSelectDialog(IProjectEditor editor)
        {
            Text = "Select";
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 420);

            tvwWbs = new TreeView();
            tvwWbs.HideSelection = false;
            tvwWbs.Location = new Point(12, 12);
            tvwWbs.Size = new Size(376, 358);
            tvwWbs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The tree is a copy taken at construction, so later model changes do not appear in an
            // open dialog.
            tvwWbs.Nodes.Add(CreateNode(editor.Project.Model.WbsTree.Root));
            // Only the root is expanded; deeper branches start collapsed.
            tvwWbs.Nodes[0].Expand();
            Button btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.Location = new Point(217, 383);
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // The OK button has no DialogResult of its own, so a click closes the dialog only if
            // btnOk_Click sets one.
            btnOk.Click += new EventHandler(btnOk_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(313, 383);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.AddRange(new Control[] { tvwWbs, btnOk, btnCancel });
            // With AcceptButton set, Enter goes through the same non-empty check as a click.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            pctLogo.Location = new Point(2, 375);
            pctLogo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // This comes after the tree is created because the property writes straight to tvwWbs.
            MultiSelect = true;
        }

        /// <summary>
        /// Whether several nodes are ticked rather than one selected.
        /// </summary>
        public bool MultiSelect
        {
            get { return tvwWbs.CheckBoxes; }
            set { tvwWbs.CheckBoxes = value; }
        }

        /// <summary>
        /// The nodes picked, in the order of the tree.
        /// </summary>
        public IList<IWbsNode> SelectedItems
        {
            get
            {
                List<IWbsNode> items = new List<IWbsNode>();
                if (MultiSelect)
                {
                    // Nodes are gathered in pre-order. Ticking a heading does not tick its
                    // children; each node counts only if it is ticked itself.
                    AddChecked(tvwWbs.Nodes, items);
                }
                else if (tvwWbs.SelectedNode != null)
                {
                    items.Add((IWbsNode)tvwWbs.SelectedNode.Tag);
                }
                return items;
            }
        }

        /// <summary>
        /// Recurses through every child, so the TreeView matches the shape of the WBS below the
        /// given node.
        /// </summary>
        private static TreeNode CreateNode(IWbsNode wbsNode)
        {
            TreeNode node = new TreeNode(wbsNode.Value.Name);
            node.Tag = wbsNode;
            foreach (IWbsNode child in wbsNode.Children)
            {
                node.Nodes.Add(CreateNode(child));
            }
            return node;
        }

        private static void AddChecked(TreeNodeCollection nodes, List<IWbsNode> items)
        {
            // A parent is added before its children. Ticking B and its child B1 gives [B, B1], and
            // an unticked parent's ticked children are still found.
            foreach (TreeNode node in nodes)
            {
                if (node.Checked)
                {
                    items.Add((IWbsNode)node.Tag);
                }
                AddChecked(node.Nodes, items);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // SelectedItems builds a new list on each read, so this check sees the current ticks.
            if (SelectedItems.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
