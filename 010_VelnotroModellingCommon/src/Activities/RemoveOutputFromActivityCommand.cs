/*
 * Removes an information flow from an activity's outputs, with undo support. The constructor casts
 * both arguments to their concrete classes, which RemoveOutput and AddOutput need, and records the
 * activity's WBS path and the flow's id as XML. Execute and Redo remove the output from the same
 * activity, and Undo adds the same flow instance back.
 */
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Activities
{
    /// <summary>
    /// Removes output from the activity passed to the Remove method.
    /// </summary>
    public class RemoveOutputFromActivityCommand : Command
    {
        private readonly Activity activity;
        private readonly InformationFlow information;

        public RemoveOutputFromActivityCommand(IActivity activity, IInformationFlow information)
        {
            // An argument of another IActivity or IInformationFlow implementation throws
            // InvalidCastException here, before any XML is built.
            this.activity = (Activity) activity;
            this.information = (InformationFlow) information;

            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activity", activity.WbsNode.Path);
                writer.WriteAttributeString("informationId", information.Id);
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets the activity being modified by this command.
        /// </summary>
        public IActivity Activity
        {
            get { return activity; }
        }

        /// <summary>
        /// The information flow being removed (if not found, no operation is performed).
        /// </summary>
        public IInformationFlow Information { get { return information; } }

        public override string ToString()
        {
            return string.Format("Remove Output '{0}' from Activity '{1}'", information, activity);
        }

        public override void Execute()
        {
            activity.RemoveOutput(information);
        }

        public override void Undo()
        {
            // Re-adds the same instance that Execute removed.
            activity.AddOutput(information);
        }

        public override void Redo()
        {
            activity.RemoveOutput(information);
        }
    }
}
