/*
 * Describes an external load circuit using read-write properties only. It holds nullable standards
 * and temperature-class keys, a required project Guid, tag and drawing texts, and nullable
 * temperature and electrical readings. It also carries the same common state members as the other
 * interfaces here, links to owner, project, breaker, unit and user objects, and a list of
 * bill-of-materials entries. Members typed by the common interfaces (circuit breaker, owner,
 * validation result, owned BoMs, valid owners) are marked [JsonIgnore], so Newtonsoft.Json output
 * carries the concrete links and the scalar data instead.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.Domain;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IExternalLoadCircuit
    {
        /// <summary>
        /// All three standards keys are nullable, so a circuit can exist with no class,
        /// division/zone or group chosen. Each key is paired with a same-named object property
        /// further down, and nothing in this contract keeps a key and its object in step.
        /// </summary>
        int? ElectricalStandardsClassID { get; set; }
        int? ElectricalStandardsDivisionOrZoneID { get; set; }
        int? ElectricalStandardsGroupID { get; set; }
        Guid ProjectID { get; set; }
        int? TClassID { get; set; }
        Guid ExternalLoadCircuitID { get; set; }
        string PipeIDNumber { get; set; }
        string ProjectHeaterNumber { get; set; }
        string PowerBoxTag { get; set; }
        string RTDTag { get; set; }
        string TeeSpliceTag { get; set; }
        string InlineSpliceTag { get; set; }
        string CustomerReferenceDrawing { get; set; }
        string GalviniaISODrawing { get; set; }
        string PIDNumber { get; set; }
        string InsulationType { get; set; }
        string ProductDescription { get; set; }
        /// <summary>
        /// Temperatures are int?, and thickness, length, amps, watts and volts are double?. A null
        /// here means no value was given rather than zero, so readers must check HasValue before
        /// using one.
        /// </summary>
        int? MaintenanceTemp { get; set; }
        int? MinAmbientTemp { get; set; }
        int? DesignExposureTemp { get; set; }
        double? InsulationThickness { get; set; }
        double? TotalHeaterLength { get; set; }
        double? OperatingAmps { get; set; }
        double? MaxAmps { get; set; }
        double? OperatingWatts { get; set; }
        double? MaxWatts { get; set; }
        double? Volts { get; set; }
        int? AutoignitionTemp { get; set; }
        double? OverVoltage { get; set; }
        int? MaxAmbientTemp { get; set; }
        int? HiLimitSetPoint { get; set; }
        string Name { get; set; }
        int EntityOrder { get; set; }
        System.DateTime LastModified { get; set; }
        bool IsProjectDefault { get; set; }
        string DrawingNumber { get; set; }
        string DrawingRevision { get; set; }
        int? DrawingSheet { get; set; }
        int? DrawingSheets { get; set; }
        string Module { get; set; }
        string WorkPackage { get; set; }
        string Area { get; set; }
        /// <summary>
        /// Held as a plain number beside both the ExternalLoadCircuitBreaker object and the
        /// CircuitBreaker interface property. The contract states no link among the three.
        /// </summary>
        int? CircuitBreakerSize { get; set; }
        bool HasUnresolvedConflicts { get; set; }
        bool IsExternalLoadNameUnique { get; set; }
        bool IsConflictEntity { get; set; }
        bool IsUpdating { get; set; }
        
        Guid ID { get; set; }
        Guid Key { get; set; }
        bool CanSetAutoignitionTemperature { get; set; }
        bool IsHazardous { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
		Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        ExternalLoadCircuitOwner ExternalLoadCircuitOwner { get; set; }
        ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }
        ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
        Project Project { get; set; }
        TClass TClass { get; set; }
        ExternalLoadCircuitBreaker ExternalLoadCircuitBreaker { get; set; }
        User CircuitOwnerUser { get; set; }
        Unit Unit { get; set; }
        
        /// <summary>
        /// Typed by the common breaker interface rather than the concrete class and left out of
        /// JSON, so the only breaker that Newtonsoft.Json writes for a circuit is
        /// ExternalLoadCircuitBreaker.
        /// </summary>
        [JsonIgnore()]
   		IElectricalCircuitBreakerEntity CircuitBreaker { get; set; }
        
        [JsonIgnore()]
   		IOwner Owner { get; set; }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
        
        [JsonIgnore()]
   		List<IBoMEntry> OwnedBoMs { get; set; }
        
        [JsonIgnore()]
   		List<IBoMOwner> ValidOwners { get; set; }
        List<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries { get; set; }
    }
}
