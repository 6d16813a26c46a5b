/*
 * Sets defaults for a new external load circuit and resets its TClass and autoignition
 * temperature, in the same way as the circuit version.
 */
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.EntityProperties.DefaultValues
{
    public static class ExternalLoadDefaults
    {
        public static void SetDefaultValues(this ExternalLoadCircuit c, IReferenceDataStore referenceDataStore)
        {
            c.Volts = 120;

            c.LastModified = System.DateTime.UtcNow;

            // The breaker size is 16 for IECEx or ATEX agencies and 15 otherwise. Volts stay 120
            // whatever the agency.
            c.CircuitBreakerSize = c.Project.ElectricalStandardsAgency.IsIECexOrATEX ? 16 : 15;

            // Single throws unless the agency has exactly one ordinary class.
            c.ElectricalStandardsClass = c.Project.ElectricalStandardsAgency.ElectricalStandardsClasses.Single(esc => esc.IsOrdinary);
        }

        public static void SetDefaultTClassAIT(this ExternalLoadCircuit c, IReferenceDataStore referenceDataStore)
        {
            c.TClass = c.IsHazardous ?
                referenceDataStore.TClasses
                    .OrderByDescending(tc => tc.AutoIgnitionTempF)
                    .FirstOrDefault() :
                null;
            c.AutoignitionTemp = null;
        }
    }
}
