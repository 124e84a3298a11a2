using System;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to modify the property of an INote
    /// </summary>
    public class ModifyNotePropertyCommand : ModifyPropertyCommand
    {
        /// <summary>
        /// Impplementation constructor
        /// </summary>
        /// <param name="note">The INote to modify the property of</param>
        /// <param name="taskId">The Guid of the connected ITask</param>
        /// <param name="property">The name of the property to modify</param>
        /// <param name="value">The value to modify the INote property to</param>
        public ModifyNotePropertyCommand(INote note, Guid taskId, string property, object value)
            : base(note, property, value)
        {
            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("id", note.Id.ToString());
                writer.WriteAttributeString("taskId", taskId.ToString());
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }
            this.xml = sw.ToString();
        }

        /// <summary>
        /// The INote to modify the INote property of
        /// </summary>
        public INote Note
        {
            get { return (INote)obj; }
        }

    }
}
