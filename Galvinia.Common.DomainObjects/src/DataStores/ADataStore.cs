using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataStores
{
    //All data store derived classes perform operations against database.
    //An instance of this class exposes whole all data in the context of entire database.
    //Classes deriving from IDataStore are aggregated (derived) by any of the class deriving from IDataStoreManager
    /// <summary>
    /// This class provides the fundamentals for <see cref="IDataStore"/> implementation. Mostly mapping helpers for EF Models (<see cref="TDataModel"/>) vs Assembly Module Domain Objects (<see cref="DomainObjects.DataObjects"/>).
    /// </summary>
    public abstract class ADataStore
    {
        /// <summary>
        /// Match the <see cref="TDomain"/> list with the <see cref="TDataModel"/> list and call the return the matched items.
        /// Synchronising <see cref="TDomain"/> with <see cref="TDataModel"/> collections for objects and attributes.
        /// This method should be called when either collection may have changed.
        /// </summary>
        /// <typeparam name="TDomain">Source type used during synchronisation.</typeparam>
        /// <typeparam name="TDataModel">Target type updated during synchronisation.</typeparam>
        /// <param name="domains">List of mastering source entries used when synchronising with database context.</param>
        /// <param name="domainSelector">Defines how to extract the ID from <see cref="domains"/> for matching.</param>
        /// <param name="models">List of target entries matched to the master data and possibily updated when the master and target lists did not match.</param>
        /// <param name="dataModelSelector">Defines how to extract the ID from <see cref="models"/> for matching.</param>
        /// <param name="hasChangedSelector">
        /// Used to determine whether need an update or not.
        /// Ensure that objects have two-way determinism when this is used, otherwise false positives and false alarms will result as well as excess changes being flaged.
        /// </param>
        protected DataStoreSyncRecord<TDataModel> MergeDomainToContext<TDomain, TDataModel>(IEnumerable<TDomain> domains, System.Func<TDomain, System.Guid> domainSelector,
            IEnumerable<TDataModel> models, System.Func<TDataModel, System.Guid> dataModelSelector, System.Func<TDomain, TDataModel, bool> hasChangedSelector)
            where TDomain : class
            where TDataModel : class
        {
            // The log only records outcomes; it never attaches or removes anything in the database
            // context itself.
            var syncLog = new DataStoreSyncRecord<TDataModel>();
            // Duplicate IDs collapse to the first occurrence, so a second domain object with the
            // same ID is silently ignored. A null list makes GroupBy throw.
            var domainInfo = (domains == null ? null : domains).GroupBy(domainSelector).ToDictionary(k => k.Key, g => g.First());
            // Same rule for stored models: only the first model per ID takes part in the match.
            var modelInfo = (models == null ? null : models).GroupBy(dataModelSelector).ToDictionary(k => k.Key, g => g.First());

            var domainKeys = domainInfo.Keys;
            var modelKeys = modelInfo.Keys;
            // Example: domain IDs {A,B}, model IDs {B,C} give update {B}, add {A}, delete {C}.
            var toUpdate = domainKeys.Intersect(modelKeys);
            var toAdd = domainKeys.Except(modelKeys);
            var toDelete = modelKeys.Except(domainKeys);

            foreach (var id in toUpdate)
            {
                var newItem = domainInfo[id];
                var existingItem = modelInfo[id];
                // Only changed items are mapped, so the comparer must agree with what the mapping
                // copies or items keep being flagged as updated.
                if (hasChangedSelector(newItem, existingItem))
                {
                    // Mapping into the existing instance keeps the tracked model object and
                    // overwrites its properties in place.
                    Mapper.Map(newItem, existingItem);
                    syncLog.AddUpdatedEntity(id, existingItem);
                }
                else
                {
                    syncLog.AddUnchangedEntity(id, existingItem);
                }
            }

            foreach (var id in toAdd)
            {
                var newItem = domainInfo[id];

                // New items get a freshly mapped model that nothing tracks yet; the caller must
                // add it to the context.
                TDataModel existingAfterChanges = Mapper.Map<TDataModel>(newItem);
                syncLog.AddNewEntity(id, existingAfterChanges);
            }

            foreach (var id in toDelete)
            {
                var removedItem = modelInfo[id];

                // Deleted entries are the stored models whose ID no longer appears in the domain
                // list.
                syncLog.AddDeletedEntity(id, removedItem);
            }

            return syncLog;
        }
    }
}
