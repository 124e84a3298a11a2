using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A collection of IUniqueObjects
    /// </summary>
    /// <typeparam name="T">The type of IUniqueObject to store</typeparam>
    public class UniqueObjectCollection<T> : IUniqueObjectCollection<T> where T : IUniqueObject
    {
        /// <summary>
        /// A dictionary of Guid's to IUniqueObject implementations
        /// </summary>
        private Dictionary<Guid, T> idToInstanceMap;
        /// <summary>
        /// A list of IUniqueObject implementations
        /// </summary>
        private List<T> instanceList;

        /// <summary>
        /// The constructor
        /// </summary>
        public UniqueObjectCollection()
        {
            this.idToInstanceMap = new Dictionary<Guid, T>();
            this.instanceList = new List<T>();
        }

        /// <summary>
        /// Adds a specified IUniqueObject to the collection
        /// </summary>
        /// <param name="item">The item to add</param>
        public void Add(T item)
        {
            this.idToInstanceMap.Add(item.Id, item);
            this.instanceList.Add(item);
        }

        /// <summary>
        /// Removes a specified IUniqueObject from the collection
        /// </summary>
        /// <param name="item">The IUniqueObject to remove</param>
        public void Remove(T item)
        {
            this.idToInstanceMap.Remove(item.Id);
            this.instanceList.Remove(item);
        }

        /// <summary>
        /// Removes all items from the collection
        /// </summary>
        public void Clear()
        {
            this.idToInstanceMap.Clear();
            this.instanceList.Clear();
        }

        /// <summary>
        /// Gets or sets the IUniqueObject associated with a specified Guid
        /// </summary>
        /// <param name="id">The Guid of the IUniqueObject</param>
        /// <returns>The IUniqueObject</returns>
        public T this[Guid id]
        {
            get 
            {
                T instance;
                if (this.idToInstanceMap.TryGetValue(id, out instance))
                {
                    return instance;
                }
                else
                {
                    throw new ArgumentException(string.Format("Unable to find '{0}' with id '{1}'.", typeof(T).Name, id));
                }
            }
            set 
            {
                T existing;
                int index = this.idToInstanceMap.TryGetValue(id, out existing) ? this.instanceList.IndexOf(existing) : -1;
                if (index >= 0)
                {
                    this.instanceList[index] = value;
                }
                else
                {
                    this.instanceList.Add(value);
                }
                this.idToInstanceMap[id] = value;
            }
        }

        /// <summary>
        /// Gets the IUniqueObject of a specified index
        /// </summary>
        /// <param name="index">The index</param>
        /// <returns>An IUniqueObject</returns>
        public T this[int index]
        {
            get 
            {
                return this.instanceList[index];
            }
        }
        /// <summary>
        /// The number of items in the collection
        /// </summary>
        public int Count
        {
            get
            {
                return this.idToInstanceMap.Count;
            }
        }

        /// <summary>
        /// Determines whether a specified Guid associated with
        /// an IUniqueObject is in the collection
        /// </summary>
        /// <param name="id">The Guid of an IUniqueObject</param>
        /// <returns>True if the Guid is in the collection, and false otherwise</returns>
        public bool Contains(Guid id)
        {
            return this.idToInstanceMap.ContainsKey(id);
        }

        /// <summary>
        /// Converts collection to an array of IUniqueObjects
        /// </summary>
        /// <returns>An array of IUniqueOjbects</returns>
        public T[] ToArray()
        {
            T[] ary = new T[this.idToInstanceMap.Values.Count];
            this.idToInstanceMap.Values.CopyTo(ary, 0);
            return ary;
        }

        /// <summary>
        /// Gets an enumerator of the collection of IUniqueObjects
        /// </summary>
        /// <returns>An enumerator of the collection of IUniqueObjects</returns>
        public IEnumerator<T> GetEnumerator()
        {
            return this.idToInstanceMap.Values.GetEnumerator();
        }

        /// <summary>
        /// Gets an enumerator of the collection of IUniqueObjects
        /// </summary>
        /// <returns>An enumerator of the collection of IUniqueObjects</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.idToInstanceMap.Values.GetEnumerator();
        }

        /// <summary>
        /// Converts collection to an IList
        /// </summary>
        /// <returns>The IList of IUniqueObjects</returns>
        public IList ToList()
        {
            IList lst = new List<T>();
            if (this.idToInstanceMap.Count > 0)
            {
                IEnumerator enumerator = this.idToInstanceMap.Values.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    T obj = (T)enumerator.Current;
                    lst.Add(obj);
                }
            }
            return lst;
        }

        /// <summary>
        /// Gets the IUniqueObject associated with a specified Guid
        /// </summary>
        /// <param name="id">The Guid of the IUniqueObject</param>
        /// <returns>The IUniqueObject</returns>
        T IUniqueObjectCollection<T>.this[Guid id]
        {
            get { return this[id]; }
        }

        /// <summary>
        /// Gets the IUniqueObject of a specified index
        /// </summary>
        /// <param name="index">The index</param>
        /// <returns>An IUniqueObject</returns>
        T IUniqueObjectCollection<T>.this[int index]
        {
            get { return this[index]; }
        }

        /// <summary>
        /// The number of items in the collection
        /// </summary>
        int IUniqueObjectCollection<T>.Count
        {
            get { return Count; }
        }

        /// <summary>
        /// Determines whether a specified Guid is in the collection
        /// </summary>
        /// <param name="id">The Guid of an IUniqueObject</param>
        /// <returns>True if the Guid is in the collection, and false otherwise</returns>
        bool IUniqueObjectCollection<T>.Contains(Guid id)
        {
            return Contains(id);
        }

        /// <summary>
        /// Gets an enumerator of the collection of IUniqueObjects
        /// </summary>
        /// <returns>An enumerator of the collection of IUniqueObjects</returns>
        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return this.idToInstanceMap.Values.GetEnumerator();
        }
    }
}
