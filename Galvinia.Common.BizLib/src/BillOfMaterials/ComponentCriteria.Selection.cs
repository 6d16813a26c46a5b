using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    /// <summary>
    /// Component selection: a component is offered when its compatibility entry is listed for the
    /// connection's cable family, agency and division or zone set, and its catalog part meets the
    /// circuit criteria.
    /// </summary>
    public partial class ComponentCriteria
    {
        /// <summary>
        /// Components of the given type compatible with any cable family of the agency, regardless of
        /// the circuit.
        /// </summary>
        public static IEnumerable<ComponentCatalogPart> GetProjectValidComponents(IReferenceDataStore referenceDataStore,
                                                                                  e_ComponentType eComponentType,
                                                                                  int electricalStandardsAgencyID)
        {
            var entryIDs = new HashSet<int>(referenceDataStore.Compatibilities
                                                              .Where(c => c.ElectricalStandardsAgencyID == electricalStandardsAgencyID)
                                                              .Select(c => c.CompatibilityEntryID));

            return referenceDataStore.ComponentCatalogParts
                                     .Where(ccp => ccp.Component != null
                                                   && ccp.Component.ComponentTypeID == (int)eComponentType
                                                   && entryIDs.Contains(ccp.Component.CompatibilityEntryID))
                                     .Distinct()
                                     .ToList();
        }

        private IList<SelectableCatalogPart> GetMatchingComponents(IReferenceDataStore referenceDataStore,
                                                                   e_ComponentType eComponentType,
                                                                   Expression<Func<CatalogPart, bool>> catalogPartPredicate,
                                                                   out e_ErrorNumber errorCode)
        {
            var eCompatibilityType = GetCompatibilityType(eComponentType);
            var key = Tuple.Create(CableFamilyID, ElectricalStandardsAgencyID, ElectricalStandardsDivisionOrZoneSetID,
                                   IsParallelConfiguration, CableSelectCableID, eCompatibilityType);

            // The compatible components do not depend on the circuit temperatures or currents, so
            // they are kept per key; the catalog part criteria are applied on every call. The cache is
            // shared by the circuits a project's opening initializes on pool threads, hence the lock.
            List<ComponentCatalogPart> compatibleParts;
            lock (cachedList)
            {
                if (!cachedList.TryGetValue(key, out compatibleParts))
                {
                    var entryIDs = new HashSet<int>(referenceDataStore.Compatibilities
                        .Where(c => c.CableFamilyID == CableFamilyID
                                    && c.ElectricalStandardsAgencyID == ElectricalStandardsAgencyID
                                    && Equals(c.ElectricalStandardsDivisionOrZoneSetID, ElectricalStandardsDivisionOrZoneSetID)
                                    && (eCompatibilityType == e_CompatibilityType.None || c.CompatibilityTypeID == (int)eCompatibilityType))
                        .Select(c => c.CompatibilityEntryID));

                    // A part tied to particular cables is only compatible with those cables.
                    compatibleParts = referenceDataStore.ComponentCatalogParts
                        .Where(ccp => ccp.Component != null
                                      && ccp.CatalogPart != null
                                      && entryIDs.Contains(ccp.Component.CompatibilityEntryID)
                                      && ccp.Component.IsParallelConfiguration == IsParallelConfiguration
                                      && (!ccp.CatalogPart.CompatibilityCableSelectEntries.Any()
                                          || ccp.CatalogPart.CompatibilityCableSelectEntries.Any(e => e.CableID == CableSelectCableID)))
                        .ToList();

                    cachedList[key] = compatibleParts;
                }
            }

            var isMatch = catalogPartPredicate.Compile();
            var catalogPartIDs = compatibleParts.Where(ccp => ccp.Component.ComponentTypeID == (int)eComponentType && isMatch(ccp.CatalogPart))
                                                .Select(ccp => ccp.CatalogPart.ID)
                                                .Distinct()
                                                .ToList();

            // A project that lists its available components of this type only allows those;
            // otherwise the project's selectable parts come first, then the defaults.
            var selectedList = GetSelectedList(eComponentType).Select(ac => ac.SelectableCatalogPart).Where(scp => scp?.CatalogPart != null).ToList();
            var selectableParts = selectedList.Any()
                ? selectedList
                : ProjectConfiguration.SelectableCatalogParts.Union(referenceDataStore.DefaultSelectableCatalogParts).Where(scp => scp.CatalogPart != null).ToList();

            IList<SelectableCatalogPart> candidates = catalogPartIDs
                .Select(id => selectableParts.FirstOrDefault(scp => scp.CatalogPart.ID == id))
                .Where(scp => scp != null)
                .ToList();

            if (candidates.Any())
            {
                errorCode = e_ErrorNumber.Success;
            }
            else
            {
                switch (eComponentType)
                {
                    case e_ComponentType.PowerConnection:
                        errorCode = e_ErrorNumber.NoPowerConnectionKits;
                        break;
                    case e_ComponentType.EndSeal:
                        errorCode = e_ErrorNumber.NoEndSeals;
                        break;
                    case e_ComponentType.Splice:
                        errorCode = e_ErrorNumber.NoSplice;
                        break;
                    case e_ComponentType.Tee:
                        errorCode = e_ErrorNumber.NoTees;
                        break;
                    default:
                        errorCode = e_ErrorNumber.NoKitComponentsAreAvailable;
                        break;
                }
            }

            return candidates;
        }
    }
}
