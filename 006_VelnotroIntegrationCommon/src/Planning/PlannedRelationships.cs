using System;
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Integration.Common.Planning
{
	/// <summary>
	/// A collection of <see cref="PlannedRelationship"/> components owned by a <see cref="PlannedProject"/>
	/// </summary>
	public class PlannedRelationships : IEnumerable<PlannedRelationship>
	{
		private readonly Dictionary<string, PlannedRelationship> idToRelationshipMap;
		private readonly Dictionary<PlannedActivityPair, PlannedRelationship> activitiesToRelationshipMap;

		#region "Constructors"

		/// <summary>
		/// Default constructor
		/// </summary>
		public PlannedRelationships()
		{
			this.idToRelationshipMap = new Dictionary<string, PlannedRelationship>();
			this.activitiesToRelationshipMap = new Dictionary<PlannedActivityPair, PlannedRelationship>();
		}
		#endregion

		#region "Properties"

		/// <summary>
		/// Gets the <see cref="PlannedRelationship"/> component object in the collection that has the specified <paramref name="id"/>.
		/// </summary>
		public PlannedRelationship this[string id]
		{
			get { return idToRelationshipMap[id]; }
		}
		#endregion

		#region "Methods"

		/// <summary>
		/// Adds a <paramref name="relationship"/> component to the collection.
		/// </summary>
		/// <param name="relationship">A <see cref="PlannedRelationship"/> component to be added to the collection.</param>
		public void Add(PlannedRelationship relationship)
		{
			idToRelationshipMap.Add(relationship.Id, relationship);
			if (!activitiesToRelationshipMap.ContainsKey(relationship.Activities))
			{
				// Keep the existing entry if the key exists. The little bit of duplicity does not justify throwing errors
				activitiesToRelationshipMap.Add(relationship.Activities, relationship);
			}
		}

		/// <summary>
		/// Remove looks for a relationship given the predecessor and successor and removes that relationship from the lists
		/// </summary>
		/// <param name="predecessor">The 'from' activity</param>
		/// <param name="successor">the 'to' activity</param>
		public void Remove(PlannedActivity predecessor, PlannedActivity successor)
		{
			PlannedRelationship relationship = Find(predecessor, successor);
			if (relationship != null)
			{
				idToRelationshipMap.Remove(relationship.Id);
				activitiesToRelationshipMap.Remove(relationship.Activities);
			}
		}

		/// <summary>
		/// Finds a relationship that corresponds to the predecessor and successor.  String order is important.
		/// </summary>
		/// <param name="predecessor">The predecessor</param>
		/// <param name="successor">The successor</param>
		/// <returns>The <see cref="PlannedRelationship"/>, otherwise null</returns>
		public PlannedRelationship Find(PlannedActivity predecessor, PlannedActivity successor)
		{
			PlannedActivityPair pair = new PlannedActivityPair(predecessor, successor);
			if (activitiesToRelationshipMap.ContainsKey(pair))
			{
				return activitiesToRelationshipMap[pair];
			}
			return null;
		}

		/// <summary>
		/// Gets a relationship given the predecessor and successor 
		/// </summary>
		/// <param name="predecessor"></param>
		/// <param name="successor"></param>
		/// <returns>The <see cref="PlannedRelationship"/> object</returns>
		public PlannedRelationship this[PlannedActivity predecessor, PlannedActivity successor]
		{
			get
			{
				PlannedActivityPair pair = new PlannedActivityPair(predecessor, successor);
				return activitiesToRelationshipMap[pair];
			}
		}

		/// <summary>
		/// Indicates whether the map contains a <see cref="PlannedRelationship"/> for the predecessor and successor.
		/// </summary>
		/// <param name="predecessor">The predecessor <see cref="PlannedActivity"/> object</param>
		/// <param name="successor">The successor <see cref="PlannedActivity"/> object</param>
		/// <returns><c>True</c> if <paramref name="predecessor"/> and <paramref name="successor"/> have a 
		/// <see cref="PlannedRelationship"/>, otherwise <c>false</c>.</returns>
		public bool Contains(PlannedActivity predecessor, PlannedActivity successor)
		{
			return this.activitiesToRelationshipMap.ContainsKey(new PlannedActivityPair(predecessor, successor));
		}

		/// <summary>
		/// Contains checks for the existance of a relationship with the two joined activities.
		/// </summary>
		/// <param name="relationship">The <see cref="PlannedRelationship"/> object</param>
		/// <returns>True is the map contains the <see cref="PlannedRelationship"/> object, otherwise, false</returns>
		public bool Contains(PlannedRelationship relationship)
		{
			return (this.activitiesToRelationshipMap.ContainsKey(relationship.Activities));
		}

		/// <summary>
		/// GetSuccessorRelationships finds all the relationships of which the inbound activity
		/// is the predecessor.
		/// </summary>
		/// <param name="predecessor">The predecessor</param>
		/// <returns>An array of <see cref="PlannedRelationship"/> where the inbound activity is the predecessor</returns>
		public IList<PlannedRelationship> GetSuccessorRelationships(PlannedActivity predecessor)
		{
			var successorRelationships = new List<PlannedRelationship>();
			foreach (PlannedActivityPair pair in this.activitiesToRelationshipMap.Keys)
			{
				if (pair.Predecessor == predecessor)
				{
					successorRelationships.Add(this.activitiesToRelationshipMap[pair]);
				}
			}
			return successorRelationships;
		}

		IEnumerator<PlannedRelationship> IEnumerable<PlannedRelationship>.GetEnumerator()
		{
			return idToRelationshipMap.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return idToRelationshipMap.Values.GetEnumerator();
		}

		#endregion
	}
}
