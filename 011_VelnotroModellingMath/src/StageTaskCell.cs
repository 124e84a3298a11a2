/*
 * Holds the task figures for one stage within one work plan. These are completed counts under the
 * baseline, the plan and actuals, planned and actual work in progress, three day totals and
 * overdue days. Other code sets and reads every figure through pass-through properties, and this
 * class does no arithmetic. Initialise zeroes all the counters so the cell can be refilled, and it
 * keeps the same stage and work plan.
 */
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;

namespace Velnotro.Modelling.Math
{
    public class StageTaskCell
    {
        /// <summary>
        /// Together with workPlan this field identifies the cell. ToString dereferences workPlan,
        /// so it must not be null when the cell is printed.
        /// </summary>
        private Stage stage;
        private WorkPlan workPlan;

        private int baselineCompleted = 0;
        private int plannedCompleted = 0;
        private int actualCompleted = 0;
        private int plannedWip = 0;
        private int actualWip = 0;
        private int totalDaysDueToBeCompleted = 0;
        private int totalDaysCompleted = 0;
        private int totalDurationOfTasks = 0;

        /// <summary>
        /// This field is declared apart from the other counters, but Initialise resets it along
        /// with them.
        /// </summary>
        private int overdueDays = 0;

        public StageTaskCell(Stage stage, WorkPlan workPlan)
        {
            this.stage = stage;
            this.workPlan = workPlan;
        }

        public Stage Stage
        {
            get { return stage; }
            set { stage = value; }
        }
        public WorkPlan WorkPlan
        {
            get { return workPlan; }
            set { workPlan = value; }
        }

        public int BaselineCompleted
        {
            get { return baselineCompleted; }
            set { baselineCompleted = value; }
        }

        public int PlannedCompleted
        {
            get { return plannedCompleted; }
            set { plannedCompleted = value; }
        }

        public int ActualCompleted
        {
            get { return actualCompleted; }
            set { actualCompleted = value; }
        }

        public int PlannedWip
        {
            get { return plannedWip; }
            set { plannedWip = value; }
        }

        public int ActualWip
        {
            get { return actualWip; }
            set { actualWip = value; }
        }

        public int TotalDaysDueToBeCompleted
        {
            get { return totalDaysDueToBeCompleted; }
            set { totalDaysDueToBeCompleted = value; }
        }

        public int TotalDaysCompleted
        {
            get { return totalDaysCompleted; }
            set { totalDaysCompleted = value; }
        }

        public int TotalDurationOfTasks
        {
            get { return totalDurationOfTasks; }
            set { totalDurationOfTasks = value; }
        }

        public int OverdueDays
        {
            get { return overdueDays; }
            set { overdueDays = value; }
        }

        /// <summary>
        /// The first five counters are reset through their properties and the last four through
        /// their fields directly. Because the properties only assign, the effect is the same, and
        /// all nine end at zero.
        /// </summary>
        public void Initialise()
        {
            BaselineCompleted = 0;
            PlannedCompleted = 0;
            ActualCompleted = 0;
            PlannedWip = 0;
            ActualWip = 0;
            totalDaysDueToBeCompleted = 0;
            totalDaysCompleted = 0;
            totalDurationOfTasks = 0;
            overdueDays = 0;
        }

        /// <summary>
        /// Renders the stage followed by the start and finish of the work plan's focus period. A
        /// null workPlan makes this throw a NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} [{1} - {2}]", stage, workPlan.FocusPeriod.Start, workPlan.FocusPeriod.Finish);
        }
    }
}
