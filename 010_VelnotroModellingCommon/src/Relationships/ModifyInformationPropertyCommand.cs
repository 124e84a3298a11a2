/*
 * Changes a property of an information flow as an undoable command, and Name is the only supported
 * property. The old value is captured in the constructor and written back by Undo, while Execute
 * and Redo apply the new one. The XML identifies the flow by Id, which a rename leaves unchanged.
 */
using System;
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common.Relationships
{
    public class ModifyInformationPropertyCommand : Command
    {
        private const string propertyName = "Name";
        private readonly InformationFlow information;
        private readonly string property;
        private readonly string value;
        private readonly string previousValue;

        public ModifyInformationPropertyCommand(IInformationFlow information, string property, string value)
        {
            this.information = (InformationFlow)information;
            this.property = property;
            this.value = value;
            // Reading the old value also validates the property: any name other than "Name" throws
            // ArgumentException here, before the XML is built.
            previousValue = GetInformationProperty(property);
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("informationId", information.Id);
                writer.WriteAttributeString("property", property);
                writer.WriteAttributeString("value", value);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public string Property
        {
            get { return property; }
        }

        public string Value
        {
            get { return value; }
        }

        public IInformationFlow Information
        {
            get { return information; }
        }

        public override string ToString()
        {
            return string.Format("Modified property '{0}' to value '{1}' in information '{2}'", property, value, information);
        }

        public override void Execute()
        {
            SetInformationProperty(property, value);
        }

        public override void Undo()
        {
            SetInformationProperty(property, previousValue);
        }

        public override void Redo()
        {
            SetInformationProperty(property, value);
        }

        private void SetInformationProperty(string property, string value)
        {
            // Unknown property names fall through with no effect; the constructor has already
            // rejected them.
            switch (property)
            {
                case propertyName:
                    // The name is set directly. InformationFlows keys flows by Id, so this needs
                    // no re-keying, unlike a document rename, which goes through Rename.
                    information.Name = value;
                    break;
            }
        }

        private string GetInformationProperty(string property)
        {
            switch (property)
            {
                case propertyName:
                    return information.Name;
            }
            throw new ArgumentException(string.Format("Unknown property '{0}'", property));
        }
    }
}
