// SCAFFOLD
using System;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Common
{
    public class AboutDialog : VelnotroDialog
    {
        public static string AssemblyVersion
        {
            get { throw new NotImplementedException(); }
        }
    }
}
