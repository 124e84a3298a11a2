/*
 * Removes the anchor of one activity from a model sequence as an undoable command, recorded as XML
 * by the activity's WBS path. The anchor is looked up only in Execute, so it is the one present
 * when the command runs, not when it was built. Undo and Redo then reuse that instance.
 */
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class RemoveAnchorFromModelSequenceCommand : Command
    {
        private readonly ModelSequence modelSequence;
        private IAnchor anchor;
        private readonly IActivity activity;
        
        public RemoveAnchorFromModelSequenceCommand(IModelSequence modelSequence, IActivity activity)
        {
            // The cast requires the concrete ModelSequence, whose Anchors list can be changed.
            this.modelSequence = (ModelSequence)modelSequence;
            this.activity = activity;
            this.xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xmlWriter = Command.CreateWriter(stringBuilder);
            xmlWriter.WriteStartElement(GetType().Name);
            xmlWriter.WriteAttributeString("activity", activity.WbsNode.Path);
            xmlWriter.WriteEndElement();
            xmlWriter.Close();
            return stringBuilder.ToString();
        }

        public IAnchor Anchor
        {
            get
            {
                return anchor;
            }
        }

        public IActivity Activity
        {
            get
            {
                return activity;
            }
        }

        public override string ToString()
        {
            return string.Format("Removing anchored for activity {0}.", activity.WbsNode.Path);
        }

        public override void Execute()
        {
            anchor = modelSequence.FindAnchor(activity);
            modelSequence.Anchors.Remove(anchor);
        }

        /// <summary>
        /// List.Add appends, so after Undo the anchor sits at the end of the list, not at its
        /// former index.
        /// </summary>
        public override void Undo()
        {
            modelSequence.Anchors.Add(anchor);
        }

        /// <summary>
        /// Redo does not search again. It removes the instance Execute found.
        /// </summary>
        public override void Redo()
        {
            modelSequence.Anchors.Remove(anchor);
        }
    }
}
