/*
 * Stores baseline and actual completion counts, cost and days for one responsible entity on one
 * date, plus a planned percentage. Baseline and actual figures sit side by side so callers can
 * compare them within a cell. InitialiseActuals clears the actual side for a recount while keeping
 * the baselines, and InitialiseAll clears both.
 */
using System;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Math
{
    public class ProgressByDateCell
    {
        public ProgressByDateCell(ResponsibleEntity responsibleEntity, DateTime dateTime)
        {
            this.responsibleEntity = responsibleEntity;
            this.dateTime = dateTime;
        }

        ResponsibleEntity responsibleEntity;
        public ResponsibleEntity ResponsibleEntity
        {
            get { return responsibleEntity; }
            set { responsibleEntity = value; }
        }

        /// <summary>
        /// The MinValue default never survives construction, since the only constructor assigns
        /// dateTime.
        /// </summary>
        DateTime dateTime = DateTime.MinValue;
        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }

        public int BaselineActivitiesCompleted { get; set; }
        public int ActualActivitiesCompleted { get; set; }

        public int BaselineOutputsCompleted { get; set; }
        public int ActualOutputsCompleted { get; set; }

        public int BaselineDocumentsCompleted { get; set; }
        public int ActualDocumentsCompleted { get; set; }

        public int BaselineCostIncurred { get; set; }
        public int ActualCostIncurred { get; set; }

        public double PlannedPercentageComplete { get; set; }

        public int BaselineDaysCompleted { get; set; }
        public int ActualDaysCompleted { get; set; }

        /// <summary>
        /// Also resets PlannedPercentageComplete, so that value is cleared along with the actuals
        /// and not kept with the baselines.
        /// </summary>
        public void InitialiseActuals()
        {
            ActualActivitiesCompleted = 0;
            ActualOutputsCompleted = 0;
            ActualDocumentsCompleted = 0;
            ActualCostIncurred = 0;
            ActualDaysCompleted = 0;
            PlannedPercentageComplete = 0.0;
        }

        /// <summary>
        /// Calls InitialiseActuals last, so one call zeroes every counter and the planned
        /// percentage.
        /// </summary>
        public void InitialiseAll()
        {
            BaselineActivitiesCompleted = 0;
            BaselineOutputsCompleted = 0;
            BaselineDocumentsCompleted = 0;
            BaselineCostIncurred = 0;
            BaselineDaysCompleted = 0;
            InitialiseActuals();
        }

        /// <summary>
        /// Formats the date through ProjectWriter.FormatDate; the entity's own ToString supplies
        /// the label text.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} [{1}]", responsibleEntity, ProjectWriter.FormatDate(dateTime));
        }
    }
}
