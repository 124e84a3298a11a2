using System;
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Integration.Common.Planning
{
	/// <summary>
	/// A collection of <see cref="PlannedActivity"/> components owned by a <see cref="PlannedProject"/>
	/// </summary>
	public class PlannedActivities : IEnumerable<PlannedActivity>
	{
		private readonly Dictionary<string, PlannedActivity> idToActivityMap;
		private readonly Dictionary<Guid, PlannedActivity> guidToActivityMap;
		private readonly Dictionary<Guid, PlannedActivity> guidToRemovedActivityMap;

		#region "Constructors"

		/// <summary>
		/// Default constructor
		/// </summary>
		public PlannedActivities()
		{
			this.idToActivityMap = new Dictionary<string, PlannedActivity>();
			this.guidToActivityMap = new Dictionary<Guid, PlannedActivity>();
			this.guidToRemovedActivityMap = new Dictionary<Guid, PlannedActivity>();
		}
		#endregion

		#region "Properties"

		/// <summary>
		/// Gets the <see cref="PlannedActivity"/> component object in the collection that has the specified <paramref name="id"/>.
		/// </summary>
		public PlannedActivity this[string id]
		{
			get { return idToActivityMap[id]; }
		}

		/// <summary>
		/// Gets the <see cref="PlannedActivity"/> component object in the collection that has the specified <paramref name="guid"/>.
		/// </summary>
		public PlannedActivity this[Guid guid]
		{
			get
			{
				if (guidToActivityMap.ContainsKey(guid))
				{
					return guidToActivityMap[guid];
				}
				return null;
			}
		}
		#endregion

		#region "Methods"

		/// <summary>
		/// Adds a <paramref name="activity"/> component into the collection.
		/// If the collection contains a <see cref="PlannedActivity"/> component with the same 
		/// GUID as the <paramref name="activity"/> component to be added, then its GUID value 
		/// will be replaced with a unique GUID value.
		/// </summary>
		/// <param name="activity">An <see cref="PlannedActivity"/> component to be added to the collection.</param>
		public void Add(PlannedActivity activity)
		{
			if (guidToActivityMap.ContainsKey(activity.Guid))
			{
				// convert the guid to a random guid because this was flagged as a duplicate
				activity.Guid = Guid.NewGuid();
			}
			guidToActivityMap.Add(activity.Guid, activity);
			idToActivityMap.Add(activity.Id, activity);
		}

		/// <summary>
		/// Removes a <paramref name="activity"/> component from the collection.
		/// </summary>
		/// <param name="activity">The <see cref="PlannedActivity"/> component to be removed from the collection.</param>
		public void Remove(PlannedActivity activity)
		{
			guidToActivityMap.Remove(activity.Guid);
			idToActivityMap.Remove(activity.Id);
			this.guidToRemovedActivityMap[activity.Guid] = activity;
		}

		/// <summary>
		/// Gets an activity that was previously in the collection. This is an effective mechanism for getting
		/// activity attribute [by the plugin writer] prior to the application of a remove command.
		/// </summary>
		/// <param name="guid">The unique identifier of the activity</param>
		/// <returns>The <see cref="PlannedActivity"/> otherwise null.</returns>
		public PlannedActivity GetRemovedActivity(Guid guid)
		{
			if (this.guidToRemovedActivityMap.ContainsKey(guid))
			{
				return this.guidToRemovedActivityMap[guid];
			}
			return null;
		}

		/// <summary>
		/// Indicates whether the collection contains an activity with the specified <paramref name="id"/>.
		/// </summary>
		public bool Contains(string id)
		{
			return idToActivityMap.ContainsKey(id);
		}

		/// <summary>
		/// Indicates whether the collection contains an activity with the specified <paramref name="guid"/>.
		/// </summary>
		public bool Contains(Guid guid)
		{
			return guidToActivityMap.ContainsKey(guid);
		}

		/// <summary>
		/// Indicates whether the collection contains an specified <paramref name="activity"/> object.
		/// </summary>
		public bool Contains(PlannedActivity activity)
		{
			return (idToActivityMap.ContainsValue(activity));
		}

		IEnumerator<PlannedActivity> IEnumerable<PlannedActivity>.GetEnumerator()
		{
			return idToActivityMap.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return idToActivityMap.Values.GetEnumerator();
		}

		#endregion
	}
}
