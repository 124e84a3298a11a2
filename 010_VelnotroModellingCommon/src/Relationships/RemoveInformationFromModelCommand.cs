/*
 * Removes an information flow from a model as an undoable command and remembers where it was so
 * Undo can put it back in place. The index comes from model.Information.IndexOf when the command
 * is constructed. Execute and Redo remove the same object, and Undo inserts it at that index.
 */
using System;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Relationships
{
    public class RemoveInformationFromModelCommand : Command
    {
        private readonly Model model;
        private readonly InformationFlow information;
        private readonly int position;

        public RemoveInformationFromModelCommand(IModel model, IInformationFlow information)
        {
            this.model = (Model)model;
            this.information = (InformationFlow)information;
            this.position = model.Information.IndexOf(information);
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("informationId", information.Id);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IModel Model
        {
            get { return model; }
        }

        public IInformationFlow Information
        {
            get { return information; }
        }

        public override string ToString()
        {
            return string.Format("Remove Information '{0}'", information);
        }

        public override void Execute()
        {
            model.Information.Remove(information);
        }

        public override void Undo()
        {
            // The same object is reinserted, so its Id, name, documents and consumers are those it
            // had when removed. In InformationFlows an index now past the end is clamped to an
            // append.
            model.Information.Insert(position, information);
        }

        public override void Redo()
        {
            model.Information.Remove(information);
        }
    }
}
