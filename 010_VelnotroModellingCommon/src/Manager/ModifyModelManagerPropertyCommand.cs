using System.Xml;
using System.Xml.XPath;
using System.Text;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to modify a property of an IModelManager
    /// </summary>
    public class ModifyModelManagerPropertyCommand : ModifyPropertyCommand
    {
        /// <summary>
        /// Implementation constructor
        /// </summary>
        /// <param name="modelManager">A reference to the IModelManager to modify</param>
        /// <param name="property">The name of the property to modify</param>
        /// <param name="value">The value to modify the property to</param>
        public ModifyModelManagerPropertyCommand(IModelManager modelManager, string property, object value)
            : base(modelManager, property, value)
        {
            if (value is WorkPlan)
            {
                IWorkPlan workPlan = (IWorkPlan)value;
                value = workPlan.Id;
            }

            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("property", name);
                writer.WriteAttributeString("value", System.Convert.ToString(value));
                writer.WriteEndElement();
            }
            this.xml = sw.ToString();
        }

        /// <summary>
        /// A reference to the IModelManager to modify
        /// </summary>
        public IModelManager ModelManager
        {
            get { return (IModelManager)obj; }
        }

    }
}
