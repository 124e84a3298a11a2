/*
 * Groups a list of audited tears with a justification and a date. The parameterless constructor
 * starts with an empty list, an empty justification and the current local time. The other
 * constructor stores the caller's list itself, not a copy, so changes made through either
 * reference are seen by both.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class TearSession : ITearSession
    {
        private readonly IList<AuditedTear> tears;
        private string justification = string.Empty;
        private DateTime date = DateTime.Now;

        public TearSession()
        {
            tears = new List<AuditedTear>();
        }

        public TearSession(string justification, DateTime date, IList<AuditedTear> tears)
        {
            this.justification = justification;
            this.date = date;
            
            this.tears = tears;
        }

        public IList<AuditedTear> Tears
        {
            get { return tears; }
        }
        
        public string Justification
        {
            get { return justification; }
            set { justification = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }                
    }
}
