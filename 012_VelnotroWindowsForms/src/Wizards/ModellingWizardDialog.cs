// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Windows.Forms.Wizards
{
    public class ModellingWizardDialog : BuilderDialog
    {
        public ModellingWizardDialog(QuestionNavigator questionNavigator)
        {
            throw new NotImplementedException();
        }
    }
}
