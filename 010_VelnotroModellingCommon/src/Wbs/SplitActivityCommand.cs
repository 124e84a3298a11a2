/*
 * Splits an activity node in the WBS into a heading that holds the original activity and a copy of
 * it. The heading takes the activity's name in upper case and sits where the activity was. The
 * copy is made by a WbsNodeCopier and renamed "Copy of <name>". Undo removes the copy and puts the
 * activity back at its recorded position before dropping the heading, and Redo repeats the
 * structural steps with the same heading node and copier.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Wbs
{
    public class SplitActivityCommand : Command
    {
        private readonly Project project;
        private readonly WbsNode activityNode;
        private readonly WbsNode parentNode;
        private readonly Activity activity;
        private readonly int position;
        private WbsNode headingNode;
        private WbsNode copyOfActivityNode;
        private IActivity copyOfActivity;
        private WbsNodeCopier wbsNodeCopier;

        /// <summary>
        /// The node's value must be an Activity. Parent and position are captured now, so Undo and
        /// Redo always use the index the activity had at construction.
        /// </summary>
        public SplitActivityCommand(IProject project, IWbsNode activityNode)
        {
            this.project = (Project) project;
            this.activityNode = (WbsNode) activityNode;
            activity = (Activity) activityNode.Value;
            parentNode = this.activityNode.Parent;
            position = parentNode.Children.IndexOf(this.activityNode);
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activityNode", activityNode.Path);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IWbsNode ParentNode
        {
            get { return parentNode; }
        }

        public int Position
        {
            get { return position; }
        }

        public IActivity CopyOfActivity
        {
            get { return copyOfActivity; }
        }

        public IWbsNode CopyOfActivityNode
        {
            get { return copyOfActivityNode; }
        }

        public IWbsNode HeadingNode
        {
            get { return headingNode; }
        }

        public IWbsNode ActivityNode
        {
            get { return activityNode; }
        }

        public IActivity Activity
        {
            get { return activity; }
        }

        public override string ToString()
        {
            return string.Format("Split Activity '{0}'", activity);
        }

        /// <summary>
        /// For an activity named "Pour slab" at index 2: a "POUR SLAB" heading is inserted at 2,
        /// which pushes the activity to 3. The activity is then moved to index 0 under the heading,
        /// and the copier copies it into the heading. The copy is renamed "Copy of Pour slab".
        /// </summary>
        public override void Execute()
        {
            headingNode = new WbsNode(activity.Name.ToUpper());
            parentNode.Children.Insert(position, headingNode);
            parentNode.MoveChild(activityNode, headingNode, 0);
            var wbsNodeCopierSettings = new WbsNodeCopierSettings(project, headingNode);
            wbsNodeCopierSettings.WbsNodes.Add(activityNode);
            // A new copier is built on each Execute, and Undo and Redo rely on the one made here,
            // so Execute must run before either of them.
            wbsNodeCopier = new WbsNodeCopier(wbsNodeCopierSettings);
            wbsNodeCopier.Copy();
            copyOfActivityNode = (WbsNode) wbsNodeCopier.CopiedWbsNodes[0];
            copyOfActivity = copyOfActivityNode.Value as Activity;
            headingNode.Children.Rename(copyOfActivityNode, string.Format("Copy of {0}", activity.Name));
        }

        /// <summary>
        /// The copy is undone first. The activity is then moved back to position, which shifts the
        /// heading to position + 1, and only then is the heading removed by reference.
        /// </summary>
        public override void Undo()
        {
            wbsNodeCopier.Undo();
            headingNode.MoveChild(activityNode, parentNode, position);
            parentNode.Children.Remove(headingNode);
        }

        /// <summary>
        /// The heading node from Execute is reused, and the activity is moved in before the copier
        /// re-adds the copy, in the same order Execute used.
        /// </summary>
        public override void Redo()
        {
            parentNode.Children.Insert(position, headingNode);
            parentNode.MoveChild(activityNode, headingNode, 0);
            wbsNodeCopier.Redo();
        }
    }
}
