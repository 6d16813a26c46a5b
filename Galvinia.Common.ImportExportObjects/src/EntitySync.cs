/*
 * Pairs an entity with its owner record; Create builds one and returns null instead when either
 * argument is null.
 */
using Newtonsoft.Json;
using System;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class EntitySync<T>
    {
        public Guid ID
        {
            // The ID comes from the owner, not from the entity.
            get { return Owner.ID; }
        }

        public T Entity { get; private set; }
        public EntityOwner Owner { get; private set; }

        public static EntitySync<T> Create(T entity, EntityOwner owner)
        {
            if (entity == null || owner == null) return null;

            return new EntitySync<T>() { Entity = entity, Owner = owner };
        }
    }
}
