using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Windows.Forms.Responsibilities
{
    /// <summary>
    /// Lists the model's disciplines.
    /// </summary>
    public class DisciplineListView : NamedTypeListView<Discipline>
    {
        public DisciplineListView() : base("Discipline", model => model.Disciplines)
        {
        }
    }
}
