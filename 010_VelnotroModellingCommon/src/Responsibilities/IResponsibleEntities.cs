/*
 * Holds responsible entities by id, and finds one by display name or by its discipline, company
 * and person. ReIdentify moves an entity from oldId to newId.
 */
using System.Collections;
using System.Collections.Generic;

using Velnotro.Modelling.Common.Manager;

namespace Velnotro.Modelling.Common.Responsibilities
{
	public interface IResponsibleEntities : IEnumerable<IResponsibleEntity>
	{
		IResponsibleEntity this[string id] { get; }
		int Count { get; }
		bool Contains(string id);
		void Remove(IResponsibleEntity responsibleEntity);
		IResponsibleEntity[] ToArray();
        IResponsibleEntity GetEntity(string displayName);
		IResponsibleEntity Find(NamedType discipline, NamedType company, NamedType person);
		void ReIdentify(string oldId, string newId);
	}
}
