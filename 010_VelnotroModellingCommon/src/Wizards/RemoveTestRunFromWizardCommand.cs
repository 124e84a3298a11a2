/*
 * Removes a test run from a wizard, as an undoable command. The constructor records the run's
 * current position, and that position is the only thing serialised. Execute and Redo remove the
 * run object, and Undo reinserts it at the recorded position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using Velnotro.Modelling.Common.Wbs;
using System.Globalization;

namespace Velnotro.Modelling.Common.Wizards
{
    public class RemoveTestRunFromWizardCommand : Command, ITestRunCommand, IWizardCommand
    {

        private readonly int index;

        public RemoveTestRunFromWizardCommand(Wizard wizard, TestRun testRun)
        {
            Wizard = wizard;
            TestRun = testRun;
            // The index is taken at construction and is -1 if the run is not in the wizard.
            index = wizard.TestRuns.IndexOf(testRun);
            this.xml = BuildXml();
        }

        public TestRun TestRun { get; private set; }

        private String BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("index", index.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        public override void Execute()
        {
            Wizard.TestRuns.Remove(TestRun);
        }

        public override void Undo()
        {
            // Reinsertion uses the position from construction, so the run returns to its original
            // slot when the list is otherwise unchanged.
            Wizard.TestRuns.Insert(index, TestRun);
        }

        public override void Redo()
        {
            Wizard.TestRuns.Remove(TestRun);
        }

        public override string ToString()
        {
            return string.Format("Remove TestRun name:{0},  at position {1}", TestRun.Name, index);
        }

        public Wizard Wizard { get; private set; }
    }
}
