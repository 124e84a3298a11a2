/*
 * Property-change command for a responsible entity: the inherited ModifyPropertyCommand holds the
 * target, property name and value, and this class adds an XML record keyed by the entity's Id.
 */
using System.Text;
using Velnotro.Modelling.Common.Calendars;

namespace Velnotro.Modelling.Common.Responsibilities
{
    public class ModifyResponsibleEntityPropertyCommand : ModifyPropertyCommand
    {
        private readonly IResponsibleEntity responsibleEntity;

        public ModifyResponsibleEntityPropertyCommand(IResponsibleEntity responsibleEntity, string property, object value) :
            base(responsibleEntity, property, value)
        {
            this.responsibleEntity = responsibleEntity;

            if (value.GetType() == typeof(Calendar))
            {
                var calendar = (ICalendar)value;
                value = calendar.Id;
            }

            xml = BuildXml();
        }

        /// <summary>
        /// name, value and obj are inherited from the base command; a Calendar value is written as
        /// its Id, and anything else through ToString.
        /// </summary>
        private string BuildXml()
        {
            var stringBuilder = new StringBuilder();

            using (var xmlwriter = Command.CreateWriter(stringBuilder))
            {
                xmlwriter.WriteStartElement(GetType().Name);
                xmlwriter.WriteAttributeString("id", responsibleEntity.Id);
                xmlwriter.WriteAttributeString("property", name);
                xmlwriter.WriteAttributeString("value", value is Calendar ? ((ICalendar)value).Id.ToString() : value.ToString());
                xmlwriter.WriteEndElement();
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Reads the inherited target and casts it back to IResponsibleEntity.
        /// </summary>
        public IResponsibleEntity ResponsibleEntity
        {
            get { return (IResponsibleEntity)obj; }

        }
    }
}
