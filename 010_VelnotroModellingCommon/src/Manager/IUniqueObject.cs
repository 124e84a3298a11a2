/*
 * Gives a model object a Guid identity, used for lookup in unique-object collections.
 */
using System;


namespace Velnotro.Modelling.Common.Manager
{
	public interface IUniqueObject
	{
		Guid Id { get; }
	}
}
