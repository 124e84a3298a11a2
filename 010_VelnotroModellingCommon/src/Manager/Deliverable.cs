/*
 * Links an information flow to a delivery status under a fixed id; the status starts as
 * NotAvailable and the flow starts unset.
 */
using System;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Manager
{
    [Serializable]
    public class Deliverable : IDeliverable
    {
        readonly Guid id;
        IInformationFlow information;
        DeliverableStatusType status = DeliverableStatusType.NotAvailable;

        public Deliverable()
        {
            this.id = Guid.NewGuid();
        }

        public Deliverable(Guid id)
        {
            this.id = id;
        }

        public Guid Id
        {
            get { return id; }
        }
        
        public IInformationFlow Information
        {
            get { return information; }
            set { information = value; }
        }

        public DeliverableStatusType Status
        {
            get { return status; }
            set { status = value; }
        }

        public IDeliverable Clone()
        {
            // The copy gets a new id and the same status, and refers to the same information flow
            // object rather than a copy of it.
            Deliverable clone = new Deliverable(System.Guid.NewGuid()) { Status = Status, Information = Information };
            return clone;
        }

        public override string ToString()
        {
            // With no flow attached the text is empty rather than failing on a null reference.
            if (information == null)
            {
                return string.Empty;
            }

            return information.Name;
        }
    }
}
