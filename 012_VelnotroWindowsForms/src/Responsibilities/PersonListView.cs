using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Windows.Forms.Responsibilities
{
    /// <summary>
    /// Lists the model's people.
    /// </summary>
    public class PersonListView : NamedTypeListView<Person>
    {
        public PersonListView() : base("Role", model => model.People)
        {
        }
    }
}
