/*
 * Undoable removal of one responsible entity from a model's ResponsibleEntities: Execute and Redo
 * remove it, and Undo adds the same instance back. The XML record holds only the entity's Id.
 * Disciplines, companies and people it refers to stay in the model.
 */
using System.Text;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Responsibilities
{
    public class RemoveResponsibleEntityFromModelCommand : Command
    {
        private readonly Model model;
        private readonly ResponsibleEntity responsibleEntity;

        /// <summary>
        /// Both arguments are cast to the concrete Model and ResponsibleEntity; other
        /// implementations throw InvalidCastException here.
        /// </summary>
        public RemoveResponsibleEntityFromModelCommand(IModel model, IResponsibleEntity responsibleEntity)
        {
            this.model = (Model)model;
            this.responsibleEntity = (ResponsibleEntity)responsibleEntity;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var stringBuilder = new StringBuilder();

            using (var xmlWriter = Command.CreateWriter(stringBuilder))
            {
                xmlWriter.WriteStartElement(GetType().Name);
                xmlWriter.WriteAttributeString("id", responsibleEntity.Id);
                xmlWriter.WriteEndElement();
            }

            return stringBuilder.ToString();
        }

        public IModel Model
        {
            get { return model; }
        }

        public IResponsibleEntity ResponsibleEntity
        {
            get { return responsibleEntity; }
        }

        public override string ToString()
        {
            return string.Format("Remove ResponsibleEntity '{0}'", responsibleEntity);
        }

        public override void Execute()
        {
            model.ResponsibleEntities.Remove(responsibleEntity);
        }

        /// <summary>
        /// Adding back goes through ResponsibleEntities.Add, which files the entity again under its
        /// current Id and display name.
        /// </summary>
        public override void Undo()
        {
            model.ResponsibleEntities.Add(responsibleEntity);
        }

        public override void Redo()
        {
            model.ResponsibleEntities.Remove(responsibleEntity);
        }
    }
}
