/*
 * Creates a Connection on a circuit, links it to a new ConnectionComponent in both directions and
 * adds it to the circuit's Connections collection. ConnectionDefaults then fills in default
 * values. After that, the two required flags are always written and each nullable argument that
 * has a value overrides its default. Enum arguments are resolved to reference entities through the
 * reference data store.
 */
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityProperties.DefaultValues;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using System;

namespace Galvinia.Common.BizLib.EntityFactory
{
    public static class ConnectionFactory
    {
        public static Connection AddConnection(this Circuit circuit, IReferenceDataStore referenceDataStore, bool isParallelHeater, bool isCableFamilyUserSelected, e_CableFamily? cableFamily = null, e_InstallationMethod? installationMethod = null, bool? userSpecifiedTraceRatio = null, int? numberOfHeaterSets = null, int? traceRatioPerHeaterSet = null, int? maxExposureTemp = null, int? maxProductTemp = null, int? minAmbientTemp = null, int? maxAmbientTemp = null, int? startUpAmbientTemp = null, int? wind = null)
        {
            Connection connection = new Connection
            {
                ConnectionID = Guid.NewGuid(),
                Circuit = circuit,
                ConnectionComponent = new ConnectionComponent(),
            };
            // The component is created inside the initializer, so its back-reference can only be
            // set once the connection object exists.
            connection.ConnectionComponent.Connection = connection;
            // The connection is added to the circuit before the defaults run, so
            // ConnectionDefaults works on a connection that is already reachable from its circuit.
            circuit.Connections.Add(connection);

            ConnectionDefaults.SetDefaultValues(connection, referenceDataStore);

            connection.IsParallelHeater = isParallelHeater;
            connection.IsCableFamilyUserSelected = isCableFamilyUserSelected;
            if (cableFamily.HasValue)
                connection.CableFamily = cableFamily.Value.GetEntity(referenceDataStore);
            if (installationMethod.HasValue)
                connection.InstallationMethod = installationMethod.Value.GetEntity(referenceDataStore);
            connection.UserSpecifiedTraceRatio = userSpecifiedTraceRatio.GetValueOrDefault(connection.UserSpecifiedTraceRatio);
            // The ?? form behaves like GetValueOrDefault above: null keeps the default count,
            // while 2 sets it to 2.
            connection.NumberOfHeaterSets = numberOfHeaterSets ?? connection.NumberOfHeaterSets;
            connection.TraceRatioPerHeaterSet = traceRatioPerHeaterSet ?? connection.TraceRatioPerHeaterSet;
            connection.MaxExposureTemp = maxExposureTemp.GetValueOrDefault(connection.MaxExposureTemp);
            connection.MaxProductTemp = maxProductTemp.GetValueOrDefault(connection.MaxProductTemp);

            return connection;
        }
    }
}
