// SCAFFOLD
using System;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Wizards
{
    public class WizardTestView : UserControl
    {
        public void Initialise(IProjectEditor editor, RibbonComboBox testRunComboBox, RibbonToolBar testRunToolBar) { throw new NotImplementedException(); }
        public void Show(IProject project) { throw new NotImplementedException(); }
        public void Add() { throw new NotImplementedException(); }
        public void Play() { throw new NotImplementedException(); }
        public void Stop() { throw new NotImplementedException(); }
        public void Back() { throw new NotImplementedException(); }
        public void Next() { throw new NotImplementedException(); }
        public void Edit() { throw new NotImplementedException(); }
        public void Remove() { throw new NotImplementedException(); }
    }
}
