/*
 * Describes one worksheet column: its name, the task property whose value fills it, and a DataFlow
 * direction. ExcelPublisher checks the direction before writing the column, and
 * WorkplanDistributionConfig.ColumnIndex checks it when locating a column by property.
 */
using System;
using System.Xml.Serialization;

namespace Velnotro.Workplan.Distribution {
    [Serializable]
    public class ColumnDefinition {
        private string name;
        private string property;
        private DataFlow direction;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to rebuild each Column element
        /// of the configuration before it sets the properties.
        /// </summary>
        public ColumnDefinition() {
        }

        public ColumnDefinition(string name, DataFlow direction, string property) {
            this.name = name;
            this.direction = direction;
            this.property = property;
        }


        public string Name {
            get { return name; }
            set { name = value; }
        }

        public string Property {
            get { return property; }
            set { property = value; }
        }

        public DataFlow Direction {
            get { return direction; }
            set { direction = value; }
        }

        public override string ToString() {
            return string.Format("Name = '{0}', Direction = '{1}', Property='{2}'", name, direction, property);
        }

    }

}
