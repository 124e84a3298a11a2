// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Relationships
{
    public class InformationListView : ListView
    {
        public InformationListViewMode Mode { get; set; }
        public bool ReadOnly { get; set; }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator) { throw new NotImplementedException(); }
        public void Show(IActivity activity) { throw new NotImplementedException(); }
        public void Show(IInformationFlows informationFlows) { throw new NotImplementedException(); }
        public void Add() { throw new NotImplementedException(); }
        public void Edit() { throw new NotImplementedException(); }
        public void Remove() { throw new NotImplementedException(); }
    }
}
