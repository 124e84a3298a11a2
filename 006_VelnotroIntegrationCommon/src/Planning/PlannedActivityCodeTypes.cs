using System;
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Integration.Common.Planning
{
	/// <summary>
	/// A collection of <see cref="PlannedActivityCodeType"/> components owned by a <see cref="PlannedProject"/>
	/// </summary>
	public class PlannedActivityCodeTypes : IEnumerable<PlannedActivityCodeType>
	{
		private readonly Dictionary<string, PlannedActivityCodeType> idToActivityCodeTypeMap;
		private readonly Dictionary<string, PlannedActivityCodeType> nameToActivityCodeTypeMap;

		#region "Constructors"

		/// <summary>
		/// Default constructor
		/// </summary>
		public PlannedActivityCodeTypes()
		{
			this.idToActivityCodeTypeMap = new Dictionary<string, PlannedActivityCodeType>();
			this.nameToActivityCodeTypeMap = new Dictionary<string, PlannedActivityCodeType>();
		}
		#endregion

		#region "Properties"

		/// <summary>
		/// Gets the <see cref="PlannedActivityCodeType"/> component in the collection that has the given <paramref name="name"/>.
		/// </summary>
		public PlannedActivityCodeType this[string name]
		{
			get
			{
				if (nameToActivityCodeTypeMap.ContainsKey(name))
				{
					return nameToActivityCodeTypeMap[name];
				}
				throw new ArgumentOutOfRangeException("name", string.Format("PlannedActivityCodeType with name '{0}' was not found", name));
			}
		}
		#endregion

		#region "Methods"

		/// <summary>
		/// Gets the <see cref="PlannedActivityCodeType"/> component in the collection that has the specified <paramref name="id"/>.
		/// </summary>
		/// <param name="id">The unique identifier of the <see cref="PlannedActivityCodeType"/> component.</param>
		/// <returns>A <see cref="PlannedActivityCodeType"/> component object having the specified identifier if found
		/// in the collection; otherwise, <c>null</c>.</returns>
		public PlannedActivityCodeType GetById(string id)
		{
			if (idToActivityCodeTypeMap.ContainsKey(id))
			{
				return idToActivityCodeTypeMap[id];
			}
			return null;
		}

		/// <summary>
		/// Adds an <paramref name="activityCodeType"/> component into the collection.
		/// </summary>
		/// <param name="activityCodeType">An <see cref="PlannedActivityCodeType"/> component to be added to the collection.</param>
		public void Add(PlannedActivityCodeType activityCodeType)
		{
			idToActivityCodeTypeMap.Add(activityCodeType.Id, activityCodeType);
			nameToActivityCodeTypeMap.Add(activityCodeType.Name, activityCodeType);
		}

		/// <summary>
		/// Indicates whether the collection contains an activity code type component with the specified <paramref name="name"/>.
		/// </summary>
		public bool Contains(string name)
		{
			return nameToActivityCodeTypeMap.ContainsKey(name);
		}

		/// <summary>
		/// Returns an enumerator object that can be used to iterate through the <see cref="PlannedActivityCodeType"/> components
		/// in this collection.
		/// </summary>
		/// <returns>An object that implements the <seealso cref="IEnumerator"/> interface and can be used to iterate through the
		/// collection.</returns>
		public IEnumerator<PlannedActivityCodeType> GetEnumerator()
		{
			return idToActivityCodeTypeMap.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Removes an <see cref="PlannedActivityCodeType"/> component from the collection.
		/// </summary>
		/// <param name="name">The name of the activity code type component to be removed from the collection.</param>
		public void Remove(string name)
		{
			PlannedActivityCodeType activityCodeType = nameToActivityCodeTypeMap[name];
			idToActivityCodeTypeMap.Remove(activityCodeType.Id);
			nameToActivityCodeTypeMap.Remove(activityCodeType.Name);
		}
		#endregion
	}
}
