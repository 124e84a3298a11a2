/*
 * Describes a uniquely identified note with its text, its author and when it was written.
 */
using System;

namespace Velnotro.Modelling.Common.Manager
{
    public interface INote : IUniqueObject, ICloneable<INote>
    {
        string Text { get; }
        DateTime WrittenOn { get; }
        string WrittenBy { get; }
    }
}
