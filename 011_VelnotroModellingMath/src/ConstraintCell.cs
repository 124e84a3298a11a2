/*
 * Holds two counters, worked at risk and not removed, for one pairing of a work plan with a
 * constraint type, so callers can tally constraints per plan and type. Initialise zeroes both
 * counters before a fresh tally, while the pairing set by the constructor stays as it is.
 */
using System;
using Velnotro.Modelling.Common.Manager;

namespace Velnotro.Modelling.Math
{
    public class ConstraintCell
    {
        public ConstraintCell(WorkPlan workPlan, ConstraintType constraintType)
        {
            this.workPlan = workPlan;
            this.constraintType = constraintType;
        }

        WorkPlan workPlan;
        public WorkPlan WorkPlan
        {
            get { return workPlan; }
            set { workPlan = value; }
        }

        ConstraintType constraintType;
        public ConstraintType ConstraintType
        {
            get { return constraintType; }
            set { constraintType = value; }
        }

        int constraintsWorkedAtRisk;
        public int ConstraintsWorkedAtRisk
        {
            get { return constraintsWorkedAtRisk; }
            set { constraintsWorkedAtRisk = value; }
        }

        int constraintsNotRemoved;
        public int ConstraintsNotRemoved
        {
            get { return constraintsNotRemoved; }
            set { constraintsNotRemoved = value; }
        }

        /// <summary>
        /// Resets only the counts; WorkPlan and ConstraintType keep their current values.
        /// </summary>
        public void Initialise()
        {
            ConstraintsWorkedAtRisk = 0;
            ConstraintsNotRemoved = 0;
        }

        /// <summary>
        /// Reads FocusPeriod through workPlan, so WorkPlan must be non-null here or this throws a
        /// NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} [{1} - {2}]", constraintType, workPlan.FocusPeriod.Start, workPlan.FocusPeriod.Finish);
        }
    }
}
