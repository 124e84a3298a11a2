/*
 * Adds an information flow to an activity's outputs, with undo support. The constructor casts both
 * arguments to their concrete classes and writes the activity's WBS path and the flow's id to XML
 * at once. Execute and Redo add the output and Undo removes it, all through the same activity
 * object.
 */
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Activities
{
    /// <summary>
    /// Adds output information to an activity
    /// </summary>
    public class AddOutputToActivityCommand : Command
    {
        private readonly Activity activity;
        private readonly InformationFlow information;

        public AddOutputToActivityCommand(IActivity activity, IInformationFlow information)
        {
            // The concrete casts are needed for AddOutput and RemoveOutput; other implementations
            // of the interfaces throw InvalidCastException here.
            this.activity = (Activity) activity;
            this.information = (InformationFlow) information;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                // The element name is the runtime class name, as in the other commands' XML.
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activity", activity.WbsNode.Path);
                writer.WriteAttributeString("informationId", information.Id);
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets the activity being added to.
        /// </summary>
        public IActivity Activity
        {
            get { return activity; }
        }

        /// <summary>
        /// Gets the information as output from the activity.
        /// </summary>
        public IInformationFlow Information
        {
            get { return information; }
        }

        public override string ToString()
        {
            return string.Format("Add Output '{0}' to Activity '{1}'", information, activity);
        }

        public override void Execute()
        {
            // Redo repeats this exact call, so re-adding after Undo uses the same flow instance.
            activity.AddOutput(information);
        }

        public override void Undo()
        {
            activity.RemoveOutput(information);
        }

        public override void Redo()
        {
            activity.AddOutput(information);
        }
    }
}
