/*
 * Links a uniquely identified deliverable to one information flow and records its availability
 * status.
 */
using System;


using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Manager
{
	public interface IDeliverable : IUniqueObject, ICloneable<IDeliverable>
	{
		IInformationFlow Information { get; }
		DeliverableStatusType Status { get; }
	}
}
