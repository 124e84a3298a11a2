/*
 * Renames a calendar found by id as an undoable command. The constructor writes the id and the new
 * name to XML. Execute looks the calendar up and saves its current name, and Undo and Redo swap
 * the saved and new names on that captured calendar, so Execute must run before them.
 */
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Calendars
{
    public class RenameCalendarCommand : Command
    {
        private readonly Model model;
        private readonly string id;
        private readonly string name;
        private Calendar calendar;
        private string previousName;

        public RenameCalendarCommand(IModel model, string id, string name)
        {
            this.model = (Model) model;
            this.id = id;
            this.name = name;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("id", id);
                writer.WriteAttributeString("name", name);
                writer.WriteEndElement();
            }

            return sb.ToString();
        }

        public string Name
        {
            get { return name; }
        }

        public string PreviousName
        {
            get { return previousName; }
        }

        public string Id
        {
            get { return id; }
        }

        public Calendar Calendar
        {
            get { return calendar; }
        }

        public override void Execute()
        {
            // The cast requires the concrete Calendar, whose Name has a setter; ICalendar exposes
            // Name read-only.
            calendar = (Calendar) model.Calendars[id];
            previousName = calendar.Name;
            calendar.Name = name;
        }

        public override void Undo()
        {
            calendar.Name = previousName;
        }

        public override void Redo()
        {
            calendar.Name = name;
        }

        public override string ToString()
        {
            // Shows the new name, both before and after Execute.
            return string.Format("Rename Calendar name=\"{0}\"", name);
        }

    }

}
