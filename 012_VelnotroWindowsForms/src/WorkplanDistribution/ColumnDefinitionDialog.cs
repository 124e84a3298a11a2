// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Workplan.Distribution;

namespace Velnotro.Windows.Forms.WorkplanDistribution
{
    public class ColumnDefinitionDialog : ManagerDialog
    {
        public ColumnDefinitionDialog(IProject project, ColumnDefinition definition)
        {
            throw new NotImplementedException();
        }
    }
}
