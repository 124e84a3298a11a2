/*
 * Describes a constraint on a task: when it was applied, whether work goes ahead at risk and why,
 * and when and how it is or was removed. Clone returns an IConstraint.
 */
using System;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Manager
{
    public interface IConstraint : IUniqueObject, ICloneable<IConstraint>
    {
        NamedType Type { get; }
        DateTime WhenApplied { get; }
        string Description { get; }
        bool WorkAtRisk { get; }
        string WhyWorkAtRisk { get; }
        bool IsRemoved { get; }
        DateTime WhenToBeRemoved { get; }
        DateTime WhenRemoved { get; }
        string HowRemoved { get; }
        bool RemoveAutomatically { get; }
    }
}
