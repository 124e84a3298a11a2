using System;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Integration.Common.Planning
{
	/// <summary>
	/// An activity code type component of a <see cref="PlannedProject"/>.
	/// </summary>
	public class PlannedActivityCodeType
	{
		private readonly PlannedActivityCodeValues values;
		private string id;
		private string name;

		#region "Constructors"

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="id">The unique identifier for this component of a project note.</param>
		/// <param name="name">The name of a project note.</param>
		public PlannedActivityCodeType(string id, string name)
		{
			this.id = id;
			this.name = name;
			this.values = new PlannedActivityCodeValues();
		}
		#endregion

		#region "Properties"

		/// <summary>
		/// Gets or sets the unique identifier for this component of a <see cref="PlannedActivityCodeType"/>.
		/// </summary>
		/// <value>The unique identifier.</value>
		public string Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// Gets or sets the name of this activity code type.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		/// <summary>
		/// Gets the values of this activity code type.
		/// </summary>
		public PlannedActivityCodeValues Values
		{
			get { return values; }
		}
		#endregion

		#region "Methods"
		/// <summary>
		/// Overrides <see cref="Object.ToString()"/>.
		/// </summary>
		/// <returns>The name of this activity code type</returns>
		public override string ToString()
		{
			return name;
		}

		/// <summary>
		/// Contains checks for a particular valuePath on this ActivityCodeType object
		/// </summary>
		/// <param name="valuePath">A string representing the value.  This could be a tree and
		/// delimieted by Wbs.WbsTree.PathSeperator</param>
		public bool Contains(string valuePath)
		{
			var pathArray = valuePath.Split(WbsTree.PathSeperator);
			PlannedActivityCodeValues v = this.values;
			foreach (string entry in pathArray)
			{
				if (v.Contains(entry))
				{
					// dive into this entry's children
					v = v[entry].Children;
				}
				else
					return false;
			}
			return true;
		}

		/// <summary>
		/// Add adds a complete tree of values if required. 
		/// </summary>
		public void Add(string valuePath)
		{
			var pathArray = valuePath.Split(WbsTree.PathSeperator);
			var v = this.values;
			PlannedActivityCodeValue parentValue = null;
			foreach (string entry in pathArray)
			{
				// need to add a node?
				if (!v.Contains(entry))
				{
					PlannedActivityCodeValue newNode = new PlannedActivityCodeValue(
						Guid.NewGuid().ToString()
						, string.Empty // should never be used
						, entry);
					// add a node
					v.Add(newNode);
					newNode.Parent = parentValue;
				}
				// save the parent
				parentValue = v[entry];
				// dive into this entry's children
				v = parentValue.Children;
			}
		}

		/// <summary>
		/// This is just a helper function.  Gets the value struct from the
		/// tree of Values given the path of the value.  You must know the 
		/// complete path of the value.
		/// </summary>
		public PlannedActivityCodeValue this[string valuePath]
		{
			get
			{
				var pathArray = valuePath.Split(WbsTree.PathSeperator);
				PlannedActivityCodeValues v = this.values;
				// all but the last will descend through the children hashtables
				int pos;
				for (pos = 0; pos < pathArray.Length - 1; pos++)
				{
					if (v.Contains(pathArray[pos]))
					{
						v = v[pathArray[pos]].Children;
					}
					else
						return null;
				}
				// the last one is the code value itself
				return (v[pathArray[pos]]);
			}
		}
		#endregion
	}
}
