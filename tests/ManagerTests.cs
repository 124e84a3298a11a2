/*
 * Drives a process manager over a two-activity linked model. After rescheduling, it opens a new
 * active workplan, changes one task's progress and adds a constraint. It then walks the editor's
 * undo stack back and checks that each step is reversed in turn.
 */
using System;
using System.Linq;
using Velnotro.Managing.Workflow;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Sequencing;
using Xunit;

namespace Velnotro.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void NewWorkplanTakesTheUnfinishedActivitiesAndUndoRemovesIt()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            var survey = model.Activity(design, "Survey", 3);
            var report = model.Activity(design, "Report", 5);
            model.Link(survey, report);
            // Registers the type name that the constraint added below refers to by name.
            model.Project.ModelManager.ConstraintTypes.Add("Access");
            var manager = new ProcessManager(model.Editor);
            manager.Reschedule(SchedulerMode.All);

            manager.AddNewActiveWorkplan();

            IWorkPlan workPlan = model.Project.ModelManager.ActiveWorkPlan;
            Assert.Equal(new DateTime(2026, 1, 18), workPlan.FocusPeriod.Finish);
            Assert.Equal(2, workPlan.ActiveTasks.Count);
            ITask task = workPlan.Tasks.Single(t => t.Activity == survey);
            manager.UpdatePercentComplete(task, 50);
            IConstraint constraint = manager.UpdateConstraint(task, null, "Access", "No site access", false, "", "", DateTime.MaxValue, DateTime.MaxValue, false, false);
            Assert.Equal(50, task.PercentComplete);
            Assert.Equal("Access", constraint.Type.Name);

            // Undo runs most recent first: the first two undos reverse the constraint and then the
            // percent change, and the third removes the workplan itself, leaving none active and
            // the list empty.
            model.Editor.Undo();
            model.Editor.Undo();
            Assert.Empty(task.Constraints);
            Assert.Equal(0, task.PercentComplete);
            model.Editor.Undo();
            Assert.Null(model.Project.ModelManager.ActiveWorkPlan);
            Assert.Equal(0, model.Project.ModelManager.WorkPlans.Count);
        }
    }
}
