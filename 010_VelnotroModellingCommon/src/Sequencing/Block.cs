/*
 * Groups activities under one classification and derives figures from them. EstimatedDuration
 * takes the longest remaining work, and FindLatestStart and FindLatestFinish take the latest
 * scheduled dates. Duration and Name are plain settable values that nothing here computes. The
 * explicit IBlock members expose the same data as read-only properties.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class Block : IBlock
    {
        private readonly List<IActivity> activities;
        private readonly ClassificationType classification;
        private int duration;
        private string name = string.Empty;
        private string id = string.Empty;

        /// <summary>
        /// The list is cast, not copied, so it must be a List&lt;IActivity&gt;, and later changes
        /// to it show up in the block.
        /// </summary>
        public Block(string id, ClassificationType classification, IList<IActivity> activities)
        {
            this.id = id;
            this.classification = classification;
            this.activities = (List<IActivity>)activities;
        }

        /// <summary>
        /// When no id is given, a new GUID string gives the block a unique one.
        /// </summary>
        public Block(ClassificationType classification, IList<IActivity> activities) : this(Guid.NewGuid().ToString(), classification, activities)
        {
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public ClassificationType Classification
        {
            get { return classification; }
        }

        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public List<IActivity> Activities
        {
            get { return activities; }
        }        
        /// <summary>
        /// Each activity's remaining length is its Duration times the fraction not yet done,
        /// rounded up, and the block takes the largest. Example: Duration 10 at 25 percent gives 10
        /// × 0.75 = 7.5, which rounds up to 8. Every element must be an Activity because of the
        /// foreach cast, and an empty block gives 0.
        /// </summary>
        public int EstimatedDuration()
        {
            int maximum = 0;

            foreach (Activity activity in activities)
            {
                decimal length = Math.Ceiling((decimal)activity.Duration * (new decimal(1) - activity.PercentComplete / new decimal(100)));
                maximum = Convert.ToInt32(Math.Max(maximum, length));
            }
            return maximum;
        }

        /// <summary>
        /// Starts from DateTime.MinValue, so an empty block returns MinValue. FindLatestStart works
        /// the same way.
        /// </summary>
        public DateTime FindLatestFinish()
        {
            DateTime constraintDate = DateTime.MinValue;
            foreach (Activity activity in activities)
            {
                if (constraintDate < activity.Scheduled.Finish)
                {
                    constraintDate = activity.Scheduled.Finish;
                }
            }
            return constraintDate;
        }

        public DateTime FindLatestStart()
        {
            DateTime constraintDate = DateTime.MinValue;
            foreach (Activity activity in activities)
            {
                if (constraintDate < activity.Scheduled.Start)
                {
                    constraintDate = activity.Scheduled.Start;
                }
            }
            return constraintDate;
        }

        string IBlock.Id
        {
            get { return Id; }
        }

        string IBlock.Name
        {
            get { return Name; }
        }

        ClassificationType IBlock.Classification
        {
            get { return Classification; }
        }

        int IBlock.Duration
        {
            get { return Duration; }
        }

        IList<IActivity> IBlock.Activities
        {
            get { return Activities; }
        }

        public override string ToString()
        {
            return string.Format("{0}", name);
        }
    }
}
