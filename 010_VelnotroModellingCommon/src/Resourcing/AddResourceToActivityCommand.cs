/*
 * Adds a resource allocation to an activity, with undo support. The constructor casts the
 * arguments to their concrete classes and caches the activity's allocation collection. It then
 * writes the activity path, the resource id and the three effort figures to XML. Execute and Redo
 * add the same allocation object to that collection, and Undo removes by the allocation's
 * resource.
 */
using System.IO;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Resourcing
{
    /// <summary>
    /// Adds resource allocations to an activity.
    /// </summary>
    public class AddResourceToActivityCommand : Command
    {
        private readonly Activity activity;
        private readonly ResourceAllocation resourceAllocation;
        private readonly ResourceAllocations resourceAllocations;

        /// <summary>
        /// Initializes an instance from the input parameters.
        /// </summary>
        /// <param name="activity">Activity being added to.</param>
        /// <param name="resource">Resource being added to activity.</param>
        public AddResourceToActivityCommand(IActivity activity, IResourceAllocation resource)
        {
            this.activity = (Activity) activity;
            resourceAllocation = (ResourceAllocation) resource;
            // Cached once, so Execute, Undo and Redo all work on the collection the activity had
            // at construction.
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
                writer.WriteAttributeString("resourceId", resourceAllocation.Resource.Id);
                // "F" is fixed-point with the culture's default number of decimals; for example,
                // an effort of 8 becomes 8.00 where that default is two.
                writer.WriteAttributeString("budgetedEffort", resourceAllocation.BudgetedEffort.ToString("F"));
                writer.WriteAttributeString("actualEffort", resourceAllocation.ActualEffort.ToString("F"));
                writer.WriteAttributeString("remainingEffort", resourceAllocation.RemainingEffort.ToString("F"));
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets the activity associated with this command.
        /// </summary>
        public IActivity Activity
        {
            get { return activity; }
        }

        /// <summary>
        /// Gets the resource allocation added to the activity.
        /// </summary>
        public IResourceAllocation ResourceAllocation
        {
            get { return resourceAllocation; }
        }

        public override string ToString()
        {
            return string.Format("Add Resource '{0}' to Activity '{1}'", resourceAllocation, activity);
        }

        public override void Execute()
        {
            resourceAllocations.Add(resourceAllocation);
        }

        public override void Undo()
        {
            // Removal is keyed by the resource rather than by the allocation object that was
            // added.
            resourceAllocations.Remove(resourceAllocation.Resource);
        }

        public override void Redo()
        {
            // Re-adds the same allocation object passed to the constructor.
            resourceAllocations.Add(resourceAllocation);
        }
    }
}
