/*
 * Ties an information flow to a requirement status and a tear flag with its reason, under an id
 * that cannot change after construction. The status starts as NotAvailable, while the flow and the
 * tear reason start as null.
 */
using System;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Manager
{
    [Serializable]
    public class Requirement : IRequirement
    {
        readonly Guid id;
        RequirementStatusType status = RequirementStatusType.NotAvailable;
        IInformationFlow information;
        bool tear;
        string whyTear;


        public Requirement()
        {
            this.id = Guid.NewGuid();
        }

        public Requirement(Guid id)
        {
            this.id = id;
        }

        /// <summary>
        /// Chains to the id constructor, then sets the status and flow; the tear flag stays false
        /// and its reason stays null.
        /// </summary>
        public Requirement(Guid id, RequirementStatusType status, IInformationFlow information)
            : this(id)
        {
            this.information = information;
            this.status = status;
        }

        /// <summary>
        /// Builds on the three-argument constructor and adds the tear flag and its reason.
        /// </summary>
        public Requirement(Guid id, RequirementStatusType status, IInformationFlow information, bool tear,  string whyTear)
             : this(id, status, information)
        {
            this.tear = tear;
            this.whyTear = whyTear;
        }


        public Guid Id
        {
            get { return id; }
        }

        public RequirementStatusType Status
        {
            get { return status; }
            set { status = value; }
        }

        public IInformationFlow Information
        {
            get { return information; }
            set { information = value; }
        }

        public bool Tear
        {
            get { return tear; }
            set { tear = value; }
        }

        public string WhyTear
        {
            get { return whyTear; }
            set { whyTear = value; }
        }

        public IRequirement Clone()
        {
            // Uses the five-argument constructor so every value carries over to a copy with a new
            // id, which refers to the same information flow.
            Requirement clone = new Requirement(Guid.NewGuid(), Status, Information, Tear, WhyTear);
            return clone;
        }

        public override string ToString()
        {
            // Returns empty text when no flow is attached.
            if (information == null)
            {
                return string.Empty;
            }

            return information.Name;
        }
    }
}
