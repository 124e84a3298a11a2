/*
 * Records a change to one named property of a rule belonging to a question. The base class holds
 * the rule as its target. The serialised form identifies the rule by its owning question's id and
 * the id of the question the rule refers to.
 */
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Wizards
{
    public class ModifyRulePropertyCommand : Velnotro.Modelling.Common.ModifyPropertyCommand, IWizardCommand, IQuestionCommand, IRuleCommand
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
                // The rule's own QuestionId is what tells it apart within the owning question in
                // the XML.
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
                // Casts the target held by the base class back to the Rule passed in.
                return (Rule)obj;
            }
        }

        public Wizard Wizard { get; private set; }

        public Question Question { get; private set; }
    }
}
