/*
 * Summarises what changed in a project: two flags for metadata and defaults, plus a set of
 * modified entities and a set of deleted IDs for each of circuits, external load circuits and
 * panels. The properties have private setters, but the constructor stores the given sets as they
 * are, without copying. A caller that later changes one of those sets therefore changes what this
 * object reports. The Has*Changes getters are worked out from those sets on each call, and
 * HasAnyChanges combines several of them into one answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Common.DataAccess.DataContexts
{
    public class ProjectChangeSet
    {
        #region Properties

        /// <summary>
        /// True when there are metadata, circuit or external load changes. Panel changes and the
        /// defaults flag are not part of this test, so check HasPanelChanges and
        /// HasProjectDefaultChanges separately.
        /// </summary>
        public bool HasAnyChanges
        {
            get { return ( HasProjectMetadataChanges || ( HasCircuitChanges || HasExternalLoadCircuitChanges ) ); }
        }

        #endregion // Properties

        #region Project Metadata-Related

        public bool HasProjectMetadataChanges { get; private set; }

        public bool HasProjectDefaultChanges { get; private set; }

        #endregion // Project Metadata-Related

        #region Circuit-Related

        public bool HasCircuitChanges
        {
            get { return ( ModifiedCircuits.Any() || DeletedCircuitIDs.Any() ); }
        }

        public ISet<Circuit> ModifiedCircuits { get; private set; }

        public ISet<Guid> DeletedCircuitIDs { get; private set; }

        #endregion // Circuit-Related

        #region External Load-Related

        public bool HasExternalLoadCircuitChanges
        {
            get { return ( ModifiedExternalLoadCircuits.Any() || DeletedExternalLoadCircuitIDs.Any() ); }
        }

        public ISet<ExternalLoadCircuit> ModifiedExternalLoadCircuits { get; private set; }

        public ISet<Guid> DeletedExternalLoadCircuitIDs { get; private set; }

        #endregion // External Load-Related

        #region Panel-Related

        public bool HasPanelChanges
        {
            get { return ( ModifiedPanels.Any() || DeletedPanelIDs.Any() ); }
        }

        public ISet<Panel> ModifiedPanels { get; private set; }

        public ISet<Guid> DeletedPanelIDs { get; private set; }

        #endregion // Panel-Related

        #region Constructors

        /// <summary>
        /// There are no null checks here: a null set is stored and only fails later, when the
        /// matching Has*Changes getter calls Any() on it.
        /// </summary>
        public ProjectChangeSet( bool bProjectMetadataModified,
                                 bool bProjectDefaultModified,
                                 ISet< Circuit > setModifiedCircuits,
                                 ISet< Guid > setDeletedCircuitIDs,
                                 ISet< ExternalLoadCircuit > setModifiedExtLoads,
                                 ISet< Guid > setDeletedExtLoadIDs,
                                 ISet<Panel> setModifiedPanels,
                                 ISet<Guid> setDeletedPanelIDs )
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

        #endregion // Constructors
    }
}
