/*
 * Removes a resource allocation from an activity, with undo support. The constructor casts to the
 * concrete classes, caches the activity's allocation collection, and writes the activity path and
 * resource id to XML. Execute and Redo remove by the allocation's resource, and Undo adds back the
 * allocation object given to the constructor.
 */
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Resourcing
{
    /// <summary>
    /// Supports removal of resources from activities.
    /// </summary>
    public class RemoveResourceFromActivityCommand : Command
    {
        private readonly Activity activity;
        private readonly ResourceAllocation resourceAllocation;
        private readonly ResourceAllocations resourceAllocations;

        public RemoveResourceFromActivityCommand(IActivity activity, IResourceAllocation resource)
        {
            this.activity = (Activity) activity;
            resourceAllocation = (ResourceAllocation) resource;
            // Cached at construction, so Execute, Undo and Redo all act on this same collection
            // object.
            resourceAllocations = (ResourceAllocations) activity.ResourceAllocations;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sb))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activity", activity.WbsNode.Path);
                // Only the resource id is recorded; unlike the add command, the effort figures are
                // not written.
                writer.WriteAttributeString("resourceId", resourceAllocation.Resource.Id);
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
        /// Gets the resource allocation being removed by this command.
        /// </summary>
        public IResourceAllocation ResourceAllocation
        {
            get { return resourceAllocation; }
        }

        public override string ToString()
        {
            return string.Format("Remove Resource '{0}' from Activity '{1}'", resourceAllocation, activity);
        }

        public override void Execute()
        {
            resourceAllocations.Remove(resourceAllocation.Resource);
        }

        public override void Undo()
        {
            // Re-adds the allocation instance held since construction rather than a rebuilt one.
            resourceAllocations.Add(resourceAllocation);
        }

        public override void Redo()
        {
            resourceAllocations.Remove(resourceAllocation.Resource);
        }
    }
}
