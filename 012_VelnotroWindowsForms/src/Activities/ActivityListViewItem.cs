// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Windows.Forms.Activities
{
    public class ActivityListViewItem : ListViewItem
    {
        public IActivity Activity
        {
            get { throw new NotImplementedException(); }
        }
    }
}
