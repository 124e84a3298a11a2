using System.Text;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Common.Services;
using System.Xml;
using Velnotro.Common.Internationalization;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Wizards
{
    public class ModifyRulePropertyCommand : Velnotro.Modelling.Common.Wbs.ModifyPropertyCommand, IWizardCommand, IQuestionCommand, IRuleCommand
    {
        public ModifyRulePropertyCommand(Wizard wizard, Question question, Rule rule, string property, object value)
            : base(rule, property, value)
        {
            this.Wizard = wizard;
            this.Question = question;
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("questionId", question.Id);
                writer.WriteAttributeString("ruleQuestionId", rule.QuestionId);
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            xml = sb.ToString();
        }

        public Rule Rule
        {
            get
            {
                return (Rule)wbsNode;
            }
        }

        public Wizard Wizard { get; private set; }

        public Question Question { get; private set; }
    }
}
