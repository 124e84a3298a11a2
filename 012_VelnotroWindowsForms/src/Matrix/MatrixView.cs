// SCAFFOLD
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Windows.Forms.Matrix
{
    public class MatrixView : UserControl
    {
        public ListView BuddyListView { get; set; }
        public int PanningToolSize { get; set; }
        public bool PanningToolVisible { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowLabels { get; set; }
        public int Zoom { get; set; }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator, IList<IDependency> previewedTears = null) { throw new NotImplementedException(); }
        public void Draw() { throw new NotImplementedException(); }
        public void SelectCell(IActivity successor, IActivity predecessor) { throw new NotImplementedException(); }
    }
}
