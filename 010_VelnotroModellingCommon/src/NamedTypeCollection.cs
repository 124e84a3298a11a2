/*
 * Keeps items of T keyed by the string held in their public Name property, which the constructor
 * finds once by reflection and every later name read or write reuses. Both Add methods and Rename
 * pass through EnsureNameIsUnique, which rewrites the item's Name with a numbered suffix when the
 * name is taken; the item is then stored under the name it now holds. Lookups by name return
 * default(T) for a missing name instead of throwing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// This class will be treated like a dictionary. The 'keys' are the Items' names.
    /// </summary>
    public class NamedTypeCollection<T> : ICollection<T>
    {
        readonly PropertyInfo propertyInfo;
        readonly Dictionary<string, T> nameToItemMap;

        /// <summary>
        /// Intialises the dictionary by using reflection to find whether T implements the Name property.
        /// </summary>
        public NamedTypeCollection()
        {
            var type = typeof(T);

            // GetProperty returns null when T has no public Name property, and the exception below
            // then stops construction.
            propertyInfo = type.GetProperty("Name");

            if (propertyInfo == null)
            {
                throw new System.ArgumentException(string.Format("Type '{0}' does not have a Name property", type.Name));
            }

            nameToItemMap = new Dictionary<string, T>();
        }

        public void Rename(T item, string name)
        {
            // The key is the name the item currently holds, so it must be removed before the name
            // changes; GetName afterwards reads the new, possibly suffixed name.
            nameToItemMap.Remove(GetName(item));
            EnsureNameIsUnique(item, name);
			nameToItemMap.Add(GetName(item), item);
        }

        public void Add(string name)
        {            
            var type = typeof (T);
            // T must have a public constructor taking one string.
            var constructorInfo = type.GetConstructor(new System.Type[]{typeof(string)});
            var item = (T)constructorInfo.Invoke(new object[]{name});
            EnsureNameIsUnique(item, name);
            nameToItemMap.Add(GetName(item), item);
        }

        public T this[string name]
        {
            get
            {
                T item;
                // When the name is missing, TryGetValue leaves item as default(T), which is
                // returned.
                nameToItemMap.TryGetValue(name, out item);
                return item;
            }
        }

        public bool Contains(string name)
        {
            return nameToItemMap.ContainsKey(name) || IsNone(name); // none is a valid name, but it shouldn't be in the dictionary
        }

        private bool IsNone(string name)
        {
            return name == NamedType.None.ToString() || string.IsNullOrEmpty(name);
        }

        #region ICollection<T> Members

        public void Add(T item)
        {
            // Read directly here; GetName does the same read.
            var name = (string) propertyInfo.GetValue(item, null);
            EnsureNameIsUnique(item, name);
            nameToItemMap.Add(GetName(item), item);
        }

        public void Clear()
        {
            nameToItemMap.Clear();
        }

        public bool Contains(T item)
        {
            return nameToItemMap.ContainsKey(GetName(item));
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            int index = arrayIndex;
            foreach(var item in nameToItemMap)
            {
                array[index] = item.Value;
                index++;
            }
        }

        public T[] ToArray()
        {
            var arr = new T[Count];
            CopyTo(arr, 0);
            return arr;
        }

        public bool Remove(T item)
        {
            // The item's current Name is the key, so the item is found only while its Name still
            // matches the one it was stored under.
            return nameToItemMap.Remove(GetName(item));
        }

        public int Count
        {
            get { return nameToItemMap.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return nameToItemMap.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region Private Helpers

        void EnsureNameIsUnique(T item, string name)
        {
            var count = 0;
            var uniqueName = name;

            // Example: with "Beam" and "Beam [1]" stored, adding "Beam" tries "Beam [1]", then
            // settles on "Beam [2]"; suffixes always build on the requested name.
            while(nameToItemMap.ContainsKey(uniqueName))
            {
                uniqueName = string.Format("{0} [{1}]", name, ++count);
            }

            // Writes the chosen name into the item itself, so callers see the suffixed name.
            propertyInfo.SetValue(item, uniqueName, null);
        }

        /// <summary>
        /// Caches the propertyInfo so no need for reflection to find it
        /// </summary>
        string GetName(T item)
        {
            return (string) propertyInfo.GetValue(item, null);
        }

        #endregion
    }
}
