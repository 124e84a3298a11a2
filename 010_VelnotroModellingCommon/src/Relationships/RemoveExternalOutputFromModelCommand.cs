/*
 * Takes an information flow out of a model's external outputs as an undoable command. Execute and
 * Redo remove it from model.ExternalOutputs and Undo adds it back. No position is recorded, so
 * Undo relies on a plain Add.
 */
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Relationships
{
    public class RemoveExternalOutputFromModelCommand : Command
    {
        private readonly InformationFlow information;
        private readonly Model model;

        public RemoveExternalOutputFromModelCommand(IModel model, IInformationFlow information)
        {
            // The casts require the concrete Model and InformationFlow classes, and a null flow
            // fails in BuildXml when its Id is read.
            this.model = (Model)model;
            this.information = (InformationFlow)information;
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
            return string.Format("Remove External Output '{0}'", information);
        }

        public override void Execute()
        {
            model.ExternalOutputs.Remove(information);
        }

        public override void Undo()
        {
            model.ExternalOutputs.Add(information);
        }

        public override void Redo()
        {
            model.ExternalOutputs.Remove(information);
        }
    }
}
