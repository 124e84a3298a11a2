/*
 * Records a reason for failure: its type, when it was given, a name, an explanation and the action
 * to take.
 */
using System;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Manager
{
    public interface IReason : IUniqueObject, ICloneable<IReason>
    {
        NamedType Type { get; }
        DateTime WhenGiven { get; }
        string Name { get; }
        string Explanation { get; }
        string Action { get; }
    }
}
