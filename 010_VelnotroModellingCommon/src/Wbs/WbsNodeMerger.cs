/*
 * Collapses all activities under one WBS node into a single combined activity in the model
 * sequence, and can split it back. Merge marks the node as merged into itself. BuildMergedActivity
 * then takes each descendant out of the sequence and out of any parallel block and folds it into a
 * new activity tied to the node. UnMerge finds that activity through the node, removes it, rewires
 * each descendant's outputs and inputs away from it, and returns the descendants to the sequence.
 */
using System;
using System.Linq;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Sequencing;

namespace Velnotro.Modelling.Common.Wbs
{
    public class WbsNodeMerger
    {
        private readonly Project project;
        private readonly WbsNode wbsNode;

        public WbsNodeMerger(IProject project, IWbsNode wbsNode)
        {
            this.project = (Project)project;
            this.wbsNode = (WbsNode)wbsNode;
        }

        public IActivity Merge()
        {
            // UnMerge resets this to null, undoing the mark set here.
            wbsNode.MergedInto = wbsNode;

            // Build merged activity from wbsNode
            IActivity activity = BuildMergedActivity(Guid.NewGuid().ToString(), wbsNode);

            // The combined activity has a new GUID id, so each merge yields a distinct id.
            project.ModelSequence.Add(activity);

            return activity;
        }

        public IActivity UnMerge()
        {
            // Matches by WbsNode reference, which finds the activity BuildMergedActivity tied to
            // this node.
            IActivity activity = FindActivity(wbsNode);

            foreach (Block block in project.ModelSequence.Blocks)
                if (block.Activities.Contains(activity))
                    block.Activities.Remove(activity);

            project.ModelSequence.Remove(activity);

            // unmap descendant activities
            var descendantActivities = wbsNode.DescendantActivities();
            foreach (Activity descendantActivity in descendantActivities)
            {
                // Each output points back at its own descendant, and the combined activity is
                // dropped from the consumers of each input, so no relationship still runs through
                // the removed activity.
                foreach (InformationFlow information in descendantActivity.Outputs)
                    information.Producer = descendantActivity;
            
                foreach (Dependency dependency in descendantActivity.Dependencies)
                    dependency.Information.Consumers.Remove(activity);

                project.ModelSequence.Add(descendantActivity);
            }
            wbsNode.MergedInto = null;
            return activity;
        }

        /// <summary>
        /// Takes the id from the caller, with Merge passing a fresh GUID; descendants are removed
        /// from the sequence and from blocks before being folded in.
        /// </summary>
        public IActivity BuildMergedActivity(string id, IWbsNode mergedWbsNode)
        {
            // Build merged activity from wbsNode
            var combinedActivity = new Activity(mergedWbsNode.Value.Name, id);
            combinedActivity.WbsNode = mergedWbsNode;

            var descendantActivities = mergedWbsNode.DescendantActivities();

            foreach (var descendantActivity in descendantActivities)
            {
                // Remove activity from model and model sequence
                project.ModelSequence.Remove(descendantActivity);

                // Remove activity form any parallel blocks
                foreach (var block in project.ModelSequence.Blocks)
                {
                    if (block.Activities.Contains(descendantActivity))
                    {
                        block.Activities.Remove(descendantActivity);
                    }
                }

                combinedActivity.Merge(descendantActivity);
            }

            return combinedActivity;
        }

        private IActivity FindActivity(WbsNode wbsNode)
        {
            return project.ModelSequence.Activities.FirstOrDefault(item => item.WbsNode == wbsNode);
        }
    }
}
