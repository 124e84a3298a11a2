// SCAFFOLD
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Velnotro.Windows.Forms.Wizards
{
    public class WizardConfigDialog : BuilderDialog
    {
        public WizardConfigDialog(List<string> files)
        {
            throw new NotImplementedException();
        }

        public string WizardFilePath
        {
            get { throw new NotImplementedException(); }
        }
    }
}
