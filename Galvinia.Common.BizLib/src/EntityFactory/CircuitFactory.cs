/*
 * Builds a new Circuit for a project, starting from the values CircuitDefaults supplies and then
 * overriding only the settings the caller passes. Enum arguments are turned into reference-data
 * entities through GetEntity on the given reference data store, while numeric arguments replace
 * the default only when they have a value. The circuit gets fresh identifiers for itself and for
 * its owner's client revision, and is stamped with a UTC modification time before being returned.
 */
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityProperties.DefaultValues;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using System;

namespace Galvinia.Common.BizLib.EntityFactory
{
    public static class CircuitFactory
    {
        public static Circuit AddCircuit(this Project project, IReferenceDataStore referenceDataStore, e_AnalysisType? analysisType = null, int? circuitBreakerSize = null, e_CircuitBreakerType? circuitBreakerType = null, e_CircuitConfiguration? circuitConfiguration = null, e_ElectricalStandardsClass? electricalStandardsClass = null, int? maintentanceTemp = null, e_TemperatureControl? temperatureControlType = null, double? voltage = null, User user = null)
        {
            Circuit circuit = new Circuit
            {
                CircuitID = Guid.NewGuid(),
                Project = project,
                CircuitOwner = new CircuitOwner
                {
                    User = user,
                    ClientRevision = Guid.NewGuid(),
                    ServerRevisionDate = null,
                }
            };

            // Defaults are applied first so each optional argument below can overwrite them; a
            // null argument leaves the default in place.
            CircuitDefaults.SetDefaultValues(circuit, referenceDataStore);

            if (analysisType.HasValue)
                circuit.AnalysisType = analysisType.Value.GetEntity(referenceDataStore);

            // GetValueOrDefault falls back to the value the defaults just set: null keeps the
            // default breaker size, while 20 replaces it with 20.
            circuit.CircuitBreakerSize = circuitBreakerSize.GetValueOrDefault(circuit.CircuitBreakerSize);

            if (circuitBreakerType.HasValue)
                circuit.CircuitBreakerType = circuitBreakerType.Value.GetEntity(referenceDataStore);

            if (circuitConfiguration.HasValue)
                circuit.CircuitConfiguration = circuitConfiguration.Value.GetEntity(referenceDataStore);

            if (electricalStandardsClass.HasValue)
                circuit.ElectricalStandardsClass = electricalStandardsClass.Value.GetEntity(referenceDataStore);

            circuit.MaintenanceTemp = maintentanceTemp.GetValueOrDefault(circuit.MaintenanceTemp);

            if (temperatureControlType.HasValue)
                circuit.TemperatureControlType = temperatureControlType.Value.GetEntity(referenceDataStore);

            circuit.Voltage = voltage.GetValueOrDefault(circuit.Voltage);

            // The timestamp is set after every override and uses UTC rather than local time.
            circuit.LastModified = DateTime.UtcNow;

            return circuit;
        }
    }
}
