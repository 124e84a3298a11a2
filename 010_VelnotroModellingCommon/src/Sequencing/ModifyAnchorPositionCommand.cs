/*
 * Moves an anchor to a new position as an undoable command, logging the move as XML that names the
 * activity by its WBS path along with the target position. The old position is read when the
 * command is built, so Undo restores the value seen then, not the one at Execute time.
 */
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class ModifyAnchorPositionCommand : Command
    {
        private readonly Anchor anchor;
        private readonly int newPosition;
        private readonly int oldPosition;

        public ModifyAnchorPositionCommand(IAnchor anchor, int newPosition)
        {
            // The anchor must be the concrete Anchor class, since the command sets Position
            // through it.
            this.anchor = (Anchor)anchor;
            this.newPosition = newPosition;
            this.oldPosition = anchor.Position;
            this.xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            XmlWriter xmlWriter = Command.CreateWriter(sb);
            xmlWriter.WriteStartElement(GetType().Name);
            xmlWriter.WriteAttributeString("activity", anchor.Activity.WbsNode.Path);
            xmlWriter.WriteAttributeString("position", newPosition.ToString());
            xmlWriter.WriteEndElement();
            xmlWriter.Close();
            return sb.ToString();
        }

        public IAnchor Anchor
        {
            get { return anchor; }
        }

        public int NewPosition
        {
            get { return newPosition; }
        }

        public int OldPosition
        {
            get { return oldPosition; }
        }
       

        /// <summary>
        /// Execute and Redo write the same value, so running either one more than once leaves the
        /// same result.
        /// </summary>
        public override void Execute()
        {
            anchor.Position = newPosition;
        }

        public override void Undo()
        {
            anchor.Position = oldPosition;
        }

        public override void Redo()
        {
            anchor.Position = newPosition;
        }

        public override string ToString()
        {
            return string.Format("Modify position of anchored activity '{0}' from {1} to {2}", anchor.Activity, oldPosition, newPosition);
        }
    }
}
