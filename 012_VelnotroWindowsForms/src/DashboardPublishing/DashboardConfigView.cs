// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Dashboard.Publishing;

namespace Velnotro.Windows.Forms.DashboardPublishing
{
    public class DashboardConfigView : UserControl
    {
        public DashboardPublisherConfig Config { get; set; }

        public void Initialise(DashboardPublisherConfig config) { throw new NotImplementedException(); }
    }
}
