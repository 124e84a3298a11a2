// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    public class ConstraintTypeListView : ListView
    {
        public void Show(IProjectEditor editor) { throw new NotImplementedException(); }
        public void Add() { throw new NotImplementedException(); }
        public void Edit() { throw new NotImplementedException(); }
        public void Remove() { throw new NotImplementedException(); }
    }
}
