/*
 * Creates a new named test run in a wizard, either at a given index or at the end when the index
 * is -1. The constructor records the name and index as XML; -1 is written literally rather than
 * resolved. Execute builds the TestRun, and Undo and Redo then work on that same instance, so
 * Execute must run before either of them.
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
    public class AddTestRunToWizardCommand : Command, ITestRunCommand, IWizardCommand
    {
        private readonly Wizard wizard;
        private readonly string name;
        /// <summary>
        /// -1 means append; any other value is passed to Insert as is.
        /// </summary>
        private int index;

        public AddTestRunToWizardCommand(Wizard wizard, string name, int index)
        {
            this.wizard = wizard;
            this.name = name;
            this.index = index;
            this.xml = BuildXml();
        }

        private String BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("name", name);
                writer.WriteAttributeString("index", index.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        public Wizard Wizard
        {
            get { return wizard; }
        }

        public TestRun TestRun { get; set; }

        public string Name
        {
            get { return name; }
        }

        public int Index
        {
            get { return index; }
        }

        public override string ToString()
        {
            return string.Format("Add TestRun name: {0} at position:{1}", name, index);
        }

        public override void Execute()
        {
            // A fresh TestRun is created on every Execute. The instance is kept in TestRun so Undo
            // and Redo can find it later.
            TestRun = new TestRun(name);
            if (index == -1)
            {
                wizard.TestRuns.Add(TestRun);
            }
            else
            {
                wizard.TestRuns.Insert(index, TestRun);
            }
        }

        public override void Undo()
        {
            // Removes the instance made by Execute, not the entry at index.
            wizard.TestRuns.Remove(TestRun);
        }

        public override void Redo()
        {
            // Redo repeats Execute's placement rule but reuses the existing instance instead of
            // creating a new one.
            if (index == -1)
            {
                wizard.TestRuns.Add(TestRun);
            }
            else
            {
                wizard.TestRuns.Insert(index, TestRun);
            }
        }
    }
}
