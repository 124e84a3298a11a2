/*
 * Adds a response to the end of a question's response list, as an undoable command. The
 * constructor serialises the question id, the response's answer and its next-question id. Execute
 * and Redo append the same Response instance, and Undo removes it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Wizards
{
    public class AddResponseToQuestionCommand : Command, IWizardCommand, IQuestionCommand, IResponseCommand
    {
        public AddResponseToQuestionCommand(Wizard wizard, Question question, Response response)
        {
            this.Wizard = wizard;
            this.Question = question;
            this.Response = response;
            xml = BuildXml();
        }

        public Question Question { get; private set; }

        public Response Response { get; private set; }

        private String BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("questionId", this.Question.Id);
                writer.WriteAttributeString("responseAnswer", this.Response.Answer);
                // The next question id is recorded alongside the answer so the serialised form
                // carries the response's branching target.
                writer.WriteAttributeString("nextQuestionId", this.Response.NextQuestionId);
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        public override void Execute()
        {
            Question.Responses.Add(Response);
        }

        public override void Undo()
        {
            Question.Responses.Remove(Response);
        }

        public override void Redo()
        {
            // Add appends, so after Undo the response goes back to the end of the list, where
            // Execute first put it.
            Question.Responses.Add(Response);
        }


        public override string ToString()
        {
            return string.Format("Add Response [{0}] to Question [{1}]", Response, Question);
        }

        public Wizard Wizard { get; private set; }
    }
}
