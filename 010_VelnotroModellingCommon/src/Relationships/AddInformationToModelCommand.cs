/*
 * Creates a new information flow in a model as an undoable command. The flow's Id is fixed when
 * the command is built, either passed in or a new GUID string, and is written to the XML with the
 * name. Execute builds an InformationFlow with that Id and appends it to model.Information, Undo
 * removes it, and Redo re-adds the same object.
 */
using System;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Relationships
{
    public class AddInformationToModelCommand : Command
    {
        private readonly string name;
        private readonly string id;
        private readonly Model model;
        private InformationFlow information;

        /// <summary>
        /// The GUID is generated once here, so running Execute again yields a flow with the same Id
        /// rather than a new one each time.
        /// </summary>
        public AddInformationToModelCommand(IModel model, string name)
            : this(model, Guid.NewGuid().ToString(), name)
        {
        }

        public AddInformationToModelCommand(IModel model, string id, string name)
        {
            this.model = (Model)model;
            this.id = id;
            this.name = name;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("id", id);
                writer.WriteAttributeString("name", name);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IModel Model
        {
            get { return model; }
        }

        public string Name
        {
            get { return name; }
        }

        public IInformationFlow Information
        {
            get { return information; }
        }

        public override string ToString()
        {
            return string.Format("Add Information '{0}'", name);
        }

        public override void Execute()
        {
            // A new object is created on every Execute; the Information property stays null until
            // the first Execute.
            information = new InformationFlow(id);
            information.Name = name;
            model.Information.Add(information);
        }

        public override void Undo()
        {
            model.Information.Remove(information);
        }

        public override void Redo()
        {
            model.Information.Add(information);
        }
    }
}
