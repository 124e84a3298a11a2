/*
 * Shows a model's user-defined codes as a tree: each code type is a root node, its None value is
 * always its first child, and real values nest under it by parent. Two dictionaries map model
 * objects to their nodes, so commit, undo and redo notifications from the editor can add, remove
 * or refresh single nodes without rebuilding the tree. User actions build commands and run them
 * through the editor, often grouped in one Begin/Commit transaction, and the tree changes only
 * when the editor reports them back. Selection flows both ways through the navigator, with
 * suspendSelectCommand stopping a received selection from being sent straight back. Initialise
 * needs the control already on a form, and Show must run before editor events arrive because it
 * creates the maps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Common.Models;
using Velnotro.Windows.Forms.Wbs;

namespace Velnotro.Windows.Forms.UserDefinedCodes
{
    public class CodeTreeView : TreeView
    {
        /// <summary>
        /// Set only by Show and used only for the full rebuild; the commands built here read
        /// editor.Project.Model instead.
        /// </summary>
        IModel model;
        IProjectEditor editor;
        IProjectNavigator navigator;

        /// <summary>
        /// Both maps are recreated by UpdateView and then kept in step by the AddNode and
        /// RemoveNode overloads; the change handlers rely on them to find nodes.
        /// </summary>
        Dictionary<ICodeType, CodeTypeTreeNode> codeTypeToCodeTypeTreeNodeMap;
        Dictionary<ICodeValue, CodeValueTreeNode> codeValueToCodeValueTreeNodeMap;
        /// <summary>
        /// True while RemoveCodeType runs, so RemoveCodeValue joins its transaction and
        /// TrySendingSelectCodeValueCommand stays quiet until after the Commit.
        /// </summary>
        bool removingCodeType;
        /// <summary>
        /// True while RemoveCodeValue runs, including during its Commit, so the change handlers
        /// send no select commands in the middle of a removal.
        /// </summary>
        bool removingCodeValue;
        /// <summary>
        /// Set while navigator_AfterCommit moves the selection, so CodeTreeView_AfterSelect does
        /// not answer with a SelectCodeValueCommand of its own.
        /// </summary>
        bool suspendSelectCommand;

        IContainer components;
        ImageList imlCode;

        public CodeTreeView()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates imlCode.
            ImageLoader.LoadImages(this, imlCode);
        }

        /// <summary>
        /// FindForm must return a form here, so the control has to be on one before this is called.
        /// </summary>
        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            this.editor = editor;
            this.navigator = navigator;

            //NB: every time the main form closes we want to unsubscribe from each event, since 
            //    these objects are not cleaned up.
            this.FindForm().FormClosed += CodeTreeView_FormClosed;

            // The new editor and navigator are already assigned, so this detaches handlers from an
            // earlier call to Initialise and keeps each transaction from being handled twice.
            Disconnect();

            // Commit and redo both apply commands forward, so they share one handler; undo has its
            // own.
            editor.AfterCommit += editor_AfterCommitOrRedo;
            editor.AfterUndo += editor_AfterUndo;
            editor.AfterRedo += editor_AfterCommitOrRedo;

            if(navigator != null) { navigator.AfterCommit += navigator_AfterCommit; }

            // TreeView sorts nodes by their Text, so values appear alphabetically whatever order
            // they were added in.
            Sorted = true;
        }

        public void Show(IModel model)
        {
            this.model = model;
            UpdateView();
        }

        /// <summary>
        /// Rebuilds the nodes from the model before the base class repaints.
        /// </summary>
        public override void Refresh()
        {
            UpdateView();
            base.Refresh();
        }

        /// <summary>
        /// Discards every node and rebuilds from the model; BeginUpdate and EndUpdate hold back
        /// repainting while it runs.
        /// </summary>
        private void UpdateView()
        {
            BeginUpdate();
            Nodes.Clear();

            codeTypeToCodeTypeTreeNodeMap = new Dictionary<ICodeType, CodeTypeTreeNode>();
            codeValueToCodeValueTreeNodeMap = new Dictionary<ICodeValue, CodeValueTreeNode>();

            foreach(ICodeType codeType in model.CodeTypes)
            {
                // AddNode also adds and maps the type's None value as its first child.
                CodeTypeTreeNode node = AddNode(codeType);
                foreach(ICodeValue codeValue in codeType.Values) { AddNodeAndChildren(codeValue, node); }
            }

            EndUpdate();
        }

        /// <summary>
        /// Depth first: a value's node exists before its children are added beneath it.
        /// </summary>
        private void AddNodeAndChildren(ICodeValue codeValue, TreeNode parent)
        {   
            CodeValueTreeNode node = AddNode(parent, codeValue);
            foreach(ICodeValue childCodeValue in codeValue.Children) { AddNodeAndChildren(childCodeValue, node); }
        }

        void CodeTreeView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Disconnect();
        }

        private void Disconnect()
        {
            if(editor != null)
            {
                editor.AfterCommit -= editor_AfterCommitOrRedo;
                editor.AfterUndo -= editor_AfterUndo;
                editor.AfterRedo -= editor_AfterCommitOrRedo;

                if(navigator != null) { navigator.AfterCommit -= navigator_AfterCommit; }
            }
        }

        private void navigator_AfterCommit(ICommand change)
        {
            if(change is SelectCodeValueCommand)
            {
                SelectCodeValueCommand command = change as SelectCodeValueCommand;
                // Values that have no node in this tree are ignored, as are null values.
                if(command.CodeValue != null && codeValueToCodeValueTreeNodeMap.ContainsKey(command.CodeValue))
                {
                    CodeValueTreeNode node = codeValueToCodeValueTreeNodeMap[command.CodeValue];
                    suspendSelectCommand = true;
                    SelectedNode = node;
                    suspendSelectCommand = false;
                }
            }
        }

        /// <summary>
        /// Commands are applied in the order the transaction ran them, so a parent value's node
        /// exists before its children are added.
        /// </summary>
        private void editor_AfterCommitOrRedo(ITransaction transaction)
        {
            foreach(ICommand change in transaction.Commands) { ApplyChange(change); }
        }

        private void editor_AfterUndo(ITransaction transaction)
        {
            // Undo inverts each command from last to first. For a transaction from RemoveCodeType,
            // that re-adds the type node first and then its values, so FindParentNode finds the
            // parents it needs.
            foreach(ICommand change in transaction.CommandsInReverse) { ReverseChange(change); }
        }

        /// <summary>
        /// Each test is independent, so a command type matching none of them is ignored. Commands
        /// that change activity links only resend the selection so views of the selected value
        /// refresh.
        /// </summary>
        private void ApplyChange(ICommand change)
        {
            if(change is AddCodeTypeToModelCommand)
            {
                AddCodeTypeToModelCommand command = change as AddCodeTypeToModelCommand;
                AddNode(command.CodeType);
            }

            if(change is RemoveCodeTypeFromModelCommand)
            {
                RemoveCodeTypeFromModelCommand command = change as RemoveCodeTypeFromModelCommand;
                RemoveNode(command.CodeType);
            }

            if(change is RenameCodeTypeInModelCommand)
            {
                RenameCodeTypeInModelCommand command = change as RenameCodeTypeInModelCommand;
                RenameNode(command.CodeType);
            }

            if(change is AddValueToCodeTypeCommand)
            {
                AddValueToCodeTypeCommand command = change as AddValueToCodeTypeCommand;
                // A null parent means a top-level value, which goes directly under the type node.
                TreeNode parent = FindParentNode(command.CodeType, command.Parent);
                AddNode(parent, command.CodeValue);
            }

            if(change is RemoveValueFromCodeTypeCommand)
            {
                RemoveValueFromCodeTypeCommand command = change as RemoveValueFromCodeTypeCommand;
                RemoveNode(command.CodeValue);
            }

            if(change is AddActivityToCodeValueCommand)
            {
                AddActivityToCodeValueCommand command = change as AddActivityToCodeValueCommand;
                TrySendingSelectCodeValueCommand(command.CodeValue);
            }

            if(change is RemoveActivityFromCodeValueCommand)
            {
                RemoveActivityFromCodeValueCommand command = change as RemoveActivityFromCodeValueCommand;
                TrySendingSelectCodeValueCommand(command.CodeValue);
            }

            //NB: whenever we change an activity or any of its children, we have to make sure what we're
            //    currently viewing is up to date.
            if(change is CopyWbsNodeCommand || change is CopyWbsNodesCommand || change is RenameWbsNodeCommand)
            {
                // SelectedCodeValue is null when nothing is selected, and the call then returns
                // without doing anything.
                TrySendingSelectCodeValueCommand(SelectedCodeValue);
            }
        }

        /// <summary>
        /// Mirrors ApplyChange with adds and removes swapped; activity and WBS changes are handled
        /// the same way in both directions.
        /// </summary>
        private void ReverseChange(ICommand change)
        {
            if(change is AddCodeTypeToModelCommand)
            {
                AddCodeTypeToModelCommand command = change as AddCodeTypeToModelCommand;
                RemoveNode(command.CodeType);
            }

            if(change is RemoveCodeTypeFromModelCommand)
            {
                RemoveCodeTypeFromModelCommand command = change as RemoveCodeTypeFromModelCommand;
                AddNode(command.CodeType);
            }

            if(change is RenameCodeTypeInModelCommand)
            {
                RenameCodeTypeInModelCommand command = change as RenameCodeTypeInModelCommand;
                // RenameNode reads the name again from the code type, so the same call serves both
                // undo and redo.
                RenameNode(command.CodeType);
            }

            if(change is AddValueToCodeTypeCommand)
            {
                AddValueToCodeTypeCommand command = change as AddValueToCodeTypeCommand;
                RemoveNode(command.CodeValue);
            }

            if(change is RemoveValueFromCodeTypeCommand)
            {
                RemoveValueFromCodeTypeCommand command = change as RemoveValueFromCodeTypeCommand;
                // The value is restored under its original parent, which must already be back in
                // the tree.
                TreeNode parent = FindParentNode(command.CodeType, command.Parent);
                AddNode(parent, command.CodeValue);
            }

            if(change is AddActivityToCodeValueCommand)
            {
                AddActivityToCodeValueCommand command = change as AddActivityToCodeValueCommand;
                TrySendingSelectCodeValueCommand(command.CodeValue);
            }

            if(change is RemoveActivityFromCodeValueCommand)
            {
                RemoveActivityFromCodeValueCommand command = change as RemoveActivityFromCodeValueCommand;
                TrySendingSelectCodeValueCommand(command.CodeValue);
            }

            //NB: whenever we change an activity or any of its children, we have to make sure what we're
            //    currently viewing is up to date.
            if(change is CopyWbsNodeCommand || change is CopyWbsNodesCommand || change is RenameWbsNodeCommand)
            {
                TrySendingSelectCodeValueCommand(SelectedCodeValue);
            }
        }

        /// <summary>
        /// Resends the current selection when a change touches what it shows. Example: with type
        /// "Phase" or its None selected, an activity added to a value of "Phase" resends None. With
        /// another value of "Phase" selected, nothing is sent.
        /// </summary>
        private void TrySendingSelectCodeValueCommand(ICodeValue codeValue)
        {
            if(codeValue == null || navigator == null) { return; }

            ICodeType codeType = codeValue.CodeType;

            // Types are matched by name, and a null SelectedCodeTypeName matches nothing.
            if(codeType.Name == SelectedCodeTypeName)
            {
                if(SelectedCodeValue == codeValue || SelectedCodeValue == codeType.None)
                {
                    if(!removingCodeType && !removingCodeValue)
                    {
                        // SelectedCodeValue is sent rather than codeValue, so the current
                        // selection is refreshed and not changed.
                        navigator.Execute(new SelectCodeValueCommand(this, SelectedCodeValue));
                    }
                }
            }
        }

        /// <summary>
        /// Dictionary.Add throws on a code type that is already mapped, so each type can have only
        /// one node.
        /// </summary>
        private CodeTypeTreeNode AddNode(ICodeType codeType)
        {
            CodeTypeTreeNode node = new CodeTypeTreeNode(codeType);
            Nodes.Add(node);
            codeTypeToCodeTypeTreeNodeMap.Add(codeType, node);
            AddNode(node, codeType.None);
            return node;
        }

        private CodeValueTreeNode AddNode(TreeNode parent, ICodeValue codeValue)
        {
            CodeValueTreeNode node = new CodeValueTreeNode(codeValue);
            parent.Nodes.Add(node);
            // Expanding the parent keeps a newly added value in view.
            parent.ExpandAll();
            codeValueToCodeValueTreeNodeMap.Add(codeValue, node);
            return node;
        }

        /// <summary>
        /// Removing the root node also detaches its subtree. Only the None entry is dropped here,
        /// because RemoveCodeType removes the other values with their own commands first.
        /// </summary>
        private void RemoveNode(ICodeType codeType)
        {
            // Throws KeyNotFoundException if the type has no node.
            CodeTypeTreeNode node = codeTypeToCodeTypeTreeNodeMap[codeType];
            Nodes.Remove(node);
            codeTypeToCodeTypeTreeNodeMap.Remove(codeType);
            codeValueToCodeValueTreeNodeMap.Remove(codeType.None);
        }

        /// <summary>
        /// Returns the type node for a top-level value, otherwise the node of the parent value;
        /// throws if that node is not mapped.
        /// </summary>
        private TreeNode FindParentNode(ICodeType codeType, ICodeValue parent)
        {
            if(parent == null) { return codeTypeToCodeTypeTreeNodeMap[codeType]; }
            return codeValueToCodeValueTreeNodeMap[parent];
        }

        private void RemoveNode(ICodeValue codeValue)
        {
            CodeValueTreeNode node = codeValueToCodeValueTreeNodeMap[codeValue];
            // Every value node has a parent, either a type node or another value node.
            node.Parent.Nodes.Remove(node);
            codeValueToCodeValueTreeNodeMap.Remove(codeValue);
        }

        private void RenameNode(ICodeType codeType)
        {
            CodeTypeTreeNode node = codeTypeToCodeTypeTreeNodeMap[codeType];
            node.Refresh();
        }

        public void AddType()
        {
            RenameDialog dialog = new RenameDialog("Choose a name for this code type", string.Empty);
            DialogResult result = dialog.ShowDialog(this);
            if(result == DialogResult.OK)
            {
                // The model named in the command is editor.Project.Model; the node appears only
                // when the commit comes back through editor_AfterCommitOrRedo.
                AddCodeTypeToModelCommand command = new AddCodeTypeToModelCommand(editor.Project.Model, dialog.Rename);
                editor.Execute(command);
            }
        }

        /// <summary>
        /// Adds a child to the selected value, or a top-level value when the type node or its None
        /// is selected. Example: with "Build" selected and "Walls" typed, the new path is "Build",
        /// then WbsTree.PathSeperator, then "Walls".
        /// </summary>
        public void AddValue()
        {
            string codeTypeName = SelectedCodeTypeName;
            if(codeTypeName == null) { return; }

            RenameDialog dialog = new RenameDialog("Choose a name for this code value", string.Empty);
            DialogResult result = dialog.ShowDialog(this);
            if(result == DialogResult.OK)
            {
                ICodeType codeType = editor.Project.Model.CodeTypes[codeTypeName];

                string value;
                // SelectedCodeValue gives None for a selected type node, so both cases take this
                // branch.
                if(SelectedCodeValue == codeType.None) { value = dialog.Rename; }
                else { value = string.Format("{0}{1}{2}", SelectedCodeValue.Path(), WbsTree.PathSeperator, dialog.Rename); }

                // The full path is checked, so the same name may still appear under different
                // parents.
                if(codeType.Contains(value))
                {
                    MessageBox.Show(string.Format("Code value '{0}' already exists in type '{1}'", value, codeType.Name), "Add Code Value", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                AddValueToCodeTypeCommand command = new AddValueToCodeTypeCommand(editor.Project.Model, codeTypeName, value);
                editor.Execute(command);
            }
        }

        /// <summary>
        /// A selected type node stands for its None value; null when nothing is selected.
        /// </summary>
        public ICodeValue SelectedCodeValue
        {
            get
            {
                if(SelectedNode == null) { return null; }
                else if(SelectedNode is CodeTypeTreeNode)
                {
                    CodeTypeTreeNode selectedCodeTypeTreeNode = (CodeTypeTreeNode)SelectedNode;
                    return selectedCodeTypeTreeNode.CodeType.None;
                }
                else
                {
                    CodeValueTreeNode selectedCodeValueNode = SelectedNode as CodeValueTreeNode;
                    if(selectedCodeValueNode == null) { return null; }
                    return selectedCodeValueNode.CodeValue;
                }
            }
        }

        /// <summary>
        /// Walks up from the selection to its root type node. Every value node sits under one, so
        /// the loop ends.
        /// </summary>
        string SelectedCodeTypeName
        {
            get
            {
                if(SelectedNode != null)
                {
                    CodeTypeTreeNode selectedCodeTypeTreeNode;
                    if(SelectedNode is CodeTypeTreeNode) { selectedCodeTypeTreeNode = (CodeTypeTreeNode)SelectedNode; }
                    else
                    {
                        TreeNode codeValueNode = SelectedNode.Parent;
                        while(!(codeValueNode is CodeTypeTreeNode)) { codeValueNode = codeValueNode.Parent; }
                        selectedCodeTypeTreeNode = (CodeTypeTreeNode)codeValueNode;
                    }
                    return selectedCodeTypeTreeNode.CodeType.Name;
                }
                return null;
            }
        }

        /// <summary>
        /// Renames the type that owns the selection, even when a value node is selected.
        /// </summary>
        public void Rename()
        {
            string codeTypeName = SelectedCodeTypeName;
            if(codeTypeName == null) { return; }

            RenameDialog dialog = new RenameDialog("Choose a new name for this code type", codeTypeName);
            DialogResult result = dialog.ShowDialog(this);
            if(result == DialogResult.OK)
            {
                if(editor.Project.Model.CodeTypes.Contains(dialog.Rename))
                {
                    MessageBox.Show(string.Format("A code type with the name '{0}' already exists", dialog.Rename), "Rename Code Type", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                RenameCodeTypeInModelCommand command = new RenameCodeTypeInModelCommand(editor.Project.Model, codeTypeName, dialog.Rename);
                editor.Execute(command);
            }
        }

        public void Remove()
        {
            string codeTypeName = SelectedCodeTypeName;
            if(codeTypeName == null) { return; }

            // Removing a type also removes all its values; a None node is left alone.
            if(SelectedNode is CodeTypeTreeNode)
            {
                CodeTypeTreeNode selectedCodeTypeTreeNode = (CodeTypeTreeNode)SelectedNode;
                RemoveCodeType(selectedCodeTypeTreeNode.CodeType);
            }
            else
            {
                CodeValueTreeNode selectedCodeValueTreeNode = (CodeValueTreeNode)SelectedNode;
                ICodeValue codeValue = selectedCodeValueTreeNode.CodeValue;
                if(codeValue != codeValue.CodeType.None)
                {
                    RemoveCodeValue(codeValue);
                }
            }
        }

        /// <summary>
        /// Groups the whole removal into one transaction, so a single undo restores all of it.
        /// Values and their activity links go first, then the type.
        /// </summary>
        private void RemoveCodeType(ICodeType codeType)
        {
            removingCodeType = true;
            editor.Begin();
            editor.Transaction.Description = string.Format("Removed code type '{0}'", codeType.Name);

            // The values are copied into a list before the removal commands run, so the loop does
            // not iterate codeType.Values while the commands change it.
            List<ICodeValue> codeValues = new List<ICodeValue>();
            foreach(ICodeValue codeValue in codeType.Values) { codeValues.Add(codeValue); }
            foreach(ICodeValue codeValue in codeValues)
            {
                RemoveCodeValue(codeValue);
            }

            RemoveCodeTypeFromModelCommand command = new RemoveCodeTypeFromModelCommand(editor.Project.Model, codeType.Name);
            editor.Execute(command);
            editor.Commit();
            removingCodeType = false;
        }

        /// <summary>
        /// Removes the value and everything in AllValues together with their activity links. It
        /// opens and commits its own transaction unless RemoveCodeType already has one open.
        /// </summary>
        private void RemoveCodeValue(ICodeValue parentCodeValue)
        {
            removingCodeValue = true;
            if(!removingCodeType)
            {
                editor.Begin();
                editor.Transaction.Description = string.Format("Removed code value '{0}'", parentCodeValue.Path());
            }

            ICodeType codeType = parentCodeValue.CodeType;

            IList<ICodeValue> codeValues = parentCodeValue.AllValues;
            foreach(ICodeValue codeValue in codeValues)
            {
                // The activities are copied first, because each command changes
                // codeValue.Activities.
                List<IActivity> activities = new List<IActivity>(codeValue.Activities);
                foreach(IActivity activity in activities)
                {
                    // Commands name the type and the value path rather than holding the objects.
                    RemoveActivityFromCodeValueCommand command1 = new RemoveActivityFromCodeValueCommand(editor.Project.Model, activity, codeType.Name, codeValue.Path());
                    editor.Execute(command1);
                }

                RemoveValueFromCodeTypeCommand command2 = new RemoveValueFromCodeTypeCommand(editor.Project.Model, codeType.Name, codeValue.Path());
                editor.Execute(command2);
            }

            // Commits only the transaction it opened itself; RemoveCodeType commits its own.
            if(!removingCodeType) { editor.Commit(); }
            removingCodeValue = false;
        }

        /// <summary>
        /// Needs a value node (None counts), and unlinks only activities that are currently linked
        /// to it. It then resends the selection so dependent views refresh.
        /// </summary>
        public void RemoveActivities(IList<IActivity> activities)
        {
            if(!(SelectedNode is CodeValueTreeNode)) { return; }
            CodeValueTreeNode selectedValue = (CodeValueTreeNode)SelectedNode;
            ICodeValue codeValue = selectedValue.CodeValue;
            string codeTypeName = SelectedCodeTypeName;

            editor.Begin();
            editor.Transaction.Description = string.Format("Disassociated activities with value '{0}' of code '{1}'", codeValue.Path(), codeTypeName);

            foreach(IActivity activity in activities)
            {
                if(codeValue.Activities.Contains(activity))
                {
                    RemoveActivityFromCodeValueCommand command = new RemoveActivityFromCodeValueCommand(editor.Project.Model, activity, codeTypeName, codeValue.Path());
                    editor.Execute(command);
                }
            }

            editor.Commit();

            if(navigator != null) { navigator.Execute(new SelectCodeValueCommand(this, codeValue)); }
        }        

        /// <summary>
        /// Links every given activity to the value in one transaction, then selects that value
        /// through the navigator.
        /// </summary>
        public void AddActivities(IList<IActivity> activities, ICodeValue codeValue)
        {
            string codeTypeName = codeValue.CodeType.Name;
            string value = codeValue.Path();

            editor.Begin();
            editor.Transaction.Description = string.Format("Associated activities with value '{0}' of code '{1}'", value, codeTypeName);

            foreach(IActivity activity in activities)
            {
                AddActivityToCodeValueCommand command = new AddActivityToCodeValueCommand(editor.Project.Model, activity, codeTypeName, value);
                editor.Execute(command);
            }
            editor.Commit();

            if(navigator != null) { navigator.Execute(new SelectCodeValueCommand(this, codeValue)); }
        }

        /// <summary>
        /// The dialog returns WBS nodes, and each one is expanded into all its descendant
        /// activities before they are linked.
        /// </summary>
        public void AddActivities()
        {
            if(!(SelectedNode is CodeValueTreeNode)) { return; }
            CodeValueTreeNode selectedValue = SelectedNode as CodeValueTreeNode;

            MultiSelectDialog dialog = new MultiSelectDialog(editor);
            DialogResult result = dialog.ShowDialog(this);
            if(result == DialogResult.OK)
            {
                ICodeValue codeValue = selectedValue.CodeValue;

                List<IActivity> activities = new List<IActivity>();
                foreach(IWbsNode node in dialog.SelectedItems)
                {
                    activities.AddRange(node.DescendantActivities());
                }

                AddActivities(activities, codeValue);
            }
        }

        /// <summary>
        /// A value node sends its value. A type node sends null rather than None, even though
        /// SelectedCodeValue reports None for it.
        /// </summary>
        private void CodeTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if(suspendSelectCommand || navigator == null) { return; }
            
            if(e.Node is CodeValueTreeNode)
            {
                CodeValueTreeNode node = (CodeValueTreeNode)e.Node;
                navigator.Execute(new SelectCodeValueCommand(this, node.CodeValue));
            }
            if(e.Node is CodeTypeTreeNode)
            {
                navigator.Execute(new SelectCodeValueCommand(this, null));
            }
        }

        /// <summary>
        /// Disposes the image list through the components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ImageList lives in components, so Dispose releases it; ImageIndex 0 is the image
        /// used for any node without an image key of its own.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            imlCode = new ImageList(components);
            SuspendLayout();

            imlCode.ColorDepth = ColorDepth.Depth32Bit;
            imlCode.ImageSize = new Size(16, 16);
            imlCode.TransparentColor = Color.Transparent;

            HideSelection = false;
            ImageIndex = 0;
            ImageList = imlCode;
            SelectedImageIndex = 0;
            AfterSelect += CodeTreeView_AfterSelect;

            ResumeLayout(false);
        }
    }
}
