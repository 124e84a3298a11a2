// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Integration.Common;
using Velnotro.Windows.Helpers.Models;

namespace Velnotro.Windows.Forms.Provider
{
    public class ProjectLinkDialog : BuilderDialog
    {
        public ProjectLinkDialog(FileHelper fileHelper, IProviderProgressHandler progressHandler)
        {
            throw new NotImplementedException();
        }

        public IPlanProvider Provider
        {
            get { throw new NotImplementedException(); }
        }
    }
}
