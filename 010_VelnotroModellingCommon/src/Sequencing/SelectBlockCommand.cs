/*
 * Wraps the selection of a block as a command whose XML records the block's id and whose
 * description names the block. Execute, Undo and Redo change no state, so running or undoing it
 * leaves the model as it was.
 */
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class SelectBlockCommand : Command
    {
        private readonly IBlock block;
        
        public SelectBlockCommand(IBlock block)
        {
            this.block = block;
            this.xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xmlWriter = Command.CreateWriter(stringBuilder);
            xmlWriter.WriteStartElement(GetType().Name);
            xmlWriter.WriteAttributeString("block", block.Id);
            xmlWriter.WriteEndElement();
            xmlWriter.Close();
            return stringBuilder.ToString();
        }

        public IBlock Block
        {
            get { return block; }
        }

        public override string ToString()
        {
            return string.Format("Select block '{0}'", block.Name);
        }

        /// <summary>
        /// With no state change here, Undo and Redo have nothing to reverse or repeat.
        /// </summary>
        public override void Execute()
        {

        }

        public override void Undo()
        {
            
        }

        public override void Redo()
        {
            
        }
    }
}
