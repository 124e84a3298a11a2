/*
 * Adds an XML action node to a response's action list at a given index, as an undoable command.
 * The constructor resolves the index, then serialises the question id, the response answer, the
 * index and a copy of the action node. Execute and Redo insert at that stored index, and Undo
 * removes the same node object.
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
    public class AddActionToResponseCommand : Command, IWizardCommand, IQuestionCommand, IResponseCommand
    {
        public AddActionToResponseCommand(Wizard wizard, Question question, Response response, XmlNode action, int actionIndex)
        {
            this.Wizard = wizard;
            this.Question = question;
            this.Response = response;
            this.Action = action;
            // -1 means append. For example, a response holding 3 actions gets ActionIndex 3. The
            // resolved number is stored, so the serialised form and Redo both use the concrete
            // position.
            this.ActionIndex = actionIndex == -1 ? response.ActionNodes.Count : actionIndex;
            xml = BuildXml();
        }

        public Wizard Wizard { get; private set; }
        public Question Question { get; private set; }
        public Response Response { get; private set; }
        public XmlNode Action { get; private set; }
        public int ActionIndex { get; private set; }

        private String BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("questionId", this.Question.Id);
                writer.WriteAttributeString("responseAnswer", this.Response.Answer);
                writer.WriteAttributeString("actionIndex", ActionIndex.ToString(CultureInfo.InvariantCulture));
                // WriteNode with defattr true copies the action node and its whole subtree,
                // default attributes included, into the Action wrapper element.
                XmlReader reader = new XmlNodeReader(Action);
                writer.WriteStartElement("Action");
                writer.WriteNode(reader, true);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        public override void Execute()
        {
            Response.ActionNodes.Insert(ActionIndex, Action);
        }

        public override void Undo()
        {
            // Undo removes the node object rather than the entry at ActionIndex, so it still works
            // if other actions have shifted the list.
            Response.ActionNodes.Remove(Action);
        }

        public override void Redo()
        {
            Response.ActionNodes.Insert(ActionIndex, Action);
        }

        public override string ToString()
        {
            return string.Format("Add Action [{0}] to Response [{1}]", Action.Name, Response);
        }
    }
}
