/*
 * Abstract base for decorators that wrap a termination-kit criteria and delegate the two-argument
 * lookup to it, using the stored reference data store.
 */
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    public abstract class TerminationKitDecorator : TerminationKitCriteriaAdapter
    {
        /// <summary>
        /// Goes through the adapter constructor that loads allowed end seals from the connection's
        /// project configuration.
        /// </summary>
        public TerminationKitDecorator(TerminationKitCriteria terminationKitCriteria, IReferenceDataStore referenceDataStore, 
                DesignConnection designConnection)
            : base(terminationKitCriteria, referenceDataStore, designConnection)
        {
            this.terminationKitCriteria = terminationKitCriteria;
            this.referenceDataStore = referenceDataStore;
        }

        /// <summary>
        /// Takes the design connection from the wrapped adapter, so a null adapter throws before
        /// the body runs. The base constructor used here does not set the store, so the assignment
        /// below supplies it.
        /// </summary>
        public TerminationKitDecorator(TerminationKitCriteriaAdapter terminationKitCriteria, IReferenceDataStore referenceDataStore)
            : base(terminationKitCriteria, terminationKitCriteria.DesignConnection)
        {
            this.terminationKitCriteria = terminationKitCriteria;
            this.referenceDataStore = referenceDataStore;
        }

        /// <summary>
        /// Declared new, so callers typed as a decorator reach this public version, while calls
        /// through a TerminationKitCriteria reference still dispatch to the adapter's override.
        /// </summary>
        public new virtual CatalogPart GetMatchingSpliceTerminationKit(IReferenceDataStore referenceDataStore)
        {
            return base.GetMatchingSpliceTerminationKit(referenceDataStore);
        }
        public override CatalogPart GetValidTerminationKit(e_CatalogPartType eCatalogPartType, bool bTraceOutput)
        {
            return terminationKitCriteria.GetValidTerminationKit(referenceDataStore, eCatalogPartType, bTraceOutput);
        }
    }
}
