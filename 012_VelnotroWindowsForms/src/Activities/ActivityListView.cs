// SCAFFOLD
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Activities
{
    public class ActivityListView : ListView
    {
        public ActivityListViewMode Mode { get; set; }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator) { throw new NotImplementedException(); }
        public void Show(IActivity activity) { throw new NotImplementedException(); }
        public void Show(IList<IActivity> activities) { throw new NotImplementedException(); }
        public void Remove() { throw new NotImplementedException(); }
    }
}
