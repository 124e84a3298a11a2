/*
 * Describes one grouping rule (name, group type, property name, values and fore and back color
 * indexes) in a form XmlSerializer can read and write. The scalar settings become XML attributes,
 * and the values become repeated child elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Velnotro.Workplan.Distribution
{
    [Serializable]
    public class GroupDefinition
    {
        public static string None = "<None>";

        private string name;
        private GroupType type;
        private string property;
        private string[] values;

        private int foreColorIndex;
        private int backColorIndex;


        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create the object before it sets
        /// the properties from XML.
        /// </summary>
        public GroupDefinition()
        {
        }

        public GroupDefinition(string name, GroupType type, string property, string[] values, int foreColorIndex, int backColorIndex)
        {
            this.name = name;
            this.type = type;
            this.property = property;
            this.values = values;
            this.foreColorIndex = foreColorIndex;
            this.backColorIndex = backColorIndex;
        }

        [XmlAttribute("name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [XmlAttribute("type")]
        public GroupType Type
        {
            get { return type; }
            set { type = value; }
        }

        [XmlAttribute("property")]
        public string Property
        {
            get { return property; }
            set { property = value; }
        }

        [XmlAttribute("foreColorIndex")]
        public int ForeColorIndex
        {
            get { return foreColorIndex; }
            set { foreColorIndex = value; }
        }

        [XmlAttribute("backColorIndex")]
        public int BackColorIndex
        {
            get { return backColorIndex; }
            set { backColorIndex = value; }
        }

        /// <summary>
        /// Written as a Values element that holds one Value element per string.
        /// </summary>
        [XmlArrayItem("Value")]
        public string[] Values
        {
            get { return values; }
            set { values = value; }
        }

        /// <summary>
        /// The values and the color indexes are left out of this text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Name = '{0}', Property='{1}', Type='{2}'", name, property, type);
        }
    }
}
