/*
 * Adds a new activity as the last child of a WBS heading and appends it to the project's model
 * sequence. The constructor records the target as XML attributes: parent path, name, duration and
 * id. Execute creates the node and activity and caches the children list and model sequence. Undo
 * and Redo then act on those cached objects, so Execute must run before either of them.
 */
using System;
using System.Text;
using System.Xml;
using Velnotro.Common.Srm;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Sequencing;

namespace Velnotro.Modelling.Common.Wbs
{
	public class AddActivityToWbsCommand : Command
	{
		private readonly Project project;
		private readonly WbsNode parent;
		private WbsNodes children;

		private readonly string activityName;
		private WbsNode activityNode;
		private Activity activity;

		private ModelSequence modelSequence;
		private readonly string id;
		private readonly int duration;

		/// <summary>
		/// Uses Activity.DefaultDuration and a fresh GUID string as the activity id.
		/// </summary>
		public AddActivityToWbsCommand(IProject project, IWbsNode parent, string activityName) : this (project, parent, activityName, Activity.DefaultDuration, Guid.NewGuid().ToString())
		{
		}

		public AddActivityToWbsCommand(IProject project, IWbsNode parent, string activityName, int duration) : this(project, parent, activityName, duration, Guid.NewGuid().ToString())
		{
		}

		/// <summary>
		/// The casts to Project and WbsNode throw InvalidCastException for any other implementation
		/// of these interfaces.
		/// </summary>
		public AddActivityToWbsCommand(IProject project, IWbsNode parent, string activityName, int duration, string id)
		{
			this.project = (Project) project;
			this.parent = (WbsNode) parent;
			this.activityName = activityName;
			this.duration = duration;
			this.id = id;

			xml = BuildXml();
		}

		private string BuildXml()
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = CreateWriter(sb))
			{
				writer.WriteStartElement(GetType().Name);
				writer.WriteAttributeString("parent", parent.Path);
				writer.WriteAttributeString("activityName", activityName);
				writer.WriteAttributeString("duration", duration.ToString());
				writer.WriteAttributeString("id", id);
				writer.WriteEndElement();
			}

			return sb.ToString();
		}

		public IWbsNode Parent
		{
			get { return parent; }
		}

		public IWbsNode ActivityNode
		{
			get { return activityNode; }
		}

		public IActivity NewActivity
		{
			get { return activity; }
		}

		public string ActivityName
		{
			get { return activityName; }
		}

		public override string ToString()
		{
			return string.Format("Add Activity '{0}' to Heading '{1}'", activityName, parent);
		}

		public override void Execute()
		{
			children = parent.Children;
			modelSequence = project.ModelSequence;
			// The add is allowed when the feature is licensed or when fewer than 1000 items are
			// already in the sequence. With 999 items it proceeds; with 1000 it throws before
			// anything is changed.
			bool isLicensed = Protector.IsLicensed(Feature.UnlimitedActivities) || modelSequence.Count < 1000;
			if (!isLicensed)
			{
				throw new Exception(string.Format("This version of the software is limited to {0} activities.", 1000));
			}

			activity = new Activity(activityName, id);
			activityNode = new WbsNode(activity);
			children.Add(activityNode);
			modelSequence.Add(activity);
			activity.Duration = duration;
		}

		public override void Undo()
		{
			// Removes the node and activity that Execute created, so a following Redo restores
			// those same objects rather than new ones.
			children.Remove(activityNode);
			modelSequence.Remove(activityNode.Value as IActivity);
		}

		public override void Redo()
		{
			children.Add(activityNode);
			modelSequence.Add(activityNode.Value as IActivity);				
		}
	}
}
