using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Windows.Forms.Wbs
{
    /// <summary>
    /// A control that shows the WBS and whose selection the ribbon commands act on.
    /// </summary>
    public interface IWbsControl
    {
        IWbsNode SelectedWbsNode { get; }
    }
}
