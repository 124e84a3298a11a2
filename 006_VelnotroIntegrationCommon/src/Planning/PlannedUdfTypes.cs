/*
 * Stores user defined field types by name and handles lookups, including a search that gathers
 * numbered variants of a name. Its public GetEnumerator lets foreach walk the types, as
 * PlannedUdfValueMap.Split does, even though the class does not implement IEnumerable.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Integration.Common.Planning
{
	public class PlannedUdfTypes
	{
		private readonly Dictionary<string, PlannedUdfType> nameToUdfTypeMap;

		#region "Constructors"

		/// <summary>
		/// Default constructor
		/// </summary>
		public PlannedUdfTypes()
		{
			this.nameToUdfTypeMap = new Dictionary<string, PlannedUdfType>();
		}
		#endregion

		public PlannedUdfType this[string name]
		{
			get { return nameToUdfTypeMap[name]; }
		}

		public int Count
		{
			get { return this.nameToUdfTypeMap.Count; }
		}

		public void Add(PlannedUdfType UdfType)
		{
			// Dictionary.Add throws ArgumentException if a type with the same name is already
			// present.
			this.nameToUdfTypeMap.Add(UdfType.Name, UdfType);
		}

		public IEnumerator<PlannedUdfType> GetEnumerator()
		{
			return this.nameToUdfTypeMap.Values.GetEnumerator();
		}

		/// <summary>
		/// Indicates whether the collection contains a udf type with the specified <paramref name="name"/>.
		/// </summary>
		public bool Contains(string name)
		{
			return nameToUdfTypeMap.ContainsKey(name);
		}

		public PlannedUdfTypes Find(string name)
		{
			var foundTypes = new PlannedUdfTypes();
			// An exact match returns only that type, and suffixed variants are not gathered.
			if (Contains(name))
			{
				foundTypes.Add(nameToUdfTypeMap[name]);
				return foundTypes;
			}

			// might be a duplicate with component suffix like <name - 1>
			int i = 1;
			// Stops at the first missing suffix, so with 'Cost - 1' and 'Cost - 3' only the first
			// is found. No match at all yields an empty collection.
			while (true)
			{
				string possibleNameWithSuffix = string.Format("{0} - {1}", name, i);
				if (Contains(possibleNameWithSuffix) == false)
					break;
				foundTypes.Add(nameToUdfTypeMap[possibleNameWithSuffix]);
				++i;
			}
			return foundTypes;
		}
	}
}
