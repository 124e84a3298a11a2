/*
 * Exposes the model's activities in sequence order, together with the blocks, anchors and tear
 * sessions from sequencing. Activities are reached by index or located with IndexOf. FindBlock
 * looks up a block either by activity and classification or by id. OrderByWbsTree takes an editor
 * as well as the tree.
 */
using System.Collections.Generic;

using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Sequencing
{
	public interface IModelSequence
	{
		IEnumerable<IActivity> Activities { get; }
		IList<IBlock> Blocks { get; }
		IList<IAnchor> Anchors { get; }
		IList<ITearSession> TearSessions { get; }
		IList<IActivity> ConstraintBreakingActivities { get; }
		int Count { get; }
		Relationships.IDependency DrivingDependency(IActivity activity);
		int IndexOf(IActivity activity);
		IAnchor FindAnchor(IActivity activity);
		IBlock FindBlock(IActivity activity, ClassificationType classification);
		IBlock FindBlock(string id);
        void OrderByWbsTree(IProjectEditor editor, IWbsTree tree);
		IList<IActivity> FindIncompletePredecessors(IActivity activity);
		bool Contains(IActivity activity);
		IActivity this[int index] { get; }
	}
}
