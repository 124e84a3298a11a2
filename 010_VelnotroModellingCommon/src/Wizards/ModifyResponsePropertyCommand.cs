/*
 * Records a change to one named property of a response within a question. The base class holds the
 * response as its target. The serialised form identifies the response by the question id and the
 * response's answer text taken at construction.
 */
using System;
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Wizards
{
    public class ModifyResponsePropertyCommand : Velnotro.Modelling.Common.ModifyPropertyCommand, IWizardCommand, IQuestionCommand, IResponseCommand
    {
        public ModifyResponsePropertyCommand(Wizard wizard, Question question, Response response, string property, object value): base(response, property, value)
        {
            this.Wizard = wizard;
            this.Question = question;
            // The answer is captured before any change, so the XML names the response as it was
            // when the command was built.
            this.ResponseAnswer = response.Answer;
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("questionId", Question.Id);
                writer.WriteAttributeString("responseAnswer", this.ResponseAnswer);
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            xml = sb.ToString();
        }

        public String ResponseAnswer { get; private set; }

        public Wizard Wizard { get; private set; }

        public Question Question { get; private set; }

        public Response Response
        {
            get 
            {
                // The response is looked up again by the captured answer on every read, rather
                // than returned from a stored reference.
                return Question.FindResponse(ResponseAnswer);
            }
        }
    }
}
