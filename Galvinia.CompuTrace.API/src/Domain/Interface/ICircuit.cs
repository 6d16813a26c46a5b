/*
 * Describes a circuit: its identity, its electrical and temperature settings, flags about which
 * settings may be edited, its segments, connections and design data, and references to lookup
 * records such as the breaker type. Every member is a read-write property. Values that look
 * derived, such as the Imperial temperatures or the Can and Is flags, are stored like any other
 * and are only as current as the code that assigns them. Owner, bill-of-materials and validation
 * members are JsonIgnore, so they stay out of Newtonsoft.Json payloads.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircuit
    {
        /// <summary>
        /// This double is kept alongside the int ExtraWireFieldFactor further down, and neither is
        /// computed from the other here.
        /// </summary>
        double ExtraWireFieldFactorMultiplier { get; set; }
        double HeaterVoltage { get; set; }
        double HazardousTemperature { get; set; }

        /// <summary>
        /// Each flag is independent. For example, CanSetHeatUpTemperatureRange being true does not
        /// by itself make the HeatUp temperature members non-null.
        /// </summary>
        bool HasSegmentHeatSinks { get; set; }
        bool IsPowerParallel { get; set; }
        bool CanSetTemperatureSensingSegment { get; set; }
        bool CanSetAmbientSensingSetpoint { get; set; }
        bool CanSetControlLimitedSetpoint { get; set; }
        bool IsControlledDesign { get; set; }
        bool CanSetHeatUpTemperatureRange { get; set; }
        bool CanSetCoolDownTemperatureRange { get; set; }
        bool CanSetProcessFluid { get; set; }
        bool CanUserSpecifyHeatSinkAllowances { get; set; }
        bool MustUseFOJ { get; set; }

        /// <summary>
        /// These overlapping classification flags are stored separately, so they can disagree
        /// unless the implementation keeps them in step.
        /// </summary>
        bool IsClassIDiv1 { get; set; }
        bool IsCECZone1OrDiv1 { get; set; }
        bool IsNECZone1OrDiv1 { get; set; }
        bool IsDivision1 { get; set; }
        bool IsAnalysisTypeHeatUpOrCoolDown { get; set; }

        bool IsDesigned { get; set; }

        string OwnerName { get; set; }
        bool IsConflictEntity { get; set; }
        bool IsCircuitNameUnique { get; set; }
        bool HasUnresolvedConflicts { get; set; }
        /// <summary>
        /// Maps string to string with no key format set here, and it is not promised to be
        /// non-null.
        /// </summary>
        Dictionary<string, string> Replacements { get; set; }

        /// <summary>
        /// The Imperial values are doubles while the base setpoints and temperatures below are
        /// ints. These two setpoints stay nullable like their int? partners, and
        /// MaintenanceTempImperial is non-nullable like MaintenanceTemp.
        /// </summary>
        double? AmbientSensingSetpointImperial { get; set; }
        double? ControlLimitedSetpointImperial { get; set; }
        double MaintenanceTempImperial { get; set; }

        /// <summary>
        /// These four are non-nullable doubles although HeatUpInitialTemp and its siblings are
        /// int?. An absent base value therefore cannot be recognised from the Imperial value alone.
        /// </summary>
        double HeatUpInitialTempImperial { get; set; }
        double HeatUpFinalTempImperial { get; set; }
        double CoolDownInitialTempImperial { get; set; }
        double CoolDownFinalTempImperial { get; set; }
        bool IsConnectionTransforming { get; set; }
        string CircuitTreeRecordName { get; set; }
        /// <summary>
        /// A stored int, not computed from Connections.
        /// </summary>
        int NextConnectionOrder { get; set; }
        bool HasSuccessfulDesign { get; set; }
        /// <summary>
        /// These settable List collections are not promised to be non-null.
        /// </summary>
        List<Galvinia.CompuTrace.API.DTO.DesignSegment> DesignSegments { get; set; }
        List<Galvinia.CompuTrace.API.DTO.Segment> Segments { get; set; }
        List<Galvinia.CompuTrace.API.DTO.CircuitEquipmentCoordinate> CircuitEquipmentCoordinates { get; set; }
        List<Galvinia.CompuTrace.API.DTO.CircuitReference> CircuitReferences { get; set; }
        List<Galvinia.CompuTrace.API.DTO.CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }        
        List<Galvinia.CompuTrace.API.DTO.Connection> Connections { get; set; }        
        List<Galvinia.CompuTrace.API.DTO.MIQCircuitOverride> MIQCircuitOverrides { get; set; }
        List<Galvinia.CompuTrace.API.DTO.DesignMIQHeater> DesignMIQHeaters { get; set; }
        /// <summary>
        /// FirstConnection, FirstSegment and FirstSegmentOrDefault are stored references, not
        /// computed from the lists. They stay accurate only while whoever sets them keeps them in
        /// step with Connections and Segments.
        /// </summary>
        Galvinia.CompuTrace.API.DTO.Connection FirstConnection { get; set; }
        /// <summary>
        /// JsonIgnore on OwnedBoMs, ValidOwners, Owner and LastValidationResult means they are
        /// neither written to nor read from JSON. A deserialized circuit gets them only from code
        /// that sets them.
        /// </summary>
        [JsonIgnore]
        List<IBoMEntry> OwnedBoMs { get; set; }
        [JsonIgnore]
        List<IBoMOwner> ValidOwners { get; set; }

        Galvinia.CompuTrace.API.DTO.User CircuitOwnerUser { get; set; }
        Galvinia.CompuTrace.API.DTO.Segment FirstSegment { get; set; }
        Galvinia.CompuTrace.API.DTO.Segment FirstSegmentOrDefault { get; set; }
        Galvinia.CompuTrace.API.DTO.Segment TemperatureSensingSegment { get; set; }

        /// <summary>
        /// LastDesigned can be null, while LastModified below cannot.
        /// </summary>
        DateTime? LastDesigned { get; set; }
        bool Designing { get; set; }
        bool IsInitialized { get; set; }
        e_CircuitDesignStatus DesignStatusEnumValue { get; set; }

        /// <summary>
        /// The plain int IDs are required, while ElectricalStandardsClassID,
        /// ElectricalStandardsGroupID and ProcessFluidID are nullable. Nullable&lt;Guid&gt; is the
        /// same type as Guid?.
        /// </summary>
        int AnalysisTypeID { get; set; }
        int CircuitBreakerTypeID { get; set; }
        int CircuitConfigurationID { get; set; }
        int? ElectricalStandardsClassID { get; set; }
        int? ElectricalStandardsGroupID { get; set; }
        Nullable<Guid> ProcessFluidID { get; set; }
        Guid ProjectID { get; set; }
        int TemperatureControlTypeID { get; set; }

        /// <summary>
        /// Each lookup has both an ID member and an object member set separately, so changing one
        /// does not update the other.
        /// </summary>
        Galvinia.CompuTrace.API.DTO.CircuitOwner CircuitOwner { get; set; }
        Galvinia.CompuTrace.API.DTO.DesignCircuit DesignCircuit { get; set; }
        Galvinia.CompuTrace.API.DTO.AnalysisType AnalysisType { get; set; }
        Galvinia.CompuTrace.API.DTO.CircuitBreakerType CircuitBreakerType { get; set; }
        Galvinia.CompuTrace.API.DTO.CircuitConfiguration CircuitConfiguration { get; set; }
        Galvinia.CompuTrace.API.DTO.ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        Galvinia.CompuTrace.API.DTO.ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }
        Galvinia.CompuTrace.API.DTO.ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
        Galvinia.CompuTrace.API.DTO.ProcessFluid ProcessFluid { get; set; }
        Galvinia.CompuTrace.API.DTO.Project Project { get; set; }
        Galvinia.CompuTrace.API.DTO.TClass TClass { get; set; }
        Galvinia.CompuTrace.API.DTO.TemperatureControlType TemperatureControlType { get; set; }
        Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
        Galvinia.CompuTrace.API.DTO.Unit Unit { get; set; }
        [JsonIgnore]
        IOwner Owner { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// CircuitID, ID, Key and InstanceID are all Guids, and this interface fixes no relation
        /// between them.
        /// </summary>
        Guid CircuitID { get; set; }
        string CircuitName { get; set; }
        string CustomerCircuitNumber { get; set; }
        int CircuitOrder { get; set; }
        double Voltage { get; set; }
        int CircuitBreakerSize { get; set; }
        bool AllowSpiraling { get; set; }
        bool AllHeaterSetsOnSingleBreaker { get; set; }
        int? AmbientSensingSetpoint { get; set; }
        int? ControlLimitedSetpoint { get; set; }
        int MaintenanceTemp { get; set; }
        int OperatingTemp { get; set; }
        int? TClassID { get; set; }
        int? AutoignitionTemp { get; set; }
        double AutoignitionTempImperial { get; set; }
        bool CanSetAutoignitionTemperature { get; set; }
        int? HeatUpInitialTemp { get; set; }
        int? HeatUpFinalTemp { get; set; }
        int? CoolDownInitialTemp { get; set; }
        int? CoolDownFinalTemp { get; set; }
        bool IsProjectDefault { get; set; }
        int ExtraWireFieldFactor { get; set; }
        string ExternalReferenceNumber { get; set; }
        DateTime LastModified { get; set; }
        bool IsTemplate { get; set; }
        double DesiredTimeToTemp { get; set; }
        int? ElectricalStandardsDivisionOrZoneID { get; set; }
        /// <summary>
        /// Nullable, so a circuit may have no parent.
        /// </summary>
        Guid? ParentCircuitID { get; set; }

        Guid ID { get; set; }
        bool IsUpdating { get; set; }
        Guid Key { get; set; }
        string Name { get; set; }
        bool IsHazardous { get; set; }

        /// <summary>
        /// The same change-tracking and identity flags that most interfaces in these files declare.
        /// </summary>
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
    }
}
