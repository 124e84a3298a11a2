// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Sequencing;

namespace Velnotro.Windows.Forms.Blocks
{
    public class TearAnalysisDialog : BuilderDialog
    {
        public TearAnalysisDialog(IProjectEditor editor, IBlock block)
        {
            throw new NotImplementedException();
        }
    }
}
