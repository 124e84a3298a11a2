// SCAFFOLD
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using C1.Win.C1Ribbon;

namespace Velnotro.Windows.Forms.Settings
{
    public class ApplicationSettings
    {
        public ApplicationSettings(Form form, IList<RibbonButton> mruButtons)
        {
            throw new NotImplementedException();
        }

        public bool FixActivityHeader
        {
            get { throw new NotImplementedException(); }
        }

        public void Load() { throw new NotImplementedException(); }
        public void Save() { throw new NotImplementedException(); }
        public void AddMruFile(string fileName) { throw new NotImplementedException(); }
        public void RemoveMruFile(string fileName) { throw new NotImplementedException(); }
    }
}
