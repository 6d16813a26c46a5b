/*
 * Loads HTSX temperature-limit rows and area-classification details from SQL Server through
 * Dapper, and builds a TemperatureController for a circuit connection. The connection string is a
 * static field, so constructing any repository with one sets it for every instance, including the
 * parameterless one GetLimits creates. Until then, the limit queries return null.
 * GetCircuitLimitController derives agency, unit type, area classification and category from the
 * circuit's project data. It caches the agency's limit rows on the cable family, drives the
 * controller through category, class and division changes, and finally assigns the filtered rows
 * to it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Galvinia.Common.DomainObjects.DataObjects.DTO;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HtsxRepository : IHtsxRepository
    {
        public HtsxRepository()
        { }

        public HtsxRepository(string connectionString)
        {
            // This assigns the static field, so it affects every repository instance.
            _connectionString = connectionString;
        }

        public virtual IEnumerable<HtsxTemperatureControl> GetHtsxLimits()
        {
            // Returns null rather than an empty sequence when no connection string has been set.
            if (string.IsNullOrEmpty(_connectionString))
                return null;
            
            // Area strips the 'DB_ES_AreaName_' and 'EN_' prefixes from the agency's area name.
            // The LEFT JOINs keep rows that lack a category or classification type, with those
            // columns null.
            string selectEvent = @"
SELECT h.*, REPLACE(REPLACE(ag.AreaName, 'DB_ES_AreaName_', ''),'EN_','') Area, acl.AreaClassificationTypeName, AreaCategoryName AreaCategory FROM HtsxTemperatureControlImport h	
    JOIN ElectricalStandardsAgency ag ON h.ElectricalStandardsAgencyID = ag.ElectricalStandardsAgencyID
    LEFT JOIN AreaCategory act ON h.AreaCategoryID = act.AreaCategoryID
    LEFT JOIN AreaClassificationType acl ON h.AreaClassificationTypeID = acl.AreaClassificationTypeID";

            using (var connection = new SqlConnection(_connectionString))
            {
                connection.Open();
                // Dapper's Query buffers by default, so all rows are read before the using block
                // disposes the connection.
                return Get<HtsxTemperatureControl>(connection, selectEvent, null);
            }
        }

        /// <summary>
        /// Filters only by classification type and area name, so rows for every unit type come
        /// back. ApplyLimits later picks the Metric and Imperial rows from this same set.
        /// </summary>
        public virtual IEnumerable<HtsxTemperatureControl> GetHtsxLimits(string connectionString, string areaName, string unitType, string areaClassificationType)
        {
            if (string.IsNullOrEmpty(_connectionString))
                return null;

            // AreaName is matched as a substring through LIKE '%name%', so "NEC" matches any area
            // name containing it, while the classification type must match as a whole value.
            string selectEvent = @"
SELECT h.*, REPLACE(REPLACE(ag.AreaName, 'DB_ES_AreaName_', ''),'EN_','') Area, acl.AreaClassificationTypeName, AreaCategoryName AreaCategory FROM HtsxTemperatureControlImport h (nolock)	
    JOIN ElectricalStandardsAgency ag (nolock) ON h.ElectricalStandardsAgencyID = ag.ElectricalStandardsAgencyID
    LEFT JOIN AreaCategory act (nolock) ON h.AreaCategoryID = act.AreaCategoryID
    LEFT JOIN AreaClassificationType acl (nolock) ON h.AreaClassificationTypeID = acl.AreaClassificationTypeID
WHERE AreaClassificationTypeName = @AreaClassificationType AND AreaName like CONCAT('%', @AreaName, '%')";

            // Dapper binds the anonymous object's properties to the @AreaClassificationType and
            // @AreaName parameters by name.
            var param = new
            {
                AreaClassificationType = areaClassificationType,
                AreaName = areaName
            };

            using (var connection = new SqlConnection(_connectionString))
            {
                connection.Open();
                return Get<HtsxTemperatureControl>(connection, selectEvent, param);
            }

        }

        /// <summary>
        /// Returns one row per class and division-or-zone pair of the agency. The LEFT JOINs keep
        /// an agency without classes as a single row with null class and zone columns.
        /// </summary>
        public virtual IEnumerable<AreaClassificationInfo> GetAreaClassificationInfo(int agencyId)
        {
            string selectEvent = @"
select AreaName, ClassName, DivisionOrZoneName, ct.ClassificationTypeName, a.ElectricalStandardsAgencyID, a.ClassificationTypeID, c.ElectricalStandardsClassID, d.ElectricalStandardsDivisionOrZoneID 
	from ElectricalStandardsAgency a (nolock) 
		left join ElectricalStandardsClass (nolock) c on a.ElectricalStandardsAgencyID = c.ElectricalStandardsAgencyID
		left join ElectricalStandardsDivisionOrZone d  (nolock) on c.ElectricalStandardsClassID = d.ElectricalStandardsClassID
		left join ElectricalStandardsClassificationType ct (nolock) on a.ClassificationTypeID = ct.ElectricalStandardsClassificationTypeID
where a.ElectricalStandardsAgencyID = @AgencyID";

            var param = new
            {
                AgencyID = agencyId
            };

            using (var connection = new SqlConnection(_connectionString))
            {
                connection.Open();
                return Get<AreaClassificationInfo>(connection, selectEvent, param);
            }
        }

        /// <summary>
        /// The caller owns and opens the connection, and a null connection throws. A null or empty
        /// SQL string returns an empty list without querying. whereParams may be null when the SQL
        /// has no parameters.
        /// </summary>
        public virtual IEnumerable<TEntity> Get<TEntity>(SqlConnection connection, string selectSql, Object whereParams)
        {
            var resultsList = new List<TEntity>();

            if (connection == null)
                throw new InvalidOperationException("A connection is not defined for this method.");

            if (!string.IsNullOrEmpty(selectSql))
            {
                return connection.Query<TEntity>(selectSql, whereParams);
            }

            return resultsList;
        }

        public static TemperatureController GetCircuitLimitController(Circuit circuit, CableFamily cableFamily = null)
        {
            // Uses the circuit's first connection, and the cable family falls back to that
            // connection's own family. A null circuit therefore yields null from the other
            // overload.
            return GetCircuitLimitController(circuit?.FirstConnection, cableFamily ?? circuit?.FirstConnection?.CableFamily);
        }

        public static bool IsPowerModeOff(TemperatureControlType controlType)
        {
            // Type IDs 2, 4 and 6 return true; every other ID returns false.
            return (new int[] { 2, 4, 6 }).Contains(controlType.TemperatureControlTypeID);

        }

        private static IEnumerable<HtsxTemperatureControl> GetLimits(string areaName, string unitType, string classificationType)
        {
            // The parameterless repository depends on the static connection string set by an
            // earlier constructor call; without it, null is returned.
            var repo = new HtsxRepository();
            return repo.GetHtsxLimits(_connectionString, areaName, unitType, classificationType);
        }

        /// <summary>
        /// Produces the group code compared with each limit row's ElectricalStandardsAgencyID. CEC
        /// gives 6 for Zones and 5 otherwise, NEC gives 4 or 3, and any other name gives 1. The
        /// case-sensitive CEC substring test runs first. Example: "NEC" with "Divisions" gives 3.
        /// </summary>
        private static int GetAgencyGroupCode(string agencyName, string areaClassificationName)
        {
            var agencyID = 0;

            switch (agencyName)
            {
                case var group1 when agencyName.Contains("CEC"):
                    if (String.Compare(areaClassificationName, "Zones", true) == 0)
                        agencyID = 6;
                    else
                        agencyID = 5;
                    break;
                case var group2 when agencyName.Contains("NEC"):
                    if (String.Compare(areaClassificationName, "Zones", true) == 0)
                        agencyID = 4;
                    else
                        agencyID = 3;
                    break;
                default:
                    agencyID = 1;
                    break;
            }

            return agencyID;
        }

        public static TemperatureController GetCircuitLimitController(Connection oConnection, CableFamily cableFamily)
        {
            // An explicit cable family wins; otherwise the connection's own family is used.
            if (cableFamily == null)
                cableFamily = oConnection?.CableFamily;

            if (oConnection == null || cableFamily == null)
                return null;

            IEnumerable<HtsxTemperatureControl> limits = null;
            TemperatureController limitController = null;

            // Only cable family 2 builds a controller. For any other family limitController stays
            // null, so the null-conditional call at the end skips AssignLimits and null is
            // returned.
            if (cableFamily.CableFamilyID == 2)
            {
                var circuit = oConnection.Circuit;
                var project = circuit.Project;
                var agency = project.ElectricalStandardsAgency;
                int? classId = circuit.ElectricalStandardsClassID;
                int? divOrZoneId = circuit.ElectricalStandardsDivisionOrZone?.ElectricalStandardsDivisionOrZoneID;
                var agencyId = agency.ElectricalStandardsAgencyID;
                // Picks the project's classification row whose class and division-or-zone IDs
                // equal the circuit's.
                AreaClassificationInfo areaClassificationInfo = project.AreaClassificationDetails.FirstOrDefault(d => d.ElectricalStandardsClassID == classId && d.ElectricalStandardsDivisionOrZoneID == divOrZoneId);

                // Without a matching classification row there is nothing to look up limits by, so
                // no controller is built.
                if (areaClassificationInfo == null)
                    return null;

                var agencyName = areaClassificationInfo.AreaName.Replace("DB_ES_AreaName_", "");
                var unitType = circuit.Unit.TemperatureMetric ? "Metric" : "Imperial";
                // Any classification type name containing "Divisions" counts as Divisions; every
                // other name becomes Zones.
                string areaClassification = areaClassificationInfo.ClassificationTypeName.Contains("Divisions") ? "Divisions" : "Zones";
                // A class name containing "ClassI", which also matches "ClassII", gives category
                // Class; a null or other name gives Ordinary.
                string areaCategory = areaClassificationInfo.ClassName?.Contains("ClassI") == true ? "Class" : "Ordinary";

                // The group code is computed from the name before the ATEX fallback below rewrites
                // it.
                agencyId = GetAgencyGroupCode(agencyName, areaClassification);

                // Any agency other than NEC or CEC, in any letter case, becomes "ATEX". That value
                // is used for both the controller's Agency and the area-name filter of the limit
                // query.
                if ((String.Compare(agencyName, "NEC", true) != 0) &&
                    (String.Compare(agencyName, "CEC", true) != 0))
                    agencyName = "ATEX";

                // In a zone system, a non-Ordinary area with a zone set becomes category Gas.
                if ((areaClassification.Equals("Zones")
                    && !areaCategory.Equals("Ordinary")
                    && circuit.ElectricalStandardsDivisionOrZone != null))
                    areaCategory = "Gas";

                limitController = new TemperatureController()
                {
                    MaintenanceTemp = circuit.MaintenanceTemp,
                    MaxProcessTemperature = oConnection.MaxExposureTemp,
                    MaxUpsetProcessTemp = oConnection.MaxIntermittentExposure ?? 0,
                    MeasurementType = unitType,
                    Agency = agencyName,
                    AreaClassification = areaClassification
                };

                // Limit rows are cached on the cable family and loaded only when the cache is null
                // or empty. An empty load is stored as an empty sequence, which the next call
                // loads again. Either way, the circuit subset is filtered by group code and
                // classification.
                if (cableFamily.HtsxTemperatureLimits == null || !cableFamily.HtsxTemperatureLimits.Any())
                {
                    cableFamily.HtsxTemperatureLimits = GetLimits(agencyName, unitType, areaClassification) ?? Enumerable.Empty<HtsxTemperatureControl>();
                    // This Where is deferred: it filters each time the subset is enumerated, using
                    // this call's agencyId and areaClassification.
                    cableFamily.CircuitHtsxTemperatureLimits = cableFamily.HtsxTemperatureLimits.Where(c => c.ElectricalStandardsAgencyID == agencyId && c.AreaClassificationTypeName == areaClassification);
                }
                else
                {
                    cableFamily.CircuitHtsxTemperatureLimits = cableFamily.HtsxTemperatureLimits.Where(c => c.ElectricalStandardsAgencyID == agencyId && c.AreaClassificationTypeName == areaClassification);
                }

                limits = cableFamily.CircuitHtsxTemperatureLimits;
                // The agency is also written onto the controller's current state before the area
                // category change.
                limitController.CurrentState.Agency = agencyName;

                limitController.ChangeAreaCategory(areaCategory);

                if (areaClassification.Equals("Zones"))
                {
                    string className = null, zoneName = null;

                    if ((!areaCategory.Equals("Ordinary")
                        && circuit.ElectricalStandardsDivisionOrZone != null))
                    {
                        // The underscore keeps "ClassII_" from matching "ClassI_". Any zone name
                        // without "Zone1" becomes Zone2.
                        className = areaClassificationInfo.DivisionOrZoneName.Contains("ClassI_") ? "ClassI" : null;
                        zoneName = areaClassificationInfo.DivisionOrZoneName.Contains("Zone1") ? "Zone1" : "Zone2";
                    }

                    // In a zone system, class and zone are written straight onto the current
                    // state, without going through the controller's change methods.
                    limitController.CurrentState.Class = className;
                    limitController.CurrentState.Zone = zoneName;

                    // Rows must match category, class and zone with case-sensitive ==.
                    limits = limits.Where(c =>
                                            (c.AreaCategory == areaCategory)
                                            && ((c.Class == className || (c.Class == null && className == "")))
                                            && c.Zone == zoneName);
                }
                else
                {
                    string className = null, divisionName = null;

                    if ((!areaCategory.Equals("Ordinary")
                        && circuit.ElectricalStandardsDivisionOrZone != null))
                    {
                        // "ClassI_" is checked before "ClassII_", and "Division1" before
                        // "Division2"; unrecognized names leave null.
                        className = areaClassificationInfo.DivisionOrZoneName.Contains("ClassI_") ? "ClassI" : null;
                        className = className ?? (areaClassificationInfo.DivisionOrZoneName.Contains("ClassII_") ? "ClassII" : null);

                        divisionName = areaClassificationInfo.DivisionOrZoneName.Contains("Division1") ? "Division1" : null;
                        divisionName = divisionName ?? (areaClassificationInfo.DivisionOrZoneName.Contains("Division2") ? "Division2" : divisionName);
                    }

                    // Class and division go through the controller's change methods, in that
                    // order, so the current state can switch (e.g. NEC Class I Division 1 below
                    // 480 V). Null or empty values are skipped.
                    if (!string.IsNullOrEmpty(className))
                        limitController.ChangeClass(className);

                    if (!string.IsNullOrEmpty(divisionName))
                        limitController.ChangeDivision(divisionName);

                    // Both values are then written onto whichever state is current after those
                    // changes, including nulls for any skipped values.
                    limitController.CurrentState.Class = className;
                    limitController.CurrentState.Division = divisionName;

                    limits = limits.Where(c =>
                                            (c.AreaCategory == areaCategory)
                                            && c.Class == className
                                            && c.Division == divisionName);
                }
            }

            // limits is still a deferred query at this point; it is evaluated only when
            // enumerated.
            limitController?.AssignLimits(limits);

            return limitController;
        }

        /// <summary>
        /// Starts empty, which makes both limit queries return null until a repository is
        /// constructed with a connection string.
        /// </summary>
        private static string _connectionString = string.Empty;
        public static TemperatureController CircuitLimitController = null;
    }
}
