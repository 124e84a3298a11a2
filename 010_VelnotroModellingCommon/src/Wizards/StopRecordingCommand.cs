/*
 * Marks the end of recording actions for one response to a question. It is the counterpart of
 * StartRecordingCommand but carries no checkpoint. The constructor serialises only the question id
 * and response answer. Execute, Undo and Redo leave the wizard unchanged, so the command serves
 * only as a marker with its captured wizard, question and response.
 */
using System;
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Wizards
{
    public class StopRecordingCommand : Command, IWizardCommand, IQuestionCommand, IResponseCommand
    {
        public StopRecordingCommand(Wizard wizard, Question question,  Response response)
        {
            this.Wizard = wizard;
            this.Question = question;
            this.Response = response;
            xml = BuildXml();
        }

        private String BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("questionId", this.Question.Id);
                writer.WriteAttributeString("responseAnswer", this.Response.Answer);
                writer.WriteEndElement();
            }
            return sb.ToString();
        }



        public Wizard Wizard { get; private set; }
        public Question Question { get; private set; }
        public Response Response { get; private set; }

        public override string ToString()
        {
            // Response and Question appear through their own ToString implementations.
            return string.Format("Stopped Recording Actions for Response '{0}' to Question '{1}'", this.Response, this.Question);
        }

        public override void Execute()
        {
        }

        public override void Undo()
        {
        }

        public override void Redo()
        {
        }
    }
}
