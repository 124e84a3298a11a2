// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Windows.Forms.Wbs
{
    public class MultiSelectDialog : BuilderDialog
    {
        public MultiSelectDialog(IProjectEditor editor)
        {
            throw new NotImplementedException();
        }

        public bool MultiSelect { get; set; }

        public IList<IWbsNode> SelectedItems
        {
            get { throw new NotImplementedException(); }
        }
    }
}
