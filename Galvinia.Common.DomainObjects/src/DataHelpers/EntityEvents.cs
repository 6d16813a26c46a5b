using System;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataHelpers
{
    /// <summary>
    /// Base Class to hold values for entities
    /// </summary>
    public class EntityEventArgs : EventArgs
    {
        public Guid? EntityID { get; protected set; }

        /// <summary>
        /// A null ID is allowed, because the changed and changing events may not refer to a stored
        /// entity.
        /// </summary>
        public EntityEventArgs(Guid? entityID)
        {
            EntityID = entityID;
        }
    }

    /// <summary>
    /// When the an Entity is being created
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public class EntityCreatedEventArgs<TEntity> : EntityEventArgs where TEntity: IKeyEntity<Guid>
    {
        public TEntity Entity { get; protected set; }
        /// <summary>
        /// The entity and the ID are passed separately. Nothing here checks that the ID equals the
        /// entity's key.
        /// </summary>
        public EntityCreatedEventArgs(TEntity newEntity, Guid newEntityID)
            : base(newEntityID)
        {
            Entity = newEntity;
        }
    }

    /// <summary>
    /// When an Entity is about to be deleted
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public class EntityDeletingEventArgs<TEntity> : EntityEventArgs where TEntity : IKeyEntity<Guid>
    {
        public TEntity Entity { get; protected set; }
        public EntityDeletingEventArgs(TEntity deletingEntity, Guid deletingEntityID)
            : base(deletingEntityID)
        {
            Entity = deletingEntity;
        }
    }

    /// <summary>
    /// When an Entity is deleted
    /// </summary>
    public class EntityDeletedEventArgs : EntityEventArgs
    {
        public Guid ParentEntityID { get; protected set; }
        /// <summary>
        /// The parent ID is kept because the deleted entity itself can no longer be loaded.
        /// </summary>
        public EntityDeletedEventArgs(Guid entityID, Guid parentEntityID): base(entityID)
        {
            ParentEntityID = parentEntityID;
        }
    }

    /// <summary>
    /// When an Entity is Changed
    /// </summary>
    public class EntityChangedEventArgs : EntityEventArgs
    {
        public EntityChangedEventArgs(Guid? entityID): base(entityID)
        {
        }
    }

    /// <summary>
    /// When an Entity is Changing
    /// </summary>
    public class EntityChangingEventArgs : EntityEventArgs
    {
        public Guid? OldEntityID { get; protected set; }
        /// <summary>
        /// OldEntityID holds the ID being replaced and EntityID the new one. Either may be null.
        /// </summary>
        public EntityChangingEventArgs(Guid? oldEntityID, Guid? entityID): base(entityID)
        {
            OldEntityID = oldEntityID;
        }
    }
}
