using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// Lists the project's constraint types, which also name the reasons for failure; Add, Edit
    /// and Remove change them through the editor and show the list again.
    /// </summary>
    public class ConstraintTypeListView : ListView
    {
        private IProjectEditor editor;
        private NamedTypeCollection<ConstraintType> constraintTypes;

        public ConstraintTypeListView()
        {
            Columns.Add("Name");
            DoubleClick += delegate { Edit(); };
        }

        public void Show(IProjectEditor editor)
        {
            this.editor = editor;
            constraintTypes = editor.Project.ModelManager.ConstraintTypes;
            BeginUpdate();
            Items.Clear();
            foreach (ConstraintType constraintType in constraintTypes)
            {
                ListViewItem item = new ListViewItem(constraintType.Name);
                item.Tag = constraintType;
                Items.Add(item);
            }
            EndUpdate();
        }

        public void Add()
        {
            RenameDialog dialog = new RenameDialog("Add Constraint Type", "New Constraint Type");
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                editor.Execute(new AddNamedTypeToCollectionCommand<ConstraintType>(constraintTypes, dialog.Rename));
                Show(editor);
            }
        }

        public void Edit()
        {
            if (SelectedItems.Count == 0)
            {
                return;
            }
            ConstraintType constraintType = (ConstraintType)SelectedItems[0].Tag;
            RenameDialog dialog = new RenameDialog("Rename Constraint Type", constraintType.Name);
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                editor.Execute(new RenameNamedTypeInCollectionCommand<ConstraintType>(constraintTypes, constraintType.Name, dialog.Rename));
                Show(editor);
            }
        }

        public void Remove()
        {
            List<ConstraintType> selected = new List<ConstraintType>();
            foreach (ListViewItem item in SelectedItems)
            {
                selected.Add((ConstraintType)item.Tag);
            }
            foreach (ConstraintType constraintType in selected)
            {
                editor.Execute(new RemoveNamedTypeFromCollectionCommand<ConstraintType>(constraintTypes, constraintType.Name));
            }
            Show(editor);
        }
    }
}
