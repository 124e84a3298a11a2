// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Relationships
{
    public class GraphView : UserControl
    {
        public GraphViewSwimLaneMode SwimLaneMode { get; set; }
        public float ZoomFactor { get; set; }
    }
}
