/*
 * Holds documents reachable by position or by name. IndexOf gives an item's position and ToArray
 * returns an array.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Relationships
{
	public interface IDocuments : IEnumerable<IDocument>
	{
		int IndexOf(IDocument document);
		IDocument this[int index] { get; }
		IDocument this[string name] { get; }
		int Count { get; }
		IDocument[] ToArray();
		bool Contains(string name);
	}
}
