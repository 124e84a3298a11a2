/*
 * Property-change command for a block that writes its own XML record after the base constructor
 * has run. The record names the block's id, its classification and the id of its first activity,
 * along with the property name and the new value.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    using System.Text;
    using System.Xml;

    public class ModifyBlockPropertyCommand : ModifyPropertyCommand
    {
        public ModifyBlockPropertyCommand(IBlock block, string property, object value)
            : base(block, property, value)
        {
            StringBuilder stringBuilder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(stringBuilder))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("id", block.Id);
                writer.WriteAttributeString("classification", block.Classification.ToString());
                writer.WriteAttributeString("activityId", block.Activities[0].Id);
                writer.WriteAttributeString("property", this.name);
                writer.WriteAttributeString("value", value.ToString());
                writer.WriteEndElement();
            }

            xml = stringBuilder.ToString();
        }

        public IBlock Block
        {
            // Returns the target object held by the base class, cast back to IBlock.
            get { return (IBlock)obj; }
        }
    }
}
