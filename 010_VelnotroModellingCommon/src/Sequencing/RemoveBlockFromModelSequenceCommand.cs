/*
 * Removes one block, chosen by id, from a model sequence as an undoable command recorded as XML
 * with that id. Unlike the anchor command, the block is found when the command is built, so the
 * removal targets that instance even if the list has changed since.
 */
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class RemoveBlockFromModelSequenceCommand : Command
    {
        private readonly string id;
        private readonly ModelSequence modelSequence;
        private readonly IBlock block;
        
        public RemoveBlockFromModelSequenceCommand(IModelSequence modelSequence, string id)
        {
            // Needs the concrete ModelSequence because it removes from the mutable Blocks list.
            this.modelSequence = (ModelSequence)modelSequence;
            this.id = id;

            // The loop does not stop at a match, so if several blocks share the id, the last one
            // wins.
            foreach(IBlock b in modelSequence.Blocks)
            {
                if(b.Id == this.id)
                {
                    this.block = b;
                }
            }
            this.xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xmlWriter = Command.CreateWriter(stringBuilder);
            xmlWriter.WriteStartElement(GetType().Name);
            xmlWriter.WriteAttributeString("id", id); 
            xmlWriter.WriteEndElement();
            xmlWriter.Close();
            return stringBuilder.ToString();
        }

        public IModelSequence ModelSequence
        {
            get { return modelSequence; }
        }

        public string Id
        {
            get { return id; }
        }

        public IBlock Block
        {
            get { return block; }
        }

        public override string ToString()
        {
            return string.Format("Remove block from sequence with name '{0}'", block.Name);
        }

        public override void Execute()
        {
            modelSequence.Blocks.Remove(block);
        }

        public override void Undo()
        {
            // Undo appends the block at the end, so block order can differ from before.
            modelSequence.Blocks.Add(block);
        }

        public override void Redo()
        {
            modelSequence.Blocks.Remove(block);
        }
    }
}
