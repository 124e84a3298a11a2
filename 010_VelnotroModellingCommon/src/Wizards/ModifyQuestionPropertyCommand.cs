/*
 * Records a change to one named property of a wizard question. The base ModifyPropertyCommand
 * holds the target, name and value. The constructor rejects properties that must not be set this
 * way, then serialises the question id, the property name and the value's text.
 */
using System;
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Wizards
{
    public class ModifyQuestionPropertyCommand : Velnotro.Modelling.Common.ModifyPropertyCommand, IQuestionCommand, IWizardCommand
    {
        public ModifyQuestionPropertyCommand(Wizard wizard, Question question, string property, object value): base(question, property, value)
        {
            Wizard = wizard;
            // Id, Responses, Rules and Lookups are refused with an ArgumentException naming the
            // property. These are changed by other commands, such as AddResponseToQuestionCommand.
            // The base constructor has already run when the check throws.
            switch (property)
            {
                case "Id":
                case "Responses":
                case "Rules":
                case "Lookups":
                    throw new ArgumentException(String.Format("Invalid use of {0} for property {1}", GetType().Name, property), "property");
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("questionId", question.Id);
                writer.WriteAttributeString("property", name);
                // A null value throws NullReferenceException here.
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            xml = sb.ToString();
        }

        public Question Question
        {
            get
            {
                return (Question)obj;
            }
        }

        public Wizard Wizard { get; private set; }
    }
}
