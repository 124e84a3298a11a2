/*
 * Supplies a tear justification on request and edits a completed and an incomplete activity
 * through an editor. ProgressResolutionType lists the possible outcomes.
 */
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Sequencing
{
    public interface IProgressResolutionHandler
    {
        string RequestTearJustification();
        void ModifySplitActivities(IProjectEditor editor, IActivity completedActivity, IActivity incompletedActivity);
    }

    public enum ProgressResolutionType
    {
        Unresolved,
        Finish,
        Tear,
        Split
    }
}
