// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Activities
{
    public class ActivitiesView : ListView
    {
        public bool ReadOnly { get; set; }
        public IActivity TopActivity { get; set; }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator) { throw new NotImplementedException(); }
    }
}
