using System;
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Integration.Common.Planning
{
	/// <summary>
	/// A collection of <see cref="PlannedActivityCodeValue"/> components.
	/// </summary>
	public class PlannedActivityCodeValues : IEnumerable<PlannedActivityCodeValue>
	{
		private readonly Dictionary<string, PlannedActivityCodeValue> idToActivityCodeValueMap;
		private readonly Dictionary<string, PlannedActivityCodeValue> descriptionToActivityCodeValueMap;

		#region "Constructors"
		/// <summary>
		/// Default constructor
		/// </summary>
		public PlannedActivityCodeValues()
		{
			this.idToActivityCodeValueMap = new Dictionary<string, PlannedActivityCodeValue>();
			this.descriptionToActivityCodeValueMap = new Dictionary<string, PlannedActivityCodeValue>();
		}
		#endregion

		#region "Properties"

		/// <summary>
		/// Gets the <see cref="PlannedActivityCodeValue"/> object in the collection that has the specified <paramref name="description"/>.
		/// </summary>
		public PlannedActivityCodeValue this[string description]
		{
			get
			{
				if (descriptionToActivityCodeValueMap.ContainsKey(description))
				{
					return descriptionToActivityCodeValueMap[description];
				}
				return null;
			}
		}

		/// <summary>
		/// Gets the count of the values
		/// </summary>
		public int Count
		{
			get { return idToActivityCodeValueMap.Count; }
		}
		#endregion

		#region "Methods"

		/// <summary>
		/// Gets the <see cref="PlannedActivityCodeValue"/> object in the collection that has the specified <paramref name="id"/>.
		/// </summary>
		/// <param name="id">The unique identifier of the <see cref="PlannedActivityCodeValue"/> object.</param>
		/// <returns>A <see cref="PlannedActivityCodeValue"/> object having the specified identifier if found
		/// in the collection; otherwise, <c>null</c>.</returns>
		public PlannedActivityCodeValue GetById(string id)
		{
			if (idToActivityCodeValueMap.ContainsKey(id))
			{
				return idToActivityCodeValueMap[id];
			}
			return null;
		}

		/// <summary>
		/// Adds a <paramref name="codeValue"/> object into the collection.
		/// </summary>
		/// <param name="codeValue">An <see cref="PlannedActivityCodeValue"/> object to be added to the collection.</param>
		public void Add(PlannedActivityCodeValue codeValue)
		{
			idToActivityCodeValueMap.Add(codeValue.Id, codeValue);
			try
			{
				descriptionToActivityCodeValueMap.Add(codeValue.Description, codeValue);
			}
			catch (ArgumentException)
			{
				idToActivityCodeValueMap.Remove(codeValue.Id);
			}
		}

		/// <summary>
		/// Remove takes a codeValue and removes it from the appropriate hashtables
		/// </summary>
		/// <param name="codeValue"></param>
		public void Remove(PlannedActivityCodeValue codeValue)
		{
			idToActivityCodeValueMap.Remove(codeValue.Id);
			descriptionToActivityCodeValueMap.Remove(codeValue.Description);
		}

		/// <summary>
		/// Returns an enumerator that can be used to iterate through the <see cref="PlannedActivityCodeValue"/> components collection.
		/// </summary>
		public IEnumerator<PlannedActivityCodeValue> GetEnumerator()
		{
			return idToActivityCodeValueMap.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Contains checks if an activity code is already in the hash
		/// </summary>
		/// <param name="description">The description of the activity code value to be found.</param>
		/// <returns><c>true</c> if a value with the description is found; otherwise, <c>false</c>.</returns>
		public bool Contains(string description)
		{
			return (descriptionToActivityCodeValueMap.ContainsKey(description));
		}
		#endregion
	}
}
