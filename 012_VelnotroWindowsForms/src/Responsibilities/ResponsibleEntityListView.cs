/*
 * Lists the model's responsible entities with their discipline, company, role, day rate and
 * calendar. Add and Edit open the responsible entity dialog, which runs the commands; Remove takes
 * the selected entities out of the model in one transaction.
 */
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Windows.Forms.Responsibilities
{
    public class ResponsibleEntityListView : ModelListView<IResponsibleEntity>
    {
        public ResponsibleEntityListView()
        {
            Columns.Add("Responsible Entity", 200);
            Columns.Add("Discipline", 100);
            Columns.Add("Company", 100);
            Columns.Add("Role", 100);
            Columns.Add("Day Rate", 70, HorizontalAlignment.Right);
            Columns.Add("Calendar", 100);
            MultiSelect = false;
            ImageLoader.LoadImages(this, imlImages);
        }

        public void Show(IProjectEditor editor)
        {
            Connect(editor);
            ShowItems(editor.Project.Model.ResponsibleEntities);
        }

        protected override ListViewItem CreateRow(IResponsibleEntity responsibleEntity)
        {
            var row = new ListViewItem(new string[6]) { Tag = responsibleEntity };
            RefreshRow(row);
            return row;
        }

        protected override void RefreshRow(ListViewItem row)
        {
            var responsibleEntity = (IResponsibleEntity)row.Tag;
            row.Text = responsibleEntity.ToString();
            row.SubItems[1].Text = responsibleEntity.Discipline.ToString();
            row.SubItems[2].Text = responsibleEntity.Company.ToString();
            row.SubItems[3].Text = responsibleEntity.Person.ToString();
            row.SubItems[4].Text = responsibleEntity.DayRate.ToString("N2");
            row.SubItems[5].Text = responsibleEntity.Calendar == null ? "[Project Calendar]" : responsibleEntity.Calendar.Name;
        }

        public override void Add()
        {
            new ResponsibleEntityDialog(editor, null).ShowDialog(FindForm());
        }

        public override void Edit()
        {
            if (SelectedItem == null) return;
            new ResponsibleEntityDialog(editor, SelectedItem).ShowDialog(FindForm());
        }

        public override void Remove()
        {
            if (SelectedItem == null) return;

            editor.Begin();
            foreach (IResponsibleEntity responsibleEntity in SelectedItemList)
            {
                editor.Execute(new RemoveResponsibleEntityFromModelCommand(editor.Project.Model, responsibleEntity));
            }
            editor.Commit();
        }
    }
}
