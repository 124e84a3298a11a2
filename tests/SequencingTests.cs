/*
 * Checks the scheduling and sequencing passes on small models built with ModelBuilder. The first
 * test runs the forward and backward passes through a start-on-or-after constraint and reads the
 * earliest and latest dates and the float. The second anchors one activity and expects a link that
 * points back into it to be reported as an implied tear.
 */
using System;
using System.Linq;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Sequencing;
using Xunit;

namespace Velnotro.Tests
{
    public class SequencingTests
    {
        [Fact]
        public void SchedulerGivesEarliestLatestAndFloatWithATimeConstraint()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            var a = model.Activity(design, "A", 5);
            var b = model.Activity(design, "B", 2);
            var c = model.Activity(design, "C", 3);
            model.Link(a, c);
            model.Link(b, c);
            // B may not start until two days after A starts, so A (5 days) finishes after B (2
            // days) and drives C. B gets one day of float and A gets none, and C starts three
            // calendar days after A finishes because non-working days are skipped.
            model.Editor.Execute(new ModifyActivityPropertyCommand(b, "TimeConstraint",
                new TimeConstraint(TimeConstraintType.StartOnOrAfter, new DateTime(2026, 1, 7))));

            new ActivityScheduler(model.Editor).Reschedule(SchedulerMode.All);

            Assert.Equal(new DateTime(2026, 1, 9), a.Earliest.Finish);
            Assert.Equal(new DateTime(2026, 1, 7), b.Earliest.Start);
            Assert.Equal(new DateTime(2026, 1, 8), b.Latest.Start);
            Assert.Equal(1, b.TotalFloat);
            Assert.Equal(new DateTime(2026, 1, 12), c.Earliest.Start);
            Assert.Equal(new DateTime(2026, 1, 14), c.Latest.Finish);
            Assert.Equal(0, a.TotalFloat);
            Assert.Equal(new DateTime(2026, 1, 14), model.Project.Finish);
        }

        [Fact]
        public void ConflictAnalyserMarksABackwardDependencyAsAnImpliedTear()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            var first = model.Activity(design, "First", 2);
            var second = model.Activity(design, "Second", 2);
            // The link runs from Second back to First.
            var backward = model.Link(second, first);
            // Anchoring First at position 0 puts it ahead of Second, so the link from Second into
            // First runs backward.
            new ActivitySequencer(model.Editor).AddAnchor(first, 0);

            new ConflictAnalyser(model.Project.ModelSequence).FindImpliedTears();

            IAnchor anchor = model.Project.ModelSequence.FindAnchor(first);
            Assert.Same(backward, anchor.ImpliedTears.Single().Dependency);
        }
    }
}
