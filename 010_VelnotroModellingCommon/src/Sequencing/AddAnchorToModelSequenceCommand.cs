/*
 * Undoable command that anchors an activity at a sequence position. The constructor builds the XML
 * record with the position and the activity's WBS path. Execute creates the Anchor and adds it to
 * the sequence's anchors, and Undo and Redo remove and re-add that same instance.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    using System.Text;
    using System.Xml;

    using Velnotro.Modelling.Common.Activities;

    public class AddAnchorToModelSequenceCommand : Command
    {
        private IAnchor anchor;
        private readonly ModelSequence modelSequence;
        private readonly int position;
        private readonly IActivity activity;

        public AddAnchorToModelSequenceCommand(IModelSequence modelSequence, int position, IActivity activity)
        {
            this.modelSequence = (ModelSequence)modelSequence;
            this.position = position;
            this.activity = activity;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder stringBuilder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(stringBuilder))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("position", this.position.ToString());
                writer.WriteAttributeString("activity", this.activity.WbsNode.Path);
                writer.WriteEndElement();
            }

            return stringBuilder.ToString();
        }

        public IAnchor Anchor
        {
            // Null until Execute has run; ActivitySequencer.AddAnchor reads it straight after
            // executing.
            get { return anchor; }
        }

        public override string ToString()
        {
            return string.Format("Anchoring activity {0} at position {1}.", this.activity.WbsNode.Path, this.position);
        }

        public override void Execute()
        {
            anchor = new Anchor(activity, position);
            modelSequence.Anchors.Add(anchor);
        }

        public override void Undo()
        {
            modelSequence.Anchors.Remove(anchor);
        }

        public override void Redo()
        {
            // Re-adds the object made by Execute rather than a new one, so references obtained
            // through Anchor stay valid across undo and redo.
            modelSequence.Anchors.Add(anchor);
        }
    }
}
