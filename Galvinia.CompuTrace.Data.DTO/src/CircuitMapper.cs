/*
 * Turns an ICircuit into a data-layer Circuit. Scalar settings such as voltage, breaker,
 * temperature control, hazardous-area classification and heat-up or cool-down temperatures are
 * assigned directly. Each related child is then wrapped in its own mapper type and added to the
 * matching collection. Because nesting works through constructors, mapping a circuit also maps its
 * connections, references, drawings and overrides. A null source yields an empty circuit.
 */
using System.Linq;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CircuitMapper : Circuit
    {
        public CircuitMapper()
        {
        }

        public CircuitMapper(ICircuit source)
        {
            if (source == null)
            {
                // Returning here skips both the scalar assignments and the child collections, so
                // no nested mapper runs.
                return;
            }

            AddTypeIDValue(source);
            CircuitID = source.CircuitID;
            ProjectID = source.ProjectID;
            CircuitName = source.CircuitName;
            CustomerCircuitNumber = source.CustomerCircuitNumber;
            CircuitOrder = source.CircuitOrder;
            AnalysisTypeID = source.AnalysisTypeID;
            CircuitConfigurationID = source.CircuitConfigurationID;
            Voltage = source.Voltage;
            CircuitBreakerSize = source.CircuitBreakerSize;
            CircuitBreakerTypeID = source.CircuitBreakerTypeID;
            AllowSpiraling = source.AllowSpiraling;
            AllHeaterSetsOnSingleBreaker = source.AllHeaterSetsOnSingleBreaker;
            TemperatureControlTypeID = source.TemperatureControlTypeID;
            AmbientSensingSetpoint = source.AmbientSensingSetpoint;
            ControlLimitedSetpoint = source.ControlLimitedSetpoint;
            MaintenanceTemp = source.MaintenanceTemp;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            TClassID = source.TClassID;
            AutoignitionTemp = source.AutoignitionTemp;
            HeatUpInitialTemp = source.HeatUpInitialTemp;
            HeatUpFinalTemp = source.HeatUpFinalTemp;
            CoolDownInitialTemp = source.CoolDownInitialTemp;
            CoolDownFinalTemp = source.CoolDownFinalTemp;
            ProcessFluidID = source.ProcessFluidID;
            IsProjectDefault = source.IsProjectDefault;
            ExtraWireFieldFactor = source.ExtraWireFieldFactor;
            ExternalReferenceNumber = source.ExternalReferenceNumber;
            LastModified = source.LastModified;
            ParentCircuitID = source.ParentCircuitID;
            OperatingTemp = source.OperatingTemp;
            // The explicit cast converts the source value to the decimal type of this property.
            DesiredTimeToTemp = (decimal)source.DesiredTimeToTemp;
            IsTemplate = source.IsTemplate;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
            // Select is lazy, so each CircuitEquipmentCoordinatesMapper is built only when
            // AddRangeToList enumerates the sequence. If the source has no collection, the
            // argument passed is null.
            AddRangeToList(source?.CircuitEquipmentCoordinates?.Select(src => new CircuitEquipmentCoordinatesMapper(src)), CircuitEquipmentCoordinatesList);
            // The source exposes a single CircuitOwner, but the data model keeps owners in a list.
            // One mapper is handed to AddToList, or null when there is no owner.
            AddToList(source?.CircuitOwner == null ? null : new CircuitOwnerMapper(source?.CircuitOwner), CircuitOwners);
            AddRangeToList(source?.CircuitReferences?.Select(src => new CircuitReferenceMapper(src)), CircuitReferences);
            AddRangeToList(source?.CircuitReferenceDrawings?.Select(src => new CircuitReferenceDrawingMapper(src)), CircuitReferenceDrawings);
            AddRangeToList(source?.Connections?.Select(src => new ConnectionMapper(src)), Connections);
            AddToList(source?.DesignCircuit == null ? null : new DesignCircuitMapper(source?.DesignCircuit), DesignCircuits);
            AddRangeToList(source?.MIQCircuitOverrides?.Select(src => new MIQCircuitOverrideMapper(src)), MIQCircuitOverrides);
        }
    }
}
