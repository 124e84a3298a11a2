/*
 * Lists one named collection of the model, such as its disciplines, companies or people, by name.
 * Add and Edit ask for a name and add or rename through the editor; Remove removes the selected
 * items by name.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Responsibilities
{
    public class NamedTypeListView<T> : ModelListView<T> where T : NamedType
    {
        private readonly string typeName;
        private readonly Func<IModel, NamedTypeCollection<T>> collectionOf;
        private NamedTypeCollection<T> collection;

        /// <param name="typeName">What one item is called, as in "Add Discipline".</param>
        /// <param name="collectionOf">Gives the model's collection to list.</param>
        public NamedTypeListView(string typeName, Func<IModel, NamedTypeCollection<T>> collectionOf)
        {
            this.typeName = typeName;
            this.collectionOf = collectionOf;
            Columns.Add("Name", 200);
            MultiSelect = false;
            ImageLoader.LoadImages(this, imlImages);
        }

        public void Show(IProjectEditor editor)
        {
            Connect(editor);
            collection = collectionOf(editor.Project.Model);
            ShowItems(collection);
        }

        protected override ListViewItem CreateRow(T item)
        {
            return new ListViewItem(item.Name) { Tag = item };
        }

        protected override void RefreshRow(ListViewItem row)
        {
            row.Text = ((T)row.Tag).Name;
        }

        public override void Add()
        {
            var dialog = new RenameDialog("Add " + typeName, "New " + typeName);
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                editor.Execute(new AddNamedTypeToCollectionCommand<T>(collection, dialog.Rename));
            }
        }

        public override void Edit()
        {
            if (SelectedItem == null) return;
            var dialog = new RenameDialog("Rename " + typeName, SelectedItem.Name);
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                editor.Execute(new RenameNamedTypeInCollectionCommand<T>(collection, SelectedItem.Name, dialog.Rename));
            }
        }

        public override void Remove()
        {
            foreach (T item in SelectedItemList)
            {
                editor.Execute(new RemoveNamedTypeFromCollectionCommand<T>(collection, item.Name));
            }
        }
    }
}
