/*
 * Adds a new calendar to a model as an undoable command. The constructor records the request as an
 * XML element named after the runtime command type, with the id and name as attributes. Execute
 * creates the Calendar and adds it, and Undo and Redo remove and re-add that same instance, so
 * Execute must run before either.
 */
using System;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Calendars
{
    public class AddCalendarToModelCommand : Command
    {
        private readonly Model model;
        private readonly string id;
        private readonly string name;
        private Calendar calendar;

        public AddCalendarToModelCommand(IModel model, string id, string name)
        {
            // The cast requires the concrete Model; any other IModel implementation throws
            // InvalidCastException here.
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

        /// <summary>
        /// A fresh Guid string becomes the id, so the recorded XML carries the generated id.
        /// </summary>
        public AddCalendarToModelCommand(IModel model, string name) : this(model, Guid.NewGuid().ToString(), name)
        {
        }

        public string Name
        {
            get { return name; }
        }

        public ICalendar Calendar
        {
            get { return calendar; }
        }

        /// <summary>
        /// Builds a Calendar with the default Monday to Friday week and no parent; the Calendar
        /// property stays null until this runs.
        /// </summary>
        public override void Execute()
        {
            calendar = new Calendar(id, name);
            model.Calendars.Add(calendar);
        }

        public override void Undo()
        {
            model.Calendars.Remove(calendar);
        }

        public override void Redo()
        {
            // Re-adds the instance created by Execute rather than a new one, so references handed
            // out through Calendar stay valid across undo and redo.
            model.Calendars.Add(calendar);
        }

        public override string ToString()
        {
            return string.Format("Add Calendar name=\"{0}\"", name);
        }
    }
}
