/*
 * Collection of responsible entities indexed twice, by Id and by display name, where the display
 * name is the entity's ToString result. Add rejects an entity whose display name or Id is already
 * present, logging an error instead of throwing, and Remove drops both keys. Lookups, Count,
 * ToArray and enumeration use the Id map, while GetEntity uses the name map. Keys are captured
 * when an entity is added, so an entity whose Id or names change while stored must be removed and
 * re-added, as ReIdentify does.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Velnotro.Modelling.Common.Responsibilities
{
    /// <summary>
    /// A collection of <see cref="ResponsibleEntity"/> objects.
    /// </summary>
    public class ResponsibleEntities : IResponsibleEntities, IEnumerable
    {
        /// <summary>
        /// Logger for this class, used by Add to report rejected entities.
        /// </summary>
        private static readonly Velnotro.Common.Logging.ILogger log = Velnotro.Common.Logging.Logger.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly Dictionary<string, IResponsibleEntity> idToResponsibleEntityMap;
        private readonly Dictionary<string, IResponsibleEntity> nameToResponsibleEntityMap;

        public ResponsibleEntities()
        {
            idToResponsibleEntityMap = new Dictionary<string, IResponsibleEntity>();
            nameToResponsibleEntityMap = new Dictionary<string, IResponsibleEntity>();
        }

        public void Add(IResponsibleEntity responsibleEntity)
        {
            var displayName = responsibleEntity.ToString();

            // The display-name check comes first. Two entities for the same person, company and
            // discipline render the same text, so the second is refused even with a different Id.
            if (nameToResponsibleEntityMap.ContainsKey(displayName))
            {
                var identifier = nameToResponsibleEntityMap[displayName].Id;
                log.Error("Unable to add responsibility with id '{0}', as one with the name '{1}', has already been added with id '{2}'.", responsibleEntity.Id, displayName, identifier);
                return;
            }

            nameToResponsibleEntityMap.Add(displayName, responsibleEntity);

            var id = responsibleEntity.Id;

            if (idToResponsibleEntityMap.ContainsKey(id))
            {
                var name = idToResponsibleEntityMap[id].ToString();
                log.Error("Unable to add responsibility with id '{0}' and name '{1}', as the id has already been added with name '{2}'.", id, displayName, name);
                return;
            }

            idToResponsibleEntityMap.Add(responsibleEntity.Id, responsibleEntity);
        }

        public void Remove(IResponsibleEntity responsibleEntity)
        {
            idToResponsibleEntityMap.Remove(responsibleEntity.Id);
            nameToResponsibleEntityMap.Remove(responsibleEntity.ToString());
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown id; the explicit interface indexer returns
        /// null for a null or empty id before reaching this.
        /// </summary>
        public IResponsibleEntity this[string id]
        {
            get
            {
                return idToResponsibleEntityMap[id];
            }
        }

        public int Count
        {
            get
            {
                return idToResponsibleEntityMap.Count;
            }
        }

        public bool Contains(string id)
        {
            return idToResponsibleEntityMap.ContainsKey(id);
        }

        public IResponsibleEntity[] ToArray()
        {
            var responsibleEntities = new IResponsibleEntity[Count];
            idToResponsibleEntityMap.Values.CopyTo(responsibleEntities, 0);
            return responsibleEntities;
        }

        /// <summary>
        /// Returns null when no entity has this display name.
        /// </summary>
        public IResponsibleEntity GetEntity(string displayName)
        {
            IResponsibleEntity responsibleEntity;
            nameToResponsibleEntityMap.TryGetValue(displayName, out responsibleEntity);
            return responsibleEntity;
        }

        /// <summary>
        /// Linear scan that compares each of the three parts with NamedType's == operator and
        /// returns the first match, or null.
        /// </summary>
        public IResponsibleEntity Find(NamedType discipline, NamedType company, NamedType person)
        {
            foreach (var responsibleEntity in idToResponsibleEntityMap.Values)
            {
                if (responsibleEntity.Discipline == discipline && responsibleEntity.Company == company && responsibleEntity.Person == person)
                {
                    return responsibleEntity;
                }
            }

            return null;
        }

        /// <summary>
        /// Remove must run before the Id changes because it deletes by the current Id; Add then
        /// files the entity under newId. Throws if oldId is absent or the stored entity is not a
        /// ResponsibleEntity.
        /// </summary>
        public void ReIdentify(string oldId, string newId)
        {
            var responsibleEntity = (ResponsibleEntity)idToResponsibleEntityMap[oldId];
            Remove(responsibleEntity);
            responsibleEntity.Id = newId;
            Add(responsibleEntity);
        }

        public override string ToString()
        {
            return string.Format("Count = {0}", Count);
        }

        /// <summary>
        /// Order follows the Id dictionary and is not defined.
        /// </summary>
        public IEnumerator<IResponsibleEntity> GetEnumerator()
        {
            return idToResponsibleEntityMap.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        int IResponsibleEntities.Count
        {
            get { return Count; }
        }

        bool IResponsibleEntities.Contains(string id)
        {
            return Contains(id);
        }

        IResponsibleEntity IResponsibleEntities.this[string id]
        {
            get { return string.IsNullOrEmpty(id) ? null : this[id]; }
        }
    }
}
