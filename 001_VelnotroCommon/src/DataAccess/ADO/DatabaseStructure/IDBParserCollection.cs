/*
 * Keeps an ordered list of IDBParser objects on top of CollectionBase, and every method works
 * through its untyped List. Add and SetItem accept only IDBParser, and Item casts back to
 * IDBParser on the way out.
 */
using System.Collections;
using System.Data.SqlClient;

namespace Velnotro.Common.DataAccess.ADO.DatabaseStructure
{
	/// <summary>
	/// Encapsulates a Collection of IDBParser classes
	/// </summary>
	public class IDBParserCollection
		: CollectionBase
	{
		///	<summary>
		/// Add an IDBParser-derived object to this collection
		/// </summary>
		///	<param name="Parser">The parser to Add</param>
		public void Add(IDBParser Parser)
		{
			List.Add(Parser);
		}
			
		///	<summary>
		/// Remove an IDBParser-derived object from this collection
		/// </summary>
		///	<param name="Parser">The IDBParserr to remove</param>
		public void Remove(IDBParser Parser)
		{
			// Removes the first entry equal to Parser, and the entries after it move down one
			// index.
			List.Remove(Parser);
		}

		/// <summary>
		/// Remove an IDBParser-derived object from this collection
		/// </summary>
		/// <param name="index">The index to be deleted</param>
		public void Remove(int index)
		{
			// The entries after the removed one shift down by one. An index outside 0 to Count-1
			// throws ArgumentOutOfRangeException.
			List.RemoveAt(index);
		}

		/// <summary>
		/// Get the IDBParser-derived object at a specific location
		/// </summary>
		/// <param name="index">The index to return</param>
		/// <returns>The IDBParser-derived in the index position </returns>
		public IDBParser Item(int index)
		{
			// List returns object, so this cast restores the type; entries put in through Add or
			// SetItem are IDBParser.
			return (IDBParser)List[index];
		}

		/// <summary>
		/// Set a new value for the IDBParser-derived object at a specific location
		/// </summary>
		/// <param name="index">The index where to overwrite</param>
		/// <param name="Value">The Value to be inserted</param>
		public void SetItem(int index, IDBParser Value)
		{
			// Replaces an existing entry rather than inserting one, so index must already be below
			// Count.
			List[index] = Value;
		}
	}
}
