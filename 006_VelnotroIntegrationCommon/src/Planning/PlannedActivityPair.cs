namespace Velnotro.Integration.Common.Planning
{
	/// <summary>
	/// Defines two activities that have a relationship.
	/// </summary>
	public struct PlannedActivityPair
	{
		private readonly PlannedActivity predecessor;
		private readonly PlannedActivity successor;

		#region "Constructors"

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="predecessor">The predecessor for this relationship</param>
		/// <param name="successor">The successor for this relationship</param>
		public PlannedActivityPair(PlannedActivity predecessor, PlannedActivity successor)
		{
			this.predecessor = predecessor;
			this.successor = successor;
		}
		#endregion

		#region "Properties"

		/// <summary>
		/// Gets the predecessor <see cref="PlannedActivity"/>.
		/// </summary>
		/// <value>The predecessor.</value>
		public PlannedActivity Predecessor
		{
			get { return predecessor; }
		}

		/// <summary>
		/// Gets the successor <see cref="PlannedActivity"/>.
		/// </summary>
		/// <value>The successor.</value>
		public PlannedActivity Successor
		{
			get { return successor; }
		}
		#endregion

		#region "Methods"

		/// <summary>
		/// Checks if either the <paramref name="activity"/> is either the
		/// <see cref="Predecessor"/> or <see cref="Successor"/> of this relationship.
		/// </summary>
		/// <param name="activity">The activity to check</param>
		/// <returns>True is the activity is one or the other activity
		/// of the relationshp, otherwise, false</returns>
		public bool Contains(PlannedActivity activity)
		{
			return ((this.predecessor == activity) || (this.successor == activity));
		}
		#endregion
	}
}
