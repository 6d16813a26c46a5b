/*
 * Event argument types that carry the ID of an entity affected by a create, delete or change
 * event. Each derived type passes its ID to EntityEventArgs, which stores it as a nullable Guid.
 * The created and deleting variants also carry the entity itself, and the deleted variant adds the
 * ID of its parent entity.
 */
using System;
using System.Runtime.CompilerServices;
using System.Timers;
using Galvinia.Common.DataAccess.Interfaces;

namespace Galvinia.Common.DataAccess
{
	public class EntityEventArgs : EventArgs
	{
		/// <summary>
		/// Nullable so that EntityChangedEventArgs can report a change without naming one entity;
		/// the other constructors here always pass a value.
		/// </summary>
		public Guid? EntityID { get; protected set; }
		public EntityEventArgs(Guid? entityID)
		{
			EntityID = entityID;
		}
	}

    public class EntityCreatedEventArgs<TEntity> : EntityEventArgs
        where TEntity : IKeyEntity<Guid>
    {
        public TEntity Entity { get; protected set; }
        public EntityCreatedEventArgs(TEntity newEntity, Guid newEntityID)
            : base(newEntityID)
        {
            Entity = newEntity;
        }
    }

    public class EntityDeletingEventArgs<TEntity> : EntityEventArgs
        where TEntity : IKeyEntity<Guid>
    {
        public TEntity Entity { get; protected set; }
        public EntityDeletingEventArgs(TEntity deletingEntity,
            Guid deletingEntityID)
            : base(deletingEntityID)
        {
            Entity = deletingEntity;
        }
    }

	public class EntityDeletedEventArgs : EntityEventArgs
	{
	    /// <summary>
	    /// Set only by the constructor, alongside the deleted entity's ID passed to the base class.
	    /// </summary>
	    public Guid ParentEntityID { get; protected set; }
		public EntityDeletedEventArgs(Guid entityID, Guid parentEntityID)
			: base(entityID)
		{
		    ParentEntityID = parentEntityID;
		}
	}

    public class EntityChangedEventArgs : EntityEventArgs
    {
        public EntityChangedEventArgs(Guid? entityID) : base(entityID)
        {
        }
    }
}
