/*
 * Records a change to one named property of a model as a command. It serialises the property name
 * and new value into the command's XML, storing a Calendar by its Id rather than as the object.
 */
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Calendars;

namespace Velnotro.Modelling.Common.Models
{
    public class ModifyModelPropertyCommand : ModifyPropertyCommand
    {
        /// <summary>
        /// value must not be null, because GetType is called on it. Only an exact Calendar is
        /// swapped for its Id, since a subclass gives a different GetType result. The base
        /// constructor has already received the original object, so only the XML holds the Id.
        /// </summary>
        public ModifyModelPropertyCommand(IModel model, string property, object value) : base(model, property, value)
        {
            if (value.GetType() == typeof (Calendar))
            {
                var calendar = (ICalendar) value;
                value = calendar.Id;
            }
            xml = BuildXml(value);
        }

        /// <summary>
        /// Writes a single element named after the runtime class, e.g.
        /// &lt;ModifyModelPropertyCommand property="…" value="…"/&gt;. The property name comes from
        /// the base class's name field, and value.ToString() supplies the text.
        /// </summary>
        private string BuildXml(object value)
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IModel Model
        {
            get { return (IModel)obj; }
        }
    }
}
