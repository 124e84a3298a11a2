using System;
using System.Collections.Generic;

namespace Velnotro.Integration.Common.Planning
{
	/// <summary>
	/// An activity code value component of a <see cref="PlannedProject"/>.
	/// </summary>
	public class PlannedActivityCodeValue
	{
		private string id;
		private string _value;

		private readonly string description;
		private readonly PlannedActivityCodeValues children;

		private PlannedActivityCodeValue parent;

		private readonly PlannedActivities activities;

		#region "Constructors"

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="id">The unique identifier for this component of a project note.</param>
		/// <param name="value">The value of the activity code.</param>
		/// <param name="description">The description of the activity code value.</param>
		public PlannedActivityCodeValue(string id, string value, string description)
		{
			this.id = id;
			this._value = value;
			this.description = description;
			this.activities = new PlannedActivities();
			this.parent = null;
			this.children = new PlannedActivityCodeValues();
		}
		#endregion

		#region "Properties"

		/// <summary>
		/// Gets the unique identifier for this component of a <see cref="PlannedProject"/>.
		/// </summary>
		/// <value>The unique identifier.</value>
		public string Id
		{
			get { return this.id; }
			set { this.id = value; }
		}

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <value>The value.</value>
		public string Value
		{
			get { return this._value; }
			set { this._value = value; }
		}

		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description
		{
			get { return this.description; }
		}

		/// <summary>
		/// Gets or sets the parent.
		/// </summary>
		/// <value>The parent.</value>
		public PlannedActivityCodeValue Parent
		{
			get { return this.parent; }
			set { this.parent = value; }
		}

		public PlannedActivityCodeValues Children
		{
			get { return this.children; }
		}

		/// <summary>
		/// Gets the activities.
		/// </summary>
		/// <value>The activities.</value>
		public PlannedActivities Activities
		{
			get { return this.activities; }
		}
		#endregion

		#region "Methods"

		/// <summary>
		/// Path returns the path to allow proper understanding of values with duplicate descriptions.
		/// Good for full definition of a value and for debugging.
		/// </summary>
		/// <returns>The path to the value.</returns>
		public string Path()
		{
			var pathStrings = new List<string>();
			PlannedActivityCodeValue v = this;
			while (v != null)
			{
				pathStrings.Insert(0, v.Description);
				v = v.Parent;
			}
			return string.Join(@"\", pathStrings.ToArray());
		}

		/// <summary>
		/// AllValues returns this value and all values beneath it
		/// </summary>
		public IList<PlannedActivityCodeValue> AllValues
		{
			get
			{
				var values = new List<PlannedActivityCodeValue>();
				foreach (PlannedActivityCodeValue child in this.children)
				{
					values.AddRange(child.AllValues);
				}
				values.Add(this);
				return values;
			}
		}

		/// <summary>
		/// Overrides <see cref="Object.ToString()"/>.
		/// </summary>
		/// <returns>A string that represents this note.</returns>
		public override string ToString()
		{
			return string.Format("{0}: {1}", this._value, this.Description);
		}
		#endregion
	}
}
