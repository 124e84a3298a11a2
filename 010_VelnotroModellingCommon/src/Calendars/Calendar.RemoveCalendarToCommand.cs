/*
 * Removes a calendar, found by id, from a model as an undoable command. The constructor records an
 * XML element with the id. Execute looks the calendar up and keeps the instance, so Undo puts back
 * the same object with its days, named days and parent unchanged, and Redo removes it again.
 */
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Calendars
{
    public class RemoveCalendarFromModelCommand : Command
    {
        private readonly Model model;
        private readonly string calendarId;
        private Calendar calendar;

        public RemoveCalendarFromModelCommand(IModel model, string calendarId)
        {
            this.model = (Model) model;
            this.calendarId = calendarId;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("id", calendarId);
                writer.WriteEndElement();
            }

            return sb.ToString();
        }

        public string Calendarid
        {
            get { return calendarId; }
        }

        public ICalendar Calendar
        {
            get { return calendar; }
        }

        public override void Execute()
        {
            calendar = (Calendar) model.Calendars[calendarId];
            model.Calendars.Remove(calendar);
        }

        public override void Undo()
        {
            model.Calendars.Add(calendar);
        }

        public override void Redo()
        {
            model.Calendars.Remove(calendar);
        }

        public override string ToString()
        {
            // Before Execute the calendar is looked up in the model; afterwards the captured
            // instance is used, so the name still shows after removal. If neither gives a
            // calendar, the raw id is shown.
            Calendar target = calendar ?? (Calendar) model.Calendars[calendarId];
            return string.Format("Remove Calendar name=\"{0}\"", target != null ? target.Name : calendarId);
        }

    }

}
