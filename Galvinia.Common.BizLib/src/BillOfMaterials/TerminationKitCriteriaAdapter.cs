/*
 * Resolves a parallel termination kit for a design connection, while also holding another criteria
 * object to which the two-argument lookup is delegated. The three-argument lookup maps the part
 * type to a compatibility search or a splice-kit search. It clears a joint-box kit when the cable
 * family's temperature limit is exceeded. When the project configuration lists end-seal
 * components, it also clears a joint-box kit that is not among them. Constructors differ in which
 * of the wrapped criteria, data store and end-seal list they set.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    public class TerminationKitCriteriaAdapter : TerminationKitCriteria
    {
        /// <summary>
        /// Store used by the delegating lookups; the three-argument lookup uses its own parameter
        /// instead.
        /// </summary>
        protected IReferenceDataStore referenceDataStore;
        protected TerminationKitCriteria terminationKitCriteria;
        /// <summary>
        /// End-seal components allowed by the project configuration; an empty list turns the
        /// end-seal filter off.
        /// </summary>
        protected IList<AvailableComponent> availableComponentsForEndSeal;

        public DesignConnection DesignConnection { get; set; }

        public TerminationKitCriteriaAdapter(DesignConnection designConnection)
            : base(designConnection)
        {
            // Only DesignConnection is set here; the wrapped criteria, store and end-seal list
            // keep their defaults.
            DesignConnection = designConnection;
        }

        public TerminationKitCriteriaAdapter(TerminationKitCriteria adaptee, DesignConnection designConnection)
            : base(designConnection)
        {
            terminationKitCriteria = adaptee;
            DesignConnection = designConnection;
            // Starting with an empty list means the end-seal filter never applies to instances
            // built here, unless a subclass refills the list.
            availableComponentsForEndSeal = new List<AvailableComponent>();
        }

        public TerminationKitCriteriaAdapter(TerminationKitCriteria adaptee, IReferenceDataStore referenceDataStore, DesignConnection designConnection)
            : base(designConnection)
        {
            terminationKitCriteria = adaptee;
            this.referenceDataStore = referenceDataStore;
            DesignConnection = designConnection;
            var connection = designConnection.Connection;

            // Allowed end seals are read from the project configuration for this connection's
            // IsParallelHeater value.
            availableComponentsForEndSeal = connection.Circuit.Project.ProjectConfiguration.GetAvailableComponents(connection.IsParallelHeater, e_ComponentFieldType.EndSeal).ToList();
        }

        public TerminationKitCriteriaAdapter(IReferenceDataStore referenceDataStore, DesignConnection designConnection, 
            ProjectConfiguration projectConfiguration, bool bIsParallel)
            : base(designConnection)
        {
            this.referenceDataStore = referenceDataStore;
            // Same lookup as above, but with a caller-supplied configuration and parallel flag
            // instead of values read from the connection.
            availableComponentsForEndSeal = projectConfiguration.GetAvailableComponents(bIsParallel, e_ComponentFieldType.EndSeal).ToList();
            DesignConnection = designConnection;
        }

        #region OBJECT METHODS
        public override CatalogPart GetValidTerminationKit(IReferenceDataStore referenceDataStore,
            e_CatalogPartType eCatalogPartType, bool bTraceOutput)
        {
            e_CompatibilityType eCompatibilityType = e_CompatibilityType.Undefined;
            CatalogPart validTerminationKit;
            switch (eCatalogPartType)
            {
                case e_CatalogPartType.TerminationKit_Parallel_PETK:
                    eCompatibilityType = e_CompatibilityType.ParallelSplice;
                    validTerminationKit = GetMatchingTerminationKit(referenceDataStore, eCompatibilityType);
                    break;

                case e_CatalogPartType.TerminationKit_Parallel_ET:
                    eCompatibilityType = e_CompatibilityType.ParallelJointBox;
                    validTerminationKit = GetMatchingTerminationKit(referenceDataStore, eCompatibilityType);

                    // If Maximum Temperature Parallel JBox Exceeds value then clear.
                    e_CableFamily cableFamily = (e_CableFamily) CableFamilyID;
                    // Cable families not listed below leave this null, so their joint-box kit is
                    // never cleared for temperature.
                    int? maxJbox = null;
                    switch (cableFamily)
                    {
                        case e_CableFamily.FGC:
                        case e_CableFamily.IRH:
                            maxJbox = 220;
                            break;
                        case e_CableFamily.BICC:
                        case e_CableFamily.BWH:
                            maxJbox = 240;
                            break;
                        case e_CableFamily.HTV:
                            maxJbox = 230;
                            break;
                        case e_CableFamily.KSPG:
                            maxJbox = 240;
                            break;
                    }
                    if (maxJbox != null)
                    {
                        int maximumAllowedJbox = maxJbox.Value;
                        // The higher of pipe and exposure temperature is compared, so a kit is
                        // dropped when either exceeds the limit. For an FGC cable in metric,
                        // pipe 230 and exposure 210 drops the kit (230 > 220), while pipe 215 and
                        // exposure 210 keeps it. In imperial units the limit is converted first.
                        if (Math.Max(MaxPipeTemp, MaxExposureTemp) > 
                            (IsMetricTemp ? maximumAllowedJbox : maximumAllowedJbox.ConvertToImperial(e_TemperatureUnits.Celsius)))
                            validTerminationKit = null;
                    }
                    break;

                case e_CatalogPartType.TerminationKit_Parallel_SCTK:
                    validTerminationKit = GetMatchingSpliceTerminationKit(referenceDataStore);
                    break;

                default:
                    // Only the three parallel kit types are accepted; any other value throws.
                    throw new ArgumentOutOfRangeException("eCatalogPartType", eCatalogPartType,
                        "Must specify a parallel termination kit enumeration value.");
            }

            // Applied to every kit type, but only a joint-box kit can be cleared by it.
            if (availableComponentsForEndSeal.Any())
                validTerminationKit = GetSelectedCatalogPartForParallelET(validTerminationKit, eCatalogPartType);

            return validTerminationKit;
        }

        protected virtual CatalogPart GetSelectedCatalogPartForParallelET(CatalogPart cpValidTerminationKit, e_CatalogPartType eCatalogPartType)
        {
            // The kit is cleared only when it exists, the list is non-empty, every listed
            // component has a catalog part, and none of those IDs matches the kit. With listed
            // parts 5 and 7, an ET kit with ID 9 becomes null, while one with ID 7 is kept. If any
            // listed component lacks a catalog part, the kit is kept.
            if (cpValidTerminationKit != null && availableComponentsForEndSeal.Any() && 
                availableComponentsForEndSeal.All(sc => sc.SelectableCatalogPart.CatalogPart != null && 
                !cpValidTerminationKit.CatalogPartID.Equals(sc.SelectableCatalogPart.CatalogPart.ID)))
            {
                // PETK and SCTK kits pass through even when they are not listed.
                cpValidTerminationKit = eCatalogPartType == e_CatalogPartType.TerminationKit_Parallel_ET ? null : cpValidTerminationKit;
            }
            return cpValidTerminationKit;
        }

        public virtual CatalogPart GetValidTerminationKit(e_CatalogPartType eCatalogPartType,
            bool bTraceOutput)
        {
            // Forwards to the wrapped criteria with the stored store, so the wrapped object's own
            // override decides the result.
            return terminationKitCriteria.GetValidTerminationKit(referenceDataStore, eCatalogPartType, bTraceOutput);
        }

        public virtual CatalogPart GetMatchingTerminationKit(e_CompatibilityType eCompatibilityType)
        {
            // Binds the compatibility search to the stored store.
            return base.GetMatchingTerminationKit(referenceDataStore, eCompatibilityType);
        }

        protected override CatalogPart GetMatchingSpliceTerminationKit(IReferenceDataStore referenceDataStore)
        {
            return base.GetMatchingSpliceTerminationKit(referenceDataStore);
        }

        #endregion

    }
}
