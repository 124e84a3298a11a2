using System;
using System.Xml;
using System.Text;
using System.Xml.XPath;

namespace Velnotro.Modelling.Common.Projects
{
    /// <summary>
    /// A command to modify the property of an IProject
    /// </summary>
    public class ModifyProjectPropertyCommand : ModifyPropertyCommand
    {
        /// <summary>
        /// Implementation constructor
        /// </summary>
        /// <param name="project">The IProject to modify the property of</param>
        /// <param name="property">The name of the property to modify</param>
        /// <param name="value">The value to modify the property to</param>
        public ModifyProjectPropertyCommand(IProject project, string property, object value) 
            : base(project, property, value) 
        {
            this.xml = BuildXml();
        }

        /// <summary>
        /// Creates the serialized xml representation of this command
        /// </summary>
        /// <returns>A serialized XML string</returns>
        private string BuildXml()
        {
            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("property", name);
                if (value is DateTime)
                {
                    DateTime dateTime = (DateTime)value;
                    writer.WriteAttributeString("value", ProjectWriter.FormatDate(dateTime));
                }
                else
                {
                    writer.WriteAttributeString("value", value.ToString());
                }
                writer.WriteEndElement();
            }
            return sw.ToString();
        }

        /// <summary>
        /// A reference to the modified IProject
        /// </summary>
        public IProject Project
        {
            get { return (IProject)obj; }
        }

    }
}
