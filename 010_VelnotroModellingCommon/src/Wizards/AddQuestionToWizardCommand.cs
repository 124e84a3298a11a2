/*
 * Adds a text question to a wizard as an undoable command, either appended or placed before the
 * question with a given id. All inputs are readonly and fixed at construction, and the XML
 * description is built from them once. Execute creates the Question and records where it went.
 * Undo removes that same instance, and Redo puts it back at the recorded position. Execute must
 * run before Undo or Redo, because the question and its position are only set there.
 */
namespace Velnotro.Modelling.Common.Wizards
{
    using System;
    using System.Text;
    using System.Xml;
    
    /// <summary>
    /// The command to add a question to a wizard.
    /// <example>
    /// This sample shows the Xml format of an add question to a wizard command.
    /// <code>
    /// <![CDATA[
    /// <?xml version="1.0" encoding="utf-16"?>
    /// <AddQuestionToWizardCommand id="271c9211-4fdc-4662-8a1e-9f2bd40ae40f" beforeId="entry question" 
    /// heading="Retrospect" subHeading="Retrospect" text="Ok, but how can we have lots of these in stock instantly?  We need to push it, but don't want to hold stock.  Are you guys ready?" />
    /// ]]>
    /// </code>
    /// </example>
    /// </summary>
    public class AddQuestionToWizardCommand : Command, IQuestionCommand, IWizardCommand
    {
        /// <summary>
        /// The workflow.
        /// </summary>
        private readonly Wizard wizard;

        /// <summary>
        /// The question.
        /// </summary>
        private Question question;

        /// <summary>
        /// The heading.
        /// </summary>
        private readonly string heading;

        /// <summary>
        /// The sub heading.
        /// </summary>
        private readonly string subHeading;

        /// <summary>
        /// The text.
        /// </summary>
        private readonly string text;

        /// <summary>
        /// The before id.
        /// </summary>        
        private readonly string beforeId;

        /// <summary>
        /// The question id.
        /// </summary>
        private readonly string id;

        /// <summary>
        /// The before index.
        /// </summary>
        private int beforeIndex;

        /// <summary>
        /// Initialises a new instance of the <see cref="AddQuestionToWizardCommand"/> class. Sets the BeforeId to ''.
        /// </summary>
        /// <param name="wizard">The workflow.</param>
        /// <param name="heading">The heading.</param>
        /// <param name="subHeading">The sub heading.</param>
        /// <param name="text">The text.</param>
        public AddQuestionToWizardCommand(Wizard wizard, string heading, string subHeading, string text)
            : this(wizard, heading, subHeading, text, string.Empty, wizard.NextId())
        {                    
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="AddQuestionToWizardCommand"/> class.
        /// </summary>
        /// <param name="wizard">The workflow.</param>
        /// <param name="heading">The heading.</param>
        /// <param name="subHeading">The sub heading.</param>
        /// <param name="text">The text.</param>
        /// <param name="beforeId">The before id.</param>
        public AddQuestionToWizardCommand(Wizard wizard, string heading, string subHeading, string text, string beforeId)
            : this(wizard, heading, subHeading, text, beforeId, wizard.NextId())
        {
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="AddQuestionToWizardCommand"/> class.
        /// </summary>
        /// <param name="wizard">The workflow.</param>
        /// <param name="heading">The heading.</param>
        /// <param name="subHeading">The sub heading.</param>
        /// <param name="text">The text.</param>
        /// <param name="beforeId">The before id.</param>
        /// <param name="id">The id.</param>
        public AddQuestionToWizardCommand(Wizard wizard, string heading, string subHeading, string text, string beforeId, string id)
        {
            // The shorter overloads get the id from wizard.NextId() during construction, not on
            // Execute, so the same id is reused by every redo.
            this.wizard = wizard;
            this.heading = heading;
            this.subHeading = subHeading;
            this.text = text;
            this.beforeId = beforeId;
            this.id = id;
            // The fields are readonly, so the XML built here stays in step with the command for
            // its whole life.
            this.xml = this.BuildXml();
        }

        #region IWorkflowCommand members

        /// <summary>
        /// The workflow.
        /// </summary>
        public Wizard Wizard
        {
            get { return this.wizard; }
        }

        #endregion

        #region IQuestionCommand Members

        /// <summary>
        /// The question.
        /// </summary>
        public Question Question
        {
            get { return this.question; }
        }

        #endregion

        /// <summary>
        /// Gets Heading.
        /// </summary>
        public string Heading
        {
            get { return this.heading; }
        }

        /// <summary>
        /// Gets SubHeading.
        /// </summary>
        public string SubHeading
        {
            get { return this.subHeading; }
        }

        /// <summary>
        /// Gets Text.
        /// </summary>
        public string Text
        {
            get { return this.text; }
        }

        /// <summary>
        /// Gets BeforeId.
        /// </summary>
        public string BeforeId
        {
            get { return this.beforeId; }
        }

        /// <summary>
        /// Gets Id.
        /// </summary>
        public string Id
        {
            get { return this.id; }
        }

        /// <summary>
        /// The to string method.
        /// </summary>
        /// <returns>
        /// The string to display.
        /// </returns>
        public override string ToString()
        {
            // Only the first 10 characters of the text are shown; Math.Min keeps Substring in
            // range for shorter text.
            return string.Format(
                "Add Question id:{0} before:{1}, '{2}' with Heading '{3}' and Sub-Heading '{4}'", 
                this.id, 
                this.beforeId,
                this.text.Substring(0, Math.Min(this.text.Length, 10)),
                this.heading,
                this.subHeading);
        }

        /// <summary>
        /// Executes adding the question to the root map.
        /// </summary>
        public override void Execute()
        {
            // Each Execute builds a new Question of type Text carrying one empty Response.
            this.question = new Question(this.id, QuestionType.Text, this.text);
            this.question.Heading = heading;
            this.question.SubHeading = subHeading;
            this.question.Responses.Add(new Response());
            // A null or empty beforeId appends the question; -1 records that choice for Redo.
            if (string.IsNullOrEmpty(this.beforeId))
            {
                this.wizard.Questions.Add(this.question);
                this.beforeIndex = -1;
            }
            else
            {
                // The target is looked up when Execute runs. Inserting at its index puts the new
                // question directly before it. Example: the list holds q1, q2, q3 and beforeId is
                // q2, so the index is 1 and the new question lands between q1 and q2.
                this.beforeIndex = this.wizard.FindIndexOfQuestionWithId(this.beforeId);
                this.wizard.Questions.Insert(this.beforeIndex, this.question);    
            }                  
        }

        /// <summary>
        /// Un-does the command.
        /// </summary>
        public override void Undo()
        {
            // Removes the very instance created by Execute.
            this.wizard.Questions.Remove(this.question);
        }

        /// <summary>
        /// Re-does the command.
        /// </summary>
        public override void Redo()
        {
            // The stored index is reused without looking up beforeId again. This places the
            // question correctly only when the list is back in the state it had at Execute, which
            // undo and redo in stack order ensure.
            if (this.beforeIndex == -1)
            {
                this.wizard.Questions.Add(this.question);    
            }
            else
            {
                this.wizard.Questions.Insert(this.beforeIndex, this.question);
            }
        }

        /// <summary>
        /// Builds the Xml that describes this command.
        /// </summary>
        /// <returns>The Xml.</returns>
        private string BuildXml()
        {
            // The element name is the runtime type name, and the attributes written here are the
            // ones shown in the class example.
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = Command.CreateWriter(builder))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("id", this.id);
                writer.WriteAttributeString("beforeId", this.beforeId);
                writer.WriteAttributeString("heading", this.heading);
                writer.WriteAttributeString("subHeading", this.subHeading);
                writer.WriteAttributeString("text", this.text);
                writer.WriteEndElement();
            }

            return builder.ToString();
        }
    }
}
