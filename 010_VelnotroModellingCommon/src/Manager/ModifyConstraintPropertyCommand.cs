using System;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to modify a property of an IConstraint implementation
    /// </summary>
    public class ModifyConstraintPropertyCommand : ModifyPropertyCommand
    {
        /// <summary>
        /// Implementation constructor
        /// </summary>
        /// <param name="constraint">The IConstraint to modify</param>
        /// <param name="taskId">The Guid of the ITask that is connected to the IConstraint</param>
        /// <param name="property">The name of the property</param>
        /// <param name="value">The value to modify to the property to</param>
        public ModifyConstraintPropertyCommand(IConstraint constraint, Guid taskId, string property, object value)
            : base(constraint, property, value)
        {
            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("id", constraint.Id.ToString());
                writer.WriteAttributeString("taskId", taskId.ToString());
                writer.WriteAttributeString("property", this.name);
                writer.WriteAttributeString("value", value != null ? value.ToString() : null);
                writer.WriteEndElement();
            }
            this.xml = sw.ToString();
        }

        /// <summary>
        /// A reference to the IConstraint to modify
        /// </summary>
        public IConstraint Constraint
        {
            get { return (IConstraint)obj; }
        }

    }
}
