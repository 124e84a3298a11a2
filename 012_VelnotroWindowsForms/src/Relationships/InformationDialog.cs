// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Windows.Forms.Relationships
{
    public class InformationDialog : BuilderDialog
    {
        public InformationDialog(IProjectEditor editor, IInformationFlow information)
        {
            throw new NotImplementedException();
        }
    }
}
