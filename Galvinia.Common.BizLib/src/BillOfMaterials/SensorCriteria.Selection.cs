/*
 * Finds the sensors offered for a connection. GetMatchingSensors and
 * GetMatchingSensorsWithoutController each build a sensor list from the reference data once per
 * key, keep it in cachedList and pass it to ToSelectableSensors. That method applies the caller's
 * catalog-part predicate and maps each sensor to a selectable part, limited to the project's
 * available sensors when the project lists any. GetProjectValidSensors is static, is not cached
 * and covers every cable family of one agency.
 */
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
    /// Sensor selection: with a controller, the sensors its control group accepts; without one, the
    /// sensors whose compatibility entry is listed for the connection's cable family, agency and
    /// division or zone set.
    /// </summary>
    public partial class SensorCriteria
    {
        /// <summary>
        /// Sensors accepted by any controller or listed for any cable family of the agency.
        /// </summary>
        public static IEnumerable<CatalogPartSensor> GetProjectValidSensors(IReferenceDataStore referenceDataStore, int electricalStandardsAgencyID)
        {
            // Takes every compatibility entry of the agency, whatever its cable family, division
            // or zone, or compatibility type.
            var entryIDs = new HashSet<int>(referenceDataStore.Compatibilities
                                                              .Where(c => c.ElectricalStandardsAgencyID == electricalStandardsAgencyID)
                                                              .Select(c => c.CompatibilityEntryID));
            // Collects the local control groups that hang off those entries; groups without an
            // entry are left out.
            var groupIDs = new HashSet<int>(referenceDataStore.CatalogPartLocalControls
                                                              .Where(lc => lc.CatalogPartLocalControlGroup.CompatibilityEntryID.HasValue
                                                                           && entryIDs.Contains(lc.CatalogPartLocalControlGroup.CompatibilityEntryID.Value))
                                                              .Select(lc => lc.CatalogPartLocalControlGroupID));
            // Collects the sensor IDs those groups accept; below they are compared with each
            // sensor's CatalogPartID.
            var sensorIDs = new HashSet<int>(referenceDataStore.CatalogPartSensorCompatibilities
                                                               .Where(cpsc => groupIDs.Contains(cpsc.CatalogPartLocalControlGroupID))
                                                               .Select(cpsc => cpsc.CatalogPartSensorID));

            // A sensor counts if a controller group accepts it or if its own catalog part carries
            // one of the agency's entries. Sensors without a catalog part are never returned.
            return referenceDataStore.CatalogPartSensors
                                     .Where(s => s.CatalogPart != null
                                                 && (sensorIDs.Contains(s.CatalogPartID)
                                                     || (s.CatalogPart.CompatibilityEntryID.HasValue && entryIDs.Contains(s.CatalogPart.CompatibilityEntryID.Value))))
                                     .ToList();
        }

        /// <summary>
        /// The sensor list depends only on the controller's group, yet the cache key also holds the
        /// cable family, the agency and the division or zone set, so each combination gets its own
        /// entry.
        /// </summary>
        private IList<SelectableCatalogPart> GetMatchingSensors(IReferenceDataStore referenceDataStore,
                                                                CatalogPartLocalControl electronicController,
                                                                Expression<Func<CatalogPart, bool>> catalogPartPredicate,
                                                                out e_ErrorNumber errorCode)
        {
            // Tuple equality is by value, so equal IDs reuse an entry. The group ID is typed int?
            // to share the key shape of the no-controller case, whose null can never equal a real
            // group ID.
            var key = Tuple.Create((int?)electronicController.CatalogPartLocalControlGroupID, CableFamilyID, ElectricalStandardsAgencyID, ElectricalStandardsDivisionOrZoneSetID);
            // The cache is shared by the circuits a project's opening initializes on pool threads.
            List<CatalogPartSensor> sensors;
            lock (cachedList)
            {
                // Lookup and fill happen under one lock, so concurrent first calls for a key build
                // the list only once, and other callers wait while the reference data is queried.
                if (!cachedList.TryGetValue(key, out sensors))
                {
                    var sensorIDs = new HashSet<int>(referenceDataStore.CatalogPartSensorCompatibilities
                                                                       .Where(cpsc => cpsc.CatalogPartLocalControlGroupID == electronicController.CatalogPartLocalControlGroupID)
                                                                       .Select(cpsc => cpsc.CatalogPartSensorID));
                    // The cached list is shared with every later caller that has the same key;
                    // ToSelectableSensors only reads it.
                    sensors = referenceDataStore.CatalogPartSensors.Where(s => s.CatalogPart != null && sensorIDs.Contains(s.CatalogPartID)).ToList();
                    cachedList[key] = sensors;
                }
            }

            // Union keeps the project's parts ahead of the defaults, so when both have a part for
            // the same sensor, the project's part is found first.
            var selectableParts = ProjectConfiguration.SelectableCatalogParts.Union(referenceDataStore.DefaultSelectableCatalogParts);
            return ToSelectableSensors(sensors, catalogPartPredicate, selectableParts, out errorCode);
        }

        /// <summary>
        /// Used when there is no controller: returns the sensors whose own catalog part is on a
        /// Sensor-type compatibility entry for this connection.
        /// </summary>
        private IList<SelectableCatalogPart> GetMatchingSensorsWithoutController(IReferenceDataStore referenceDataStore,
                                                                                 IProjectDataStore projectDataStore,
                                                                                 Expression<Func<CatalogPart, bool>> catalogPartPredicate,
                                                                                 out e_ErrorNumber errorCode)
        {
            // A null group ID marks the no-controller list in the shared cache.
            var key = Tuple.Create((int?)null, CableFamilyID, ElectricalStandardsAgencyID, ElectricalStandardsDivisionOrZoneSetID);
            List<CatalogPartSensor> sensors;
            lock (cachedList)
            {
                if (!cachedList.TryGetValue(key, out sensors))
                {
                    var entryIDs = new HashSet<int>(referenceDataStore.Compatibilities
                        .Where(c => c.CompatibilityTypeID == (int)e_CompatibilityType.Sensor
                                    && c.CableFamilyID == CableFamilyID
                                    && c.ElectricalStandardsAgencyID == ElectricalStandardsAgencyID
                                    && Equals(c.ElectricalStandardsDivisionOrZoneSetID, ElectricalStandardsDivisionOrZoneSetID))
                        .Select(c => c.CompatibilityEntryID));
                    // Sensors whose catalog part has no compatibility entry are skipped.
                    sensors = referenceDataStore.CatalogPartSensors
                                                .Where(s => s.CatalogPart != null && s.CatalogPart.CompatibilityEntryID != null && entryIDs.Contains(s.CatalogPart.CompatibilityEntryID.Value))
                                                .ToList();
                    cachedList[key] = sensors;
                }
            }

            // Here the selectable parts come from the project data store instead of from the
            // project configuration and the reference defaults.
            return ToSelectableSensors(sensors, catalogPartPredicate, projectDataStore.AllSelectableCatalogParts, out errorCode);
        }

        /// <summary>
        /// Keeps the sensors whose catalog part meets the criteria and, when the project lists its
        /// available sensors, only those; each is returned as its first selectable part.
        /// </summary>
        private IList<SelectableCatalogPart> ToSelectableSensors(IEnumerable<CatalogPartSensor> sensors,
                                                                Expression<Func<CatalogPart, bool>> catalogPartPredicate,
                                                                IEnumerable<SelectableCatalogPart> selectableParts,
                                                                out e_ErrorNumber errorCode)
        {
            // The predicate is compiled on each call. The cache holds unfiltered sensors, so
            // callers with different predicates reuse the same list.
            var isMatch = catalogPartPredicate.Compile();
            var available = ProjectConfiguration.GetAvailableComponents(IsParallelConfiguration, e_ComponentFieldType.Sensor)
                                                 .Select(ac => ac.SelectableCatalogPart)
                                                 .Where(scp => scp?.CatalogPart != null)
                                                 .ToList();
            // Available sensors replace the selectable parts entirely, so a sensor the project
            // does not list finds no part and is dropped.
            var parts = available.Any() ? available : selectableParts.Where(scp => scp.CatalogPart != null).ToList();

            // Each sensor that passes the predicate becomes the first part with its CatalogPart
            // ID, in the sensor list's order. Sensors without a part are dropped, and Distinct
            // removes a part reached from two sensors.
            IList<SelectableCatalogPart> candidates = sensors.Where(s => isMatch(s.CatalogPart))
                                                            .Select(s => parts.FirstOrDefault(scp => scp.CatalogPart.ID == s.CatalogPartID))
                                                            .Where(scp => scp != null)
                                                            .Distinct()
                                                            .ToList();

            // An empty result raises no exception; the caller learns of it only through NoSensors.
            errorCode = candidates.Any() ? e_ErrorNumber.Success : e_ErrorNumber.NoSensors;
            return candidates;
        }
    }
}
