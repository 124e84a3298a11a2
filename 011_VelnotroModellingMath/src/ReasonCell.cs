/*
 * Counts reasons for one pairing of a work plan with a constraint type, in the same shape as
 * ConstraintCell but with a single counter that Initialise sets back to zero.
 */
using System;
using Velnotro.Modelling.Common.Manager;

namespace Velnotro.Modelling.Math
{
    public class ReasonCell
    {
        public ReasonCell(WorkPlan workPlan, ConstraintType constraintType)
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

        int reasons;
        public int Reasons
        {
            get { return reasons; }
            set { reasons = value; }
        }

        public void Initialise()
        {
            Reasons = 0;
        }

        /// <summary>
        /// Needs a non-null WorkPlan, since it reads FocusPeriod Start and Finish to label the
        /// cell.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} [{1} - {2}]", constraintType, workPlan.FocusPeriod.Start, workPlan.FocusPeriod.Finish);
        }
    }
}
