/*
 * Records what a task needs: one information flow and its availability status. It also records
 * whether the requirement is torn, with WhyTear giving the justification.
 */
using System;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Manager
{
    public interface IRequirement : IUniqueObject, ICloneable<IRequirement>
    {
        RequirementStatusType Status { get; }
        IInformationFlow Information { get; }
        bool Tear { get; }
        string WhyTear { get; }
    }
}
