// SCAFFOLD
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Velnotro.Windows.Forms.Properties
{
    public static class Resources
    {
        public static Bitmap UPload_00
        {
            get { throw new NotImplementedException(); }
        }

        public static Bitmap EditInformation
        {
            get { throw new NotImplementedException(); }
        }
    }
}
