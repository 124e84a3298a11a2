/*
 * Reordering happens in three steps. First the target order is built in a copy of the activity
 * list. Next, every anchor whose Position no longer matches its activity's index in that order is
 * updated. Last, one ResequenceCommand is issued carrying only the activities whose index changes.
 * AddAnchor ends in MoveAnchor too, after creating the anchor through a command.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    using System.Collections.Generic;

    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Projects;

    public class ActivitySequencer
    {
        private readonly IProjectEditor editor;
        private readonly IModelSequence modelSequence;

        public ActivitySequencer(IProjectEditor editor)
        {
            this.editor = editor;
            this.modelSequence = editor.Project.ModelSequence;
        }

        public void MoveAnchor(IAnchor anchor, int newPosition)
        {
            // Get the target activity order
            List<IActivity> activities = new List<IActivity>(this.modelSequence.Activities);

            activities.Remove(anchor.Activity);
            // After the removal the list has one item fewer, so newPosition must lie between 0 and
            // that count or List.Insert throws. Example: moving D in A,B,C,D to 1 gives A,D,B,C.
            activities.Insert(newPosition, anchor.Activity);

            // Fixup the anchors
            foreach (IAnchor target in this.modelSequence.Anchors)
            {
                int position = activities.IndexOf(target.Activity);
                if (target.Position != position)
                {
                    this.editor.Execute(new ModifyAnchorPositionCommand(target, position));
                }
            }

            // Fixup the activities
            SortedDictionary<int, IActivity> sortedActivities = new SortedDictionary<int, IActivity>();
            foreach (IActivity activity in this.modelSequence.Activities)
            {
                if (this.modelSequence.IndexOf(activity) != activities.IndexOf(activity))
                {
                    // Keyed by new index. In the example the map is {1:D, 2:B, 3:C}, and A is left
                    // out because its index does not change.
                    sortedActivities.Add(activities.IndexOf(activity), activity);
                }
            }

            editor.Execute(new ResequenceCommand(editor.Project, sortedActivities));
        }

        public void AddAnchor(IActivity activity, int position)
        {
            AddAnchorToModelSequenceCommand command = new AddAnchorToModelSequenceCommand(this.modelSequence, position, activity);
            // The command must be executed before MoveAnchor, because only Execute sets its Anchor
            // property.
            editor.Execute(command);
            this.MoveAnchor(command.Anchor, position);
        }
    }

}
