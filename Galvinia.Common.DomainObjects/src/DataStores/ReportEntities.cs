/*
 * Holds the lookup tables that reports need. Each table is read from ComputraceEntities into an
 * in-memory list once, in the constructor. The setters are private, so the loaded sets cannot be
 * replaced from outside, and callers see them only as IEnumerable.
 */
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Common.DomainObjects.Utilities;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class ReportEntities
    {
        // Report Lookup entities
        public IEnumerable<MIQDesignType> MIQDesignTypes { get; private set; }
        public IEnumerable<MIQReportMarkingDescription> MIQReportMarkingDescriptions { get; private set; }
        public IEnumerable<StandardsDivision> StandardsDivisions { get; private set; }
        public IEnumerable<StandardsGroupClassZone> StandardsGroupClassZones { get; private set; }
        public IEnumerable<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; private set; }
        public IEnumerable<MIQColdLeadGauge> MIQColdLeadGauges { get; private set; }
        public IEnumerable<MIQUnitType> MIQUnitTypes { get; private set; }

        /// <summary>
        /// ToList runs each query immediately. Later enumerations of these properties reuse the
        /// loaded rows instead of querying again, and they keep working after the context is gone.
        /// </summary>
        public ReportEntities(ComputraceEntities entities)
        {
            // load report entities using entities so it doesn't limit the report lookups to the project's subset
            MIQDesignTypes = entities.MIQDesignTypes.ToList();
            MIQReportMarkingDescriptions = entities.MIQReportMarkingDescriptions.ToList();
            StandardsDivisions = entities.StandardsDivisions.ToList();
            StandardsGroupClassZones = entities.StandardsGroupClassZones.ToList();
            MIQColdLeadGlandConnectorUnitDesignFittingSizes = entities.MIQColdLeadGlandConnectorUnitDesignFittingSizes.ToList();
            MIQColdLeadGauges = entities.MIQColdLeadGauges.ToList();
            MIQUnitTypes = entities.MIQUnitTypes.ToList();
        }
    }
}
