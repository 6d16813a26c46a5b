/*
 * Read-only summary of what changed in a project. It carries flags for metadata and default
 * changes, plus sets of modified objects and deleted IDs for circuits, external-load circuits and
 * panels. The constructor stores the given set references directly. Each Has…Changes property is
 * recomputed from those sets on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class ProjectChangeSet
    {
        /// <summary>
        /// Counts metadata, circuit and external-load changes only. A change set holding only
        /// default or panel changes reports false here.
        /// </summary>
        public bool HasAnyChanges { get { return HasProjectMetadataChanges || HasCircuitChanges || HasExternalLoadCircuitChanges; } }

        public bool HasProjectMetadataChanges { get; private set; }
        public bool HasProjectDefaultChanges { get; private set; }

        /// <summary>
        /// Any() is called on every read, so both sets must be non-null or this property throws.
        /// </summary>
        public bool HasCircuitChanges { get { return ModifiedCircuits.Any() || DeletedCircuitIDs.Any(); } }
        public ISet<Circuit> ModifiedCircuits { get; private set; }
        public ISet<Guid> DeletedCircuitIDs { get; private set; }

        public bool HasExternalLoadCircuitChanges { get { return ModifiedExternalLoadCircuits.Any() || DeletedExternalLoadCircuitIDs.Any(); } }
        public ISet<ExternalLoadCircuit> ModifiedExternalLoadCircuits { get; private set; }
        public ISet<Guid> DeletedExternalLoadCircuitIDs { get; private set; }

        public bool HasPanelChanges { get { return ModifiedPanels.Any() || DeletedPanelIDs.Any(); } }
        public ISet<Panel> ModifiedPanels { get; private set; }
        public ISet<Guid> DeletedPanelIDs { get; private set; }

        
        /// <summary>
        /// The sets are kept by reference, not copied, so later additions to them by the caller
        /// show through the Has…Changes properties.
        /// </summary>
        public ProjectChangeSet(bool bProjectMetadataModified, bool bProjectDefaultModified,
            ISet<Circuit> setModifiedCircuits, ISet<Guid> setDeletedCircuitIDs, ISet<ExternalLoadCircuit> setModifiedExtLoads, ISet<Guid> setDeletedExtLoadIDs, 
            ISet<Panel> setModifiedPanels, ISet<Guid> setDeletedPanelIDs)
        {
            HasProjectMetadataChanges = bProjectMetadataModified;
            HasProjectDefaultChanges = bProjectDefaultModified;
            ModifiedCircuits = setModifiedCircuits;
            DeletedCircuitIDs = setDeletedCircuitIDs;
            ModifiedExternalLoadCircuits = setModifiedExtLoads;
            DeletedExternalLoadCircuitIDs = setDeletedExtLoadIDs;
            ModifiedPanels = setModifiedPanels;
            DeletedPanelIDs = setDeletedPanelIDs;
        }
    }
}
