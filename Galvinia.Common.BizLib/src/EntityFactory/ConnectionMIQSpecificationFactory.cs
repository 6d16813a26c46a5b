/*
 * Derives an MIQ specification for a design connection from reference data and the connection's
 * design heater sets. It picks a default cold lead length for the project's unit system and sizes
 * the cold lead from the highest maximum and operating currents among the heater sets. It chooses
 * a method of protection from the project's standards agency and the circuit's division or zone,
 * and adds two usage markings. Property change events are switched off while the object is filled
 * and switched back on just before it is returned.
 */
using System;
using Galvinia.Common.Base;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.EntityFactory
{
    public static class ConnectionMIQSpecificationFactory
    {
        public static ConnectionMIQSpecification GetConnectionMIQSpecification(IReferenceDataStore referenceDataStore, DesignConnection designConnection)
        {
            // Single requires exactly one default length matching the project's metric setting;
            // finding none or several throws.
            var designMIQColdLeadLength = referenceDataStore.MIQColdLeadLengths.Single(cll => cll.IsDefault && (cll.IsMetric == designConnection.Connection.Circuit.Project.Unit.GeneralMetric));

            ConnectionMIQSpecification connectionMIQSpecification = new ConnectionMIQSpecification
            {
                Connection = designConnection.Connection,
                ConnectionMIQUsageMarkings = new List<ConnectionMIQUsageMarking>()
            };

            connectionMIQSpecification.PropertyChangeEventsEnabled = false;

            // Both currents take the highest value over all heater sets, so the cold lead is sized
            // for the most demanding set; with no heater sets, LINQ Max throws.
            double maxCurrent = designConnection.DesignHeaterSets.Max(dhs => dhs.MaximumCurrent);
            double operatingCurrent = designConnection.DesignHeaterSets.Max(dhs => dhs.OperatingCurrent);
            int numberOfConductors = designConnection.Connection.CableFamily.NumberOfConductors;

            connectionMIQSpecification.IsAttachmentMethodTieWire = true;
            connectionMIQSpecification.IsLaserWeld = false;
            // Metric gland threads follow directly from the agency being IECEx or ATEX.
            connectionMIQSpecification.IsGlandThreadTypeMetric = designConnection.Connection.Circuit.Project.ElectricalStandardsAgency.IsIECexOrATEX;
            connectionMIQSpecification.IsPullingEye = false;
            connectionMIQSpecification.IsReverseGland = false;
            connectionMIQSpecification.Notes = string.Empty;
            connectionMIQSpecification.MIQQuickDisconnect = e_MIQQuickDisconnect.Many.GetEntity(referenceDataStore);
            // ToList makes MaxAmps and MaxOpAmps run in memory. Among the sizes whose ratings
            // strictly exceed both currents, the one with the smallest MaxAmps wins. With ratings
            // 20, 30 and 40 and a maxCurrent of 30, the 30 size fails the strict test, so 40 is
            // picked. If no size qualifies, the single default size is used.
            connectionMIQSpecification.MIQColdLeadSize = referenceDataStore.MIQColdLeadSizes
                                                                            .ToList()
                                                                            .Where(cls => cls.MaxAmps(numberOfConductors) > maxCurrent && cls.MaxOpAmps(numberOfConductors) > operatingCurrent)
                                                                            .OrderBy(cls => cls.MaxAmps(numberOfConductors)).FirstOrDefault() ??
                                                         referenceDataStore.MIQColdLeadSizes.Single(cls => cls.IsDefault);

            connectionMIQSpecification.ColdLeadLength = designMIQColdLeadLength.Length;
            connectionMIQSpecification.IsColdLeadLengthMetric = designMIQColdLeadLength.IsMetric;
            connectionMIQSpecification.IsColdLeadLengthCustom = false;

            // IECEx or ATEX always yields Explosion_Proof. For UL, the null checks on the division
            // or zone short-circuit before IsDivisionOrZone1 is read. Any other agency, or UL
            // without zone 1 or 2, leaves the method of protection unset here.
            if (designConnection.Connection.Circuit.Project.ElectricalStandardsAgency.IsIECexOrATEX ||
                (designConnection.Connection.Circuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.UL &&
                designConnection.Connection.Circuit.ElectricalStandardsDivisionOrZone != null && designConnection.Connection.Circuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1))
            {
                connectionMIQSpecification.MIQMethodOfProtection = e_MIQMethodOfProtection.Explosion_Proof.GetEntity(referenceDataStore);
            }
            else if (designConnection.Connection.Circuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.UL &&
                designConnection.Connection.Circuit.ElectricalStandardsDivisionOrZone != null && designConnection.Connection.Circuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone2)
            {
                connectionMIQSpecification.MIQMethodOfProtection = e_MIQMethodOfProtection.Explosion_Proof.GetEntity(referenceDataStore); 
            }
            
            // Each marking gets its own ID and is tied to the connection by ConnectionID; ELECTRIC
            // and HEATTRACED are both added every time.
            connectionMIQSpecification.ConnectionMIQUsageMarkings.Add(new ConnectionMIQUsageMarking
            {
                ConnectionMIQUsageMarkingID = Guid.NewGuid(),
                MIQUsageMarking = e_MIQUsageMarking.ELECTRIC.GetEntity(referenceDataStore),
                ConnectionID = connectionMIQSpecification.Connection.ConnectionID
            });

            connectionMIQSpecification.ConnectionMIQUsageMarkings.Add(new ConnectionMIQUsageMarking
            {
                ConnectionMIQUsageMarkingID = Guid.NewGuid(),
                MIQUsageMarking = e_MIQUsageMarking.HEATTRACED.GetEntity(referenceDataStore),
                ConnectionID = connectionMIQSpecification.Connection.ConnectionID
            });

            connectionMIQSpecification.PropertyChangeEventsEnabled = true;

            return connectionMIQSpecification;
        }
    }
}
