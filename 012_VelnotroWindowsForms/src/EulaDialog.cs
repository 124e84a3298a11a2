// SCAFFOLD
using System;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms
{
    public class EulaDialog : BuilderDialog
    {
        public EulaDialog(string title, string text)
        {
            throw new NotImplementedException();
        }
    }
}
