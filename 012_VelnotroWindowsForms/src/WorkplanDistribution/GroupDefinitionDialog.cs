// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Workplan.Distribution;

namespace Velnotro.Windows.Forms.WorkplanDistribution
{
    public class GroupDefinitionDialog : ManagerDialog
    {
        public GroupDefinitionDialog(IProject project, GroupDefinition definition, WorkplanDistributionConfig config)
        {
            throw new NotImplementedException();
        }
    }
}
