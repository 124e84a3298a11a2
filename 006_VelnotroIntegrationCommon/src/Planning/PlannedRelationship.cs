using System;
using Velnotro.Modelling.Common;

namespace Velnotro.Integration.Common.Planning
{
	/// <summary>
	/// A relationship component of a <see cref="PlannedProject"/>.
	/// </summary>
	public class PlannedRelationship
	{
		private string id;
		private DependencyType type;
		private int lag;
		private readonly PlannedActivityPair activities;

		#region "Constructors"

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="id">The unique identifier for this component of a project note.</param>
		/// <param name="predecessor">The predecessor activity.</param>
		/// <param name="successor">The successor activity.</param>
		/// <param name="type">A relationship type of <see cref="DependencyType"/></param>
		public PlannedRelationship(string id, PlannedActivity predecessor, PlannedActivity successor, DependencyType type)
		{
			this.id = id;
			this.type = type;
			this.activities = new PlannedActivityPair(predecessor, successor);
		}
		#endregion

		#region "Properties"

		/// <summary>
		/// Gets the unique identifier for this component of a <see cref="PlannedProject"/>.
		/// </summary>
		/// <value>The unique identifier.</value>
		public string Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// Gets or sets the relationship type.
		/// </summary>
		/// <value>The type.</value>
		public DependencyType Type
		{
			get { return type; }
			set { type = value; }
		}

		/// <summary>
		/// Gets or sets the lag for this <see cref="PlannedRelationship"/>.
		/// </summary>
		/// <value>The lag.</value>
		public int Lag
		{
			get { return lag; }
			set { lag = value; }
		}
		/// <summary>
		/// Gets the <see cref="PlannedActivityPair"/> object.
		/// </summary>
		/// <value>The activities.</value>
		public PlannedActivityPair Activities
		{
			get { return activities; }
		}

		/// <summary>
		/// Gets the predecessor <see cref="PlannedActivity"/>.
		/// </summary>
		/// <value>The predecessor.</value>
		public PlannedActivity Predecessor
		{
			get { return this.activities.Predecessor; }
		}

		/// <summary>
		/// Gets the successor <see cref="PlannedActivity"/>.
		/// </summary>
		/// <value>The successor.</value>
		public PlannedActivity Successor
		{
			get { return this.activities.Successor; }
		}
		#endregion

		#region "Methods"

		/// <summary>
		/// Overrides Object.ToString().
		/// </summary>
		/// <returns>A string that represents this note.</returns>
		public override string ToString()
		{
			return string.Format("'{0}' to '{1}'", Predecessor.Name, Successor.Name);
		}
		#endregion
	}
}
