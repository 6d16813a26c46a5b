/*
 * Fills a new circuit with defaults chosen by the project's agency and unit system: voltage,
 * breaker, standards class, analysis, configuration, temperature control and maintenance
 * temperature. Also resets TClass and autoignition temperature after a standards change.
 */
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.EntityProperties.DefaultValues
{
    public static class CircuitDefaults
    {
        private const int DEFAULT_CIRCUIT_BREAKER_SIZE_ATEX_IECEX = 16;
        private const int DEFAULT_CIRCUIT_BREAKER_SIZE = 20;

        public static void SetDefaultValues(this Circuit c, IReferenceDataStore context)
        {
            // IEC_IECEx and EN_ATEX projects get 230 V, a breaker size of 16 and type BMC. Every
            // other agency gets 120 V, 20 and KCPS.
            if (c.Project.ElectricalStandardsAgency.EnumValue.ValueIn(e_ElectricalStandardsAgency.IEC_IECEx, e_ElectricalStandardsAgency.EN_ATEX))
            {
                c.Voltage = 230;
                c.CircuitBreakerSize = DEFAULT_CIRCUIT_BREAKER_SIZE_ATEX_IECEX;
                c.CircuitBreakerType = EnumAccessors.GetEntity(e_CircuitBreakerType.BMC, context);
            }
            else
            {
                c.Voltage = 120;
                c.CircuitBreakerSize = DEFAULT_CIRCUIT_BREAKER_SIZE;
                c.CircuitBreakerType = EnumAccessors.GetEntity(e_CircuitBreakerType.KCPS, context);
            }

            // Single throws unless the agency has exactly one ordinary class. The same holds for
            // configuration ID 1 on the line after next.
            c.ElectricalStandardsClass = c.Project.ElectricalStandardsAgency.ElectricalStandardsClasses.Single(esc => esc.IsOrdinary);
            c.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.NoCalculation, context);
            c.CircuitConfiguration = context.CircuitConfigurations.Single(cc => cc.ID == 1);
            c.AllHeaterSetsOnSingleBreaker = true;
            c.TemperatureControlType = EnumAccessors.GetEntity(e_TemperatureControl.PipeSensed, context);

            if (c.Project.Unit.TemperatureMetric)
                c.MaintenanceTemp = 5;
            else
                c.MaintenanceTemp = 40;
        }

        public static void SetDefaultTClassAIT(this Circuit c, IReferenceDataStore referenceDataStore)
        {
            // A hazardous circuit gets the TClass with the highest AutoIgnitionTempF, or null if
            // the store holds none. Any other circuit gets null. AutoignitionTemp is cleared in
            // both cases.
            c.TClass = c.IsHazardous ?
                referenceDataStore.TClasses
                    .OrderByDescending(tc => tc.AutoIgnitionTempF)
                    .FirstOrDefault() :
                null;
            c.AutoignitionTemp = null;
        }
    }
}
