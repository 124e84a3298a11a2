/*
 * Undoable command that adds a block of activities to the model sequence, with an id,
 * classification, name and duration. The constructor writes the XML record: the block's fields
 * plus one ActivityReference child holding each activity's id, in list order. Execute builds the
 * Block, sets its name and duration, and adds it. Undo removes it and Redo adds the same instance
 * back, so the Block property keeps pointing at the object in the sequence.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;

    using Velnotro.Modelling.Common.Activities;

    public class AddBlockToModelSequenceCommand : Command
    {
        private readonly string id;
        private readonly string name;
        private readonly ClassificationType classification;
        private readonly int duration;
        private readonly ModelSequence modelSequence;
        /// <summary>
        /// Holds the caller's list itself. The XML is written once in the constructor, so later
        /// changes to the list reach Execute but not the XML.
        /// </summary>
        private readonly IList<IActivity> activities;
        private Block block;

        public AddBlockToModelSequenceCommand(IModelSequence modelSequence, string id, ClassificationType classification, string name, int duration, IList<IActivity> activities)
        {
            // Throws InvalidCastException when the sequence passed in is not a ModelSequence.
            this.modelSequence = (ModelSequence)modelSequence;
            this.activities = activities;
            this.name = name;
            this.id = id;
            this.classification = classification;
            this.duration = duration;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder stringBuilder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(stringBuilder))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("id", this.id);
                writer.WriteAttributeString("classification", this.classification.ToString());
                writer.WriteAttributeString("name", this.name);
                writer.WriteAttributeString("duration", this.duration.ToString());
                foreach (IActivity activity in activities)
                {
                    writer.WriteStartElement("ActivityReference");
                    writer.WriteAttributeString("id", activity.Id);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            return stringBuilder.ToString();
        }

        public IModelSequence ModelSequence
        {
            get { return modelSequence; }
        }

        public ClassificationType Classification
        {
            get { return classification; }
        }

        public string Id
        {
            get { return this.id; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public int Duration
        {
            get { return this.duration; }
        }

        public IBlock Block
        {
            // Null until Execute runs.
            get { return this.block; }
        }

        public override string ToString()
        {
            return string.Format("Add block to sequence named '{0}' with duration '{1}'", this.name, this.duration);
        }

        public override void Execute()
        {
            // Each Execute call creates a fresh Block, while Redo reuses the one stored here.
            this.block = new Block(id, classification, activities);
            this.block.Name = this.name;
            this.block.Duration = this.duration;

            modelSequence.Blocks.Add(this.block);
        }

        public override void Undo()
        {
            this.modelSequence.Blocks.Remove(this.block);
        }

        public override void Redo()
        {
            this.modelSequence.Blocks.Add(this.block);
        }
    }
}
