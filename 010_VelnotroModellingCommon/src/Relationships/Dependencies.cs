/*
 * Holds an ordered list of dependencies plus two lookups, one by information flow object and one
 * by that flow's Id string, and keeps all three in step on insert and remove. Each flow can belong
 * to at most one dependency in the collection. The index, flow and Id indexers each read from the
 * matching structure, and the IDependencies members forward to the public ones.
 */
using System.Collections;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Relationships
{
    public class Dependencies : IDependencies, IEnumerable
    {
        private readonly IList<IDependency> dependencies;
        private readonly IDictionary<IInformationFlow, IDependency> informationToDependencyMap;
        private readonly IDictionary<string, IDependency> informationIdToDependencyMap;

        public Dependencies()
        {
            dependencies = new List<IDependency>();
            informationToDependencyMap = new Dictionary<IInformationFlow, IDependency>();
            informationIdToDependencyMap = new Dictionary<string, IDependency>();
        }

        public void Add(IDependency dependency)
        {
            Insert(dependencies.Count, dependency);
        }

        public void Insert(int index, IDependency dependency)
        {
            // A dependency whose flow object is already present is ignored silently, with no
            // exception and no change. The check is on the flow object only, so a different flow
            // object with an Id already mapped makes Dictionary.Add throw ArgumentException.
            if (!informationToDependencyMap.ContainsKey(dependency.Information))
            {
                informationToDependencyMap.Add(dependency.Information, dependency);
                informationIdToDependencyMap.Add(dependency.Information.Id, dependency);
                // Only an index past the end is clamped; for example, Insert(10, d) on three
                // entries puts d at position 3. A negative index reaches List.Insert, which throws
                // ArgumentOutOfRangeException.
                index = index > Count ? Count : index;
                dependencies.Insert(index, dependency);
            }
        }

        public void Remove(IDependency dependency)
        {
            // Removing a dependency that isn't present changes nothing, because Dictionary.Remove
            // and List.Remove just return false.
            informationToDependencyMap.Remove(dependency.Information);
            informationIdToDependencyMap.Remove(dependency.Information.Id);
            dependencies.Remove(dependency);
        }

        public IDependency this[int index]
        {
            get { return dependencies[index]; }
        }

        public IDependency this[IInformationFlow information]
        {
            // An unknown key throws KeyNotFoundException, so use Contains first when an Id may be
            // absent.
            get { return informationToDependencyMap[information]; }
        }

        public IDependency this[string informationId]
        {
            get { return informationIdToDependencyMap[informationId]; }
        }

        public bool Contains(string informationId)
        {
            return informationIdToDependencyMap.ContainsKey(informationId);
        }

        public int Count
        {
            get { return dependencies.Count; }
        }

        public override string ToString()
        {
            return string.Format("Count = {0}", dependencies.Count);
        }

        public IEnumerator<IDependency> GetEnumerator()
        {
            return dependencies.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #region IDependencies Members

        IDependency IDependencies.this[int index]
        {
            get { return this[index]; }
        }

        int IDependencies.Count
        {
            get { return Count; }
        }

        IDependency IDependencies.this[IInformationFlow information]
        {
            get { return this[information]; }
        }

        IDependency IDependencies.this[string informationId]
        {
            get { return this[informationId]; }
        }

        bool IDependencies.Contains(string informationId)
        {
            return Contains(informationId);
        }

        #endregion
    }
}
