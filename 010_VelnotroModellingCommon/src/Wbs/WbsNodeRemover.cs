/*
 * Removes one WBS node from its parent and strips every activity beneath it from the project. It
 * records each change so that Undo can restore it and Redo can reapply it. Remove must run first.
 * It clears the records, detaches the node, removes the dependencies of every descendant activity,
 * and only then takes each activity out of the model sequence, its outputs, blocks, anchor and
 * work plan tasks. Undo puts everything back using the recorded positions. Redo repeats the
 * removals from the same records without computing them again.
 */
using System.Collections.Generic;
using System.Linq;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Sequencing;

namespace Velnotro.Modelling.Common.Wbs
{
	public class WbsNodeRemover
	{
		private readonly Project project;
		private readonly WbsNode parent;
		private readonly WbsNode wbsNode;
		/// <summary>
		/// Maps each removed activity to its model sequence index at the moment it was removed,
		/// after the earlier removals.
		/// </summary>
		private readonly Dictionary<IActivity, int> removedActivityToPositionMap;
		private readonly Dictionary<IInformationFlow, IActivity> removedOutputToActivityMap;
		private readonly List<IDependency> removedDependencies;
		private readonly List<IInformationFlow> removedInformation;
		private readonly List<IAnchor> removedAnchors;
		/// <summary>
		/// One activity may sit in several blocks, so each entry holds a list of block and index
		/// pairs.
		/// </summary>
		private readonly Dictionary<IActivity, IList<PositionInBlock>> removedActivityToPositionInBlocksMap;
        private readonly List<Block> removedBlocks;
        private readonly Dictionary<ITask, IWorkPlan> removedTaskToWorkPlanMap;
        /// <summary>
        /// The node's index in the parent's children before removal; Undo reinserts it there.
        /// </summary>
        private int position;

        public WbsNodeRemover(Project project, WbsNode parent, WbsNode wbsNode)
		{
			this.project = project;
			this.parent = parent;
			this.wbsNode = wbsNode;
			removedActivityToPositionMap = new Dictionary<IActivity, int>();
			removedOutputToActivityMap = new Dictionary<IInformationFlow, IActivity>();
			removedDependencies = new List<IDependency>();
			removedInformation = new List<IInformationFlow>();
			removedAnchors = new List<IAnchor>();
			removedActivityToPositionInBlocksMap = new Dictionary<IActivity, IList<PositionInBlock>>();
			removedBlocks = new List<Block>();
            removedTaskToWorkPlanMap = new Dictionary<ITask, IWorkPlan>();
        }

		public WbsNode Parent => parent;

	    public int Position => position;

	    public List<Block> RemovedBlocks => removedBlocks;

	    public List<IAnchor> RemovedAnchors => removedAnchors;

	    public List<IInformationFlow> RemovedInformation => removedInformation;

	    public List<IDependency> RemovedDependencies => removedDependencies;

	    /// <summary>
	    /// Builds a new list on every call.
	    /// </summary>
	    public List<IActivity> RemovedActivities => new List<IActivity>(removedActivityToPositionMap.Keys);

	    public IWbsNode RemovedWbsNode => wbsNode;
	    
        public Dictionary<IInformationFlow, IActivity> RemovedOutputToActivityMap => removedOutputToActivityMap;

	    public Dictionary<ITask, IWorkPlan> RemovedTaskToWorkPlanMap => removedTaskToWorkPlanMap;

	    public void Remove()
		{
			// Clears the records so that a second call to Remove does not mix in the previous run.
			ClearListsOfRemovedItems();

			position = parent.Children.IndexOf(wbsNode);
			parent.Children.Remove(wbsNode);
			// The activity sequence is enumerated twice, once for each pass.
			var activities = wbsNode.DescendantActivities();
			// All dependencies in the branch are removed before any outputs. The Consumers count
			// checked in RemoveOutputsFromActivity is therefore read only after every activity in
			// the branch has dropped its dependencies.
			foreach (var activity in activities)
			{
				RemoveDependenciesFromActivity((Activity)activity);
			}
			foreach (var activity in activities)
			{
				RemoveActivityFromModel((Activity)activity);
			}
		}

		private void ClearListsOfRemovedItems()
		{
			removedActivityToPositionMap.Clear();
			removedOutputToActivityMap.Clear();
			removedDependencies.Clear();
			removedInformation.Clear();
			removedAnchors.Clear();
			removedActivityToPositionInBlocksMap.Clear();
			removedBlocks.Clear();
            removedTaskToWorkPlanMap.Clear();
        }

		private void RemoveActivityFromModel(Activity activity)
		{
			// This local shadows the position field; it is the index in the model sequence, not
			// the node index.
			var position = project.ModelSequence.IndexOf(activity);
			removedActivityToPositionMap.Add(activity, position);
			project.ModelSequence.Remove(activity);

			RemoveOutputsFromActivity(activity);
			RemoveActivityFromBlocks(activity);
			RemoveActivityFromAnchors(activity);
            RemoveTasksFromWorkPlans(activity);
		}

		/// <summary>
		/// Copies the dependencies first so that RemoveDependency does not change the collection
		/// being enumerated.
		/// </summary>
		private void RemoveDependenciesFromActivity(Activity activity)
		{
			var dependenciesCopy = new List<Dependency>();
			foreach (Dependency dependency in activity.Dependencies)
			{
				removedDependencies.Add(dependency);
				dependenciesCopy.Add(dependency);
			}
			foreach (var dependency in dependenciesCopy)
			{
				activity.RemoveDependency(dependency.Information);
			}
		}

		/// <summary>
		/// Every output is detached from the activity and recorded. The information flow leaves the
		/// model only when it has no consumers left, so flows still used elsewhere stay in the
		/// model.
		/// </summary>
		private void RemoveOutputsFromActivity(Activity activity)
		{
			var outputsCopy = new List<InformationFlow>();
			foreach (InformationFlow output in activity.Outputs)
			{
				removedOutputToActivityMap.Add(output, activity);
				outputsCopy.Add(output);
			}
			foreach (var output in outputsCopy)
			{
				activity.RemoveOutput(output);
				if (output.Consumers.Count == 0)
				{
					removedInformation.Add(output);
					project.Model.Information.Remove(output);
				}
			}
		}

		/// <summary>
		/// Iterates a snapshot of the blocks because a block emptied by this removal is taken out
		/// of the live list inside the loop.
		/// </summary>
		private void RemoveActivityFromBlocks(IActivity activity)
		{
			var blocks = new List<IBlock>(project.ModelSequence.Blocks);
			foreach (Block block in blocks)
			{
				if (block.Activities.Contains(activity))
				{
					IList<PositionInBlock> positionInBlocks;
					if (removedActivityToPositionInBlocksMap.ContainsKey(activity))
					{
						positionInBlocks = removedActivityToPositionInBlocksMap[activity];
					}
					else
					{
						positionInBlocks = new List<PositionInBlock>();
						removedActivityToPositionInBlocksMap.Add(activity, positionInBlocks);
					}

					// The index is taken before the activity is removed, so Undo can insert it
					// back at the same place.
					int position = block.Activities.IndexOf(activity);
					var positionInBlock = new PositionInBlock(position, block);
					positionInBlocks.Add(positionInBlock);
					block.Activities.Remove(activity);

					// An emptied block is removed and recorded, and Undo adds it back before
					// refilling it.
					if (block.Activities.Count == 0)
					{
						removedBlocks.Add(block);
						project.ModelSequence.Blocks.Remove(block);
					}
				}
			}
		}

		/// <summary>
		/// If several anchors point at the activity, only the last one found is removed.
		/// </summary>
		private void RemoveActivityFromAnchors(Activity activity)
		{
			IAnchor anchorToRemove = null;
			foreach (var anchor in project.ModelSequence.Anchors)
			{
				if (anchor.Activity == activity)
				{
					anchorToRemove = anchor;
				}
			}
			if (anchorToRemove is object)
			{
				removedAnchors.Add(anchorToRemove);
				project.ModelSequence.Anchors.Remove(anchorToRemove);
			}
		}

        private void RemoveTasksFromWorkPlans(Activity activity)
        {
            // Tasks are looked up by activity Id, so only a task keyed by this activity's Id is
            // removed from each work plan.
            foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                if (workPlan.Tasks.Contains(activity.Id))
                {
                    var task = workPlan.Tasks[activity.Id];
                    removedTaskToWorkPlanMap.Add(task, workPlan);

                    ((Tasks)workPlan.Tasks).Remove((Task)task);
                }
            }
        }

        /// <summary>
        /// Restores containers first (anchors and blocks), then memberships, then flows and
        /// dependencies, and last the node and tasks.
        /// </summary>
        public void Undo()
		{
			foreach (var removedAnchor in removedAnchors)
			{
				project.ModelSequence.Anchors.Add(removedAnchor);
			}
			foreach (var removedBlock in removedBlocks)
			{
				project.ModelSequence.Blocks.Add(removedBlock);
			}
			// Reinserts in the reverse of the recording order because each index was taken after
			// the earlier removals.
			foreach (var keyValuePair in removedActivityToPositionInBlocksMap.Reverse())
			{
				var activity = keyValuePair.Key;
				var positionInBlocks = keyValuePair.Value;
				foreach (var positionInBlock in positionInBlocks)
				{
					var block = positionInBlock.Block;
					var position = positionInBlock.Position;
					// An index that is missing or past the end appends instead, so Insert cannot
					// go out of range.
					if (position == -1 || position >= block.Activities.Count)
					{
						block.Activities.Add(activity);
					}
					else
					{
						block.Activities.Insert(position, activity);
					}
				}
			}
			// Reversal matters here. From [A,B,C], B is recorded at 1, then C at 1 in [A,C].
			// Reversed, C goes in at 1 ([A,C]) and then B at 1 ([A,B,C]). Forward order would give
			// [A,C,B].
			foreach (var keyValuePair in removedActivityToPositionMap.Reverse())
			{
				int position = keyValuePair.Value;
				var activity = keyValuePair.Key;
				// -1 means the activity was not in the sequence at removal, and it is appended
				// here.
				if (position == -1)
				{
					project.ModelSequence.Add(activity);
				}
				else
				{
					project.ModelSequence.Insert(position, activity);
				}
			}
			foreach (InformationFlow information in removedInformation)
			{
				project.Model.Information.Add(information);
			}
			foreach (var keyValuePair in removedOutputToActivityMap)
			{
				InformationFlow output = (InformationFlow)keyValuePair.Key;
				Activity activity = (Activity)keyValuePair.Value;
				activity.AddOutput(output);
			}
			foreach (Dependency dependency in removedDependencies)
			{
				dependency.Activity.AddDependency(dependency);
			}
			// Reinserts the node at its recorded index under the original parent.
			parent.Children.Insert(position, wbsNode);
            foreach (var keyValuePair in removedTaskToWorkPlanMap)
            {
                Task task = (Task)keyValuePair.Key;
                WorkPlan workPlan = (WorkPlan)keyValuePair.Value;
                ((Tasks)workPlan.Tasks).Add(task);
            }
        }
		/// <summary>
		/// Reapplies the removals from the records kept by Remove and does not re-record positions,
		/// so it assumes Undo restored the same state.
		/// </summary>
		public void Redo()
		{
			parent.Children.Remove(wbsNode);
			foreach (Dependency dependency in removedDependencies)
			{
				dependency.Activity.RemoveDependency(dependency.Information);
			}
			foreach (var keyValuePair in removedOutputToActivityMap)
			{
				InformationFlow output = (InformationFlow)keyValuePair.Key;
				Activity activity = (Activity)keyValuePair.Value;
				activity.RemoveOutput(output);
			}
			foreach (InformationFlow information in removedInformation)
			{
				project.Model.Information.Remove(information);
			}
			foreach (var keyValuePair in removedActivityToPositionMap)
			{
				IActivity activity = keyValuePair.Key;
				project.ModelSequence.Remove(activity);
			}
			foreach (var keyValuePair in removedActivityToPositionInBlocksMap)
			{
				var activity = keyValuePair.Key;
				var positionInBlocks = keyValuePair.Value;
				foreach (var positionInBlock in positionInBlocks)
				{
					var block = positionInBlock.Block;
					block.Activities.Remove(activity);
				}
			}
			foreach (Block block in removedBlocks)
			{
				project.ModelSequence.Blocks.Remove(block);
			}
			foreach (var anchor in removedAnchors)
			{
				project.ModelSequence.Anchors.Remove(anchor);
			}
            foreach (var keyValuePair in removedTaskToWorkPlanMap)
            {
                Task task = (Task)keyValuePair.Key;
                WorkPlan workPlan = (WorkPlan)keyValuePair.Value;
                ((Tasks)workPlan.Tasks).Remove(task);
            }
        }

		/// <summary>
		/// Pairs a block with the activity's index in it at removal time.
		/// </summary>
		private struct PositionInBlock
		{
			private readonly int position;
			private readonly IBlock block;

		    public PositionInBlock(int position, IBlock block)
			{
				this.position = position;
				this.block = block;
			}

		    public int Position => position;

		    public IBlock Block => block;
        }
	};
}
