/*
 * Describes a piece of information with its documents, the single activity that produces it and
 * the activities that consume it.
 */
using System.Collections.Generic;

using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Relationships
{
	public interface IInformationFlow
	{
		string Id { get; }
		string Name { get; }
		IDocuments Documents { get; }
		IActivity Producer { get; }
		IList<IActivity> Consumers { get; }
	}
}
