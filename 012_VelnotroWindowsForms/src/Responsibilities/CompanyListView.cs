using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Windows.Forms.Responsibilities
{
    /// <summary>
    /// Lists the model's companies.
    /// </summary>
    public class CompanyListView : NamedTypeListView<Company>
    {
        public CompanyListView() : base("Company", model => model.Companies)
        {
        }
    }
}
