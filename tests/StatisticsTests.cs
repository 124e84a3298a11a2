/*
 * Builds a three-activity plan under one responsible entity, reports full progress on one
 * activity, and checks the counts that StatisticsHelper derives for a one-week work plan. It then
 * adds a second work plan for the same period with no tasks, initialises the helper again, and
 * checks that the statistics list for ResponsibleEntity.None has a single entry.
 */
using System;
using System.Linq;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Math;
using Xunit;

namespace Velnotro.Tests
{
    public class StatisticsTests
    {
        [Fact]
        public void StatisticsHelperCountsASmallWorkPlan()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            var survey = model.Activity(design, "Survey", 3);
            var drawings = model.Activity(design, "Drawings", 3);
            var report = model.Activity(design, "Report", 10);
            var engineer = new ResponsibleEntity(new Discipline("Civil"), new Company("Acme"), new Person("Ann"), 0);
            model.Project.Model.ResponsibleEntities.Add(engineer);
            foreach (var activity in new[] { survey, drawings, report })
            {
                // Each activity gets the same responsible entity, so all three tasks fall into the
                // single task cell read below.
                model.Editor.Execute(new ModifyActivityPropertyCommand(activity, "Responsibility", engineer));
            }
            new ActivityScheduler(model.Editor).Reschedule(SchedulerMode.All);
            // The report date is the last day of the work plan period, so progress is measured at
            // the end of the week.
            model.Project.Report = new DateTime(2026, 1, 9);
            // Only Survey is marked 100 percent complete, which is why ActualCompleted is 1.
            model.Editor.Execute(new ModifyActivityProgressCommand(model.Project, survey, 100m, new DateTimeWindow(new DateTime(2026, 1, 5), new DateTime(2026, 1, 7))));

            var workPlan = new WorkPlan(Guid.NewGuid(), "Week 1", new DateTimeWindow(new DateTime(2026, 1, 5), new DateTime(2026, 1, 9)));
            workPlan.FocusPeriod = workPlan.Period;
            foreach (var activity in new[] { survey, drawings, report })
            {
                var task = new Task(activity) { IsActive = true };
                workPlan.Tasks.Add(task);
            }
            model.Project.ModelManager.WorkPlans.Add(workPlan);

            var helper = new StatisticsHelper();
            helper.Initialise(model.Project);

            TaskCell cell = helper.TaskCells.Single();
            // Nothing is linked, so all three activities start together. The two 3-day activities
            // finish inside the week and the 10-day Report does not, which gives 2 baseline and 2
            // planned completed out of 3 active tasks.
            Assert.Equal(2, cell.BaselineCompleted);
            Assert.Equal(3, cell.PlannedWip);
            Assert.Equal(2, cell.PlannedCompleted);
            Assert.Equal(1, cell.ActualCompleted);

            // The reissued plan has the same period but no tasks.
            var reissued = new WorkPlan(Guid.NewGuid(), "Week 1 reissued", workPlan.Period) { FocusPeriod = workPlan.Period };
            model.Project.ModelManager.WorkPlans.Add(reissued);
            helper.Initialise(model.Project);
            Assert.Single(helper.GetTaskStatisticsList((ResponsibleEntity)ResponsibleEntity.None, TaskReportType.PercentPlannedCompleteInPeriod, TaskReportRowType.Actual));
        }
    }
}
