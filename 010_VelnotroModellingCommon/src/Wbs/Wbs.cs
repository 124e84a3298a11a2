using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
namespace Velnotro.Modelling.Common.Wbs
{
	/// <summary>
	/// Represents a value (as a string) that youc an store and retrieve
	/// from a group of WbsNodes with a common label
	/// </summary>
	public interface IWbsValue
	{
		string Name { get; set; }
		IWbsNode WbsNode { get; set; }
	}

	/// <summary>
	/// Represents a tree-like structure of wbs nodes
	/// </summary>
	public interface IWbsTree
	{
		/// <summary>
		/// The root of the tree
		/// </summary>
		IWbsNode Root { get; }
		/// <summary>
		/// Finds a Wbs node with a matching path
		/// </summary>
		IWbsNode Find(string path);
		/// <summary>
		/// Finds an activity with a given wbs path
		/// </summary>
		IActivity FindActivity(string path);
		/// <summary>
		/// A map of wbs node path to its label
		/// </summary>
		IDictionary<string, string> WbsPathToLabelMap();
		/// <summary>
		/// Finds all wbs matching a pattern
		/// </summary>
		IList<IWbsNode> FindAll(string wbsPathPattern);
	}

	/// <summary>
	/// Represtes a node in the WBS with a collection of children
	/// </summary>
	public interface IWbsNode
	{
		/// <summary>
		/// The containing wbs tree
		/// </summary>
		IWbsTree Tree { get; }
		/// <summary>
		/// The node's parent
		/// </summary>
		IWbsNode Parent { get; }
		/// <summary>
		/// Additional information about the node such as a name
		/// </summary>
		IWbsValue Value { get; }
		/// <summary>
		/// The nodes's children
		/// </summary>
		IWbsNodes Children { get; }
		/// <summary>
		/// The node that this is merged into --- if null then not merged
		/// </summary>
		IWbsNode MergedInto { get; }

		/// <summary>
		/// Returns a list of all of the ancestors 
		/// </summary>
		IList<IWbsNode> Ancestors();
		/// <summary>
		/// Gets all descendants
		/// </summary>
		IList<IWbsNode> Descendants();
		/// <summary>
		/// Gets all descendants at a certain level
		/// </summary>
		IList<IWbsNode> Descendants(int atLevel);
		/// <summary>
		/// Gets all descendant activities
		/// </summary>
		IList<IActivity> DescendantActivities();
		/// <summary>
		/// Gets the label on this node
		/// </summary>
		string Label { get; }
		/// <summary>
		/// Gets the path to this node
		/// </summary>
		string Path { get; }
		/// <summary>
		/// Returns true if the wbs node has been locked to prevent changes
		/// </summary>
		bool IsLocked { get; }
		/// <summary>
		/// Gets the code of this node
		/// </summary>
		string Code { get; }
	}
	
	/// <summary>
	/// Represents a collection of WBS nodes
	/// </summary>
	public interface IWbsNodes : System.Collections.IEnumerable
	{
		/// <summary>
		/// Finds the index of a wbs node
		/// </summary>
		int IndexOf(IWbsNode wbsNode);
		/// <summary>
		/// Gets an item not by name, but by index
		/// </summary>
		IWbsNode this[int index] { get; }
		/// <summary>
		/// Gets an item by its name
		/// </summary>
		IWbsNode this[string name] { get; }
		/// <summary>
		/// Determines if a child node under this node has the given name
		/// </summary>
		bool Contains(string name);
		/// <summary>
		/// Gets the number of children
		/// </summary>
		int Count { get; }
	}
}
