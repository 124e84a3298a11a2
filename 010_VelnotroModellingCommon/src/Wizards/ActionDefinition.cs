/*
 * Describes one wizard action: its display name, the command type it produces, an XML template,
 * and the properties whose values fill that template's placeholders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Velnotro.Modelling.Common.Wizards
{
    [ExcludeFromCodeCoverage]
    public class ActionDefinition
    {
        public List<ActionProperty> PropertyList { get; set; }
        public String Name { get; set; }
        public String CommandType { get; set; }
        public String Template { get; set; }

        public ActionDefinition()
        {
            PropertyList = new List<ActionProperty>();
        
        }
        public String ToXml()
        {
            string xml = Template;
            foreach (ActionProperty prop in PropertyList)
            {
                // Each "{{Name}}" placeholder is replaced by the value escaped with
                // SecurityElement.Escape, so a value of A&B becomes A&amp;B and a quote can't end
                // the attribute early. Placeholders with no matching property stay in the output.
                xml = xml.Replace("{{" + prop.Name + "}}", System.Security.SecurityElement.Escape(prop.Value));
            }
            return xml;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
