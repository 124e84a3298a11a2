/*
 * Replaces a wizard's About text, as an undoable command. The constructor writes the new text
 * inside a CDATA section of a Value element. Execute saves the current text before overwriting it,
 * Undo puts the saved text back, and Redo reapplies the new text.
 */
using System;
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Wizards
{
    public class ModifyWizardAboutCommand : Command, IWizardCommand
    {
        public String Value { get; set; }
        public String PreviousValue { get; set; }

        public ModifyWizardAboutCommand(Wizard wizard, String value)
        {
            this.Wizard = wizard;
            this.Value = value;
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                {
                    writer.WriteStartElement("Value");
                    // CDATA keeps markup characters and line breaks in the text unescaped in the
                    // serialised command.
                    writer.WriteCData(value);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            xml = sb.ToString();
        }

        public Wizard Wizard { get; private set; }

        public override void Execute()
        {
            // The previous text is captured at Execute time rather than at construction, so Undo
            // restores whatever About held just before the change.
            PreviousValue = Wizard.About;
            Wizard.About = Value;
        }

        public override void Undo()
        {
            Wizard.About = PreviousValue;
        }

        public override void Redo()
        {
            Wizard.About = Value;
        }
    }
}
