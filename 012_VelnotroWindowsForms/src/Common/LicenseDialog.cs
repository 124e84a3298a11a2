// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Common.Srm;

namespace Velnotro.Windows.Forms.Common
{
    public class LicenseDialog : VelnotroDialog
    {
        public LicenseDialog(Feature feature)
        {
            throw new NotImplementedException();
        }

        public bool Shutdown
        {
            get { throw new NotImplementedException(); }
        }
    }
}
