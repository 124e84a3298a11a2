/*
 * Holds a mutable set of integer task counters for one responsible entity paired with one work
 * plan. The pairing is set at construction but can be swapped through its properties. Outside code
 * writes and reads the nine counters through plain properties with no validation, so negative or
 * overflowing values are stored as given. Initialise zeroes every counter and leaves the entity
 * and plan untouched, while ToString labels the cell by entity and the plan's focus period.
 */
using System;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Math
{
    public class TaskCell
    {
        private ResponsibleEntity responsibleEntity;
        private WorkPlan workPlan;
        /// <summary>
        /// Counters start at zero by C# default, so a new cell needs no Initialise call before use.
        /// </summary>
        private int baselineCompleted;
        private int plannedCompleted;
        private int actualCompleted;
        private int plannedWip;
        private int actualWip;
        private int totalDaysDueToBeCompleted;
        private int totalDaysCompleted;
        private int totalDurationOfTasks;
        private int overdueDays;

        public TaskCell(ResponsibleEntity responsibleEntity, WorkPlan workPlan)
        {
            this.responsibleEntity = responsibleEntity;
            this.workPlan = workPlan;
        }

        public ResponsibleEntity ResponsibleEntity
        {
            get { return responsibleEntity; }
            set { responsibleEntity = value; }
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

        public void Initialise()
        {
            // Mixes property setters and direct field writes; the setters are plain assignments,
            // so both reset the same way.
            this.BaselineCompleted = 0;
            this.PlannedCompleted = 0;
            this.ActualCompleted = 0;
            this.PlannedWip = 0;
            this.ActualWip = 0;
            
            this.totalDaysDueToBeCompleted = 0;
            this.totalDaysCompleted = 0;
            this.totalDurationOfTasks = 0;
            this.overdueDays = 0;
        }

        public override string ToString()
        {
            // Reads workPlan.FocusPeriod, so workPlan must be non-null here; an entity printing as
            // A with Start 1 and Finish 5 gives "A [1 - 5]".
            return String.Format("{0} [{1} - {2}]", responsibleEntity, workPlan.FocusPeriod.Start, workPlan.FocusPeriod.Finish);
        }
    }
}
