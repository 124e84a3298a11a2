/*
 * Marks the start of recording actions for one response to a question. The constructor captures
 * the wizard, question, response and a checkpoint number, and serialises the question id, response
 * answer and checkpoint. Execute, Undo and Redo make no change to the wizard, so running or
 * undoing this command has no effect on it. The command carries the recording context through the
 * serialised form and the properties.
 */
using System;
using System.Text;
using Velnotro.Modelling.Common.Projects;
using System.Xml;
using Velnotro.Modelling.Common.Wbs;
using System.Globalization;

namespace Velnotro.Modelling.Common.Wizards
{
    public class StartRecordingCommand : Command, IWizardCommand, IQuestionCommand, IResponseCommand
    {
        public StartRecordingCommand(Wizard wizard, Question question, Response response, int checkpoint)
        {
            this.Wizard = wizard;
            this.Question = question;
            this.Response = response;
            Checkpoint = checkpoint;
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
                // The checkpoint is written with invariant culture, so its text does not depend on
                // the current culture.
                writer.WriteAttributeString("checkpoint", this.Checkpoint.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            return sb.ToString();
        }



        public Wizard Wizard { get; private set; }
        public Question Question { get; private set; }
        public Response Response { get; private set; }

        /// <summary>
        /// Checkpoint has a public setter, but xml is built in the constructor, so a later change
        /// is not reflected in the serialised form.
        /// </summary>
        public int Checkpoint { get; set; }

        public override string ToString()
        {
            return string.Format("Started Recording Actions for Response '{0}' to Question '{1}'", this.Response, this.Question);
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
