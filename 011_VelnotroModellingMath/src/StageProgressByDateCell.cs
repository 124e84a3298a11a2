/*
 * Holds one stage's progress figures at one date, pairing a baseline with an actual count for
 * activities, outputs, documents and cost, plus a planned percentage. Each value is a plain field
 * behind a pass-through property, so other code fills and reads the cell and nothing here
 * computes. The two reset methods let a cell be reused: InitialiseAll clears every figure, and
 * InitialiseActuals keeps the baseline counts.
 */
using System;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Math
{
    public class StageProgressByDateCell
    {
        /// <summary>
        /// Stage and date identify the cell. Both have setters, so a cell can be moved to another
        /// stage or date after it is built.
        /// </summary>
        Stage stage;
        /// <summary>
        /// The MinValue default never survives, because the only constructor assigns this field.
        /// </summary>
        DateTime dateTime = DateTime.MinValue;
        int baselineActivitiesCompleted = 0;
        int actualActivitiesCompleted = 0;
        int baselineOutputsCompleted = 0;
        int actualOutputsCompleted = 0;
        int baselineDocumentsCompleted = 0;
        int actualDocumentsCompleted = 0;
        int baselineCostIncurred = 0;
        int actualCostIncurred = 0;
        /// <summary>
        /// This is the only non-integer figure, and it has no actual counterpart.
        /// </summary>
        double plannedPercentageComplete = 0;

        public StageProgressByDateCell(Stage stage, DateTime dateTime)
        {
            this.stage = stage;
            this.dateTime = dateTime;
        }

        public Stage Stage
        {
            get { return stage; }
            set { stage = value; }
        }
        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }

        public int BaselineActivitiesCompleted
        {
            get { return baselineActivitiesCompleted; }
            set { baselineActivitiesCompleted = value; }
        }
        public int ActualActivitiesCompleted
        {
            get { return actualActivitiesCompleted; }
            set { actualActivitiesCompleted = value; }
        }

        public int BaselineOutputsCompleted
        {
            get { return baselineOutputsCompleted; }
            set { baselineOutputsCompleted = value; }
        }
        public int ActualOutputsCompleted
        {
            get { return actualOutputsCompleted; }
            set { actualOutputsCompleted = value; }
        }

        public int BaselineDocumentsCompleted
        {
            get { return baselineDocumentsCompleted; }
            set { baselineDocumentsCompleted = value; }
        }
        public int ActualDocumentsCompleted
        {
            get { return actualDocumentsCompleted; }
            set { actualDocumentsCompleted = value; }
        }

        public int BaselineCostIncurred
        {
            get { return baselineCostIncurred; }
            set { baselineCostIncurred = value; }
        }
        public int ActualCostIncurred
        {
            get { return actualCostIncurred; }
            set { actualCostIncurred = value; }
        }
        public double PlannedPercentageComplete
        {
            get { return plannedPercentageComplete; }
            set { plannedPercentageComplete = value; }
        }

        /// <summary>
        /// Zeroes the four actual counters and the planned percentage but leaves the four baseline
        /// counters unchanged, so a cell reset this way keeps its baseline.
        /// </summary>
        public void InitialiseActuals()
        {
            ActualActivitiesCompleted = 0;
            ActualOutputsCompleted = 0;
            ActualDocumentsCompleted = 0;
            ActualCostIncurred = 0;
            PlannedPercentageComplete = 0;
        }
        /// <summary>
        /// Clears the baseline counters and then calls InitialiseActuals for the rest, so all nine
        /// figures end at zero. Stage and date are left unchanged.
        /// </summary>
        public void InitialiseAll()
        {
            BaselineActivitiesCompleted = 0;
            BaselineOutputsCompleted = 0;
            BaselineDocumentsCompleted = 0;
            BaselineCostIncurred = 0;
            InitialiseActuals();
        }

        /// <summary>
        /// Renders the stage and then the date in brackets, with the date formatted by
        /// ProjectWriter.FormatDate. A null stage shows as an empty string.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} [{1}]", stage, ProjectWriter.FormatDate(dateTime));
        }
    }
}
