/*
 * Defines an enumerable collection whose items can be fetched by Guid or by position, added, removed,
 * counted, tested and copied to an array.
 */
using System;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Manager
{
    public interface IUniqueObjectCollection<T> : IEnumerable<T>
    {
        T this[Guid id] { get; }
        T this[int index] { get; }
        int Count { get; }
        bool Contains(Guid id);
        void Add(T item);
        void Remove(T item);
        T[] ToArray();
    }
}
