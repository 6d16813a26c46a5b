/*
 * Gathers the entity types affected by a submit into one read-only list of type and change-action
 * pairs, built from separate deleted, inserted and updated type sequences.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Collections.ObjectModel;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.DomainObjects.DataHelpers
{
    /// <summary>
    /// EventArgs for the SubmittedChangesEvent (and delegate)
    /// </summary>
    public class SubmittedChangesEventArgs : EventArgs
    {
        /// <summary>
        /// Entries are ordered with all deletes first, then inserts, then updates, each keeping its
        /// input order.
        /// </summary>
        public ReadOnlyCollection<EntityTypeChange> EntityTypeChanges { get; private set; }


        /// <summary>
        /// Each sequence is enumerated once, and a null sequence makes Select throw.
        /// </summary>
        public SubmittedChangesEventArgs(IEnumerable<Type> deletedTypes, IEnumerable<Type> insertedTypes, IEnumerable<Type> updatedTypes)
        {
            var entityTypeChanges = new List<EntityTypeChange>();
            entityTypeChanges.AddRange(deletedTypes.Select(t=>new EntityTypeChange(t, ChangeAction.Delete)));
            entityTypeChanges.AddRange(insertedTypes.Select(t=>new EntityTypeChange(t, ChangeAction.Insert)));
            entityTypeChanges.AddRange(updatedTypes.Select(t=> new EntityTypeChange(t, ChangeAction.Update)));
            // Wrapping the local list means event handlers cannot add or remove entries.
            EntityTypeChanges = new ReadOnlyCollection<EntityTypeChange>(entityTypeChanges);
        }
    }
}
