/*
 * Contract for an external load circuit within a project. It carries tag and drawing text fields,
 * optional thermal and electrical ratings, hazardous-area classification references, ordering and
 * timestamp data, and its breaker, owner and bill-of-materials lists. Only the circuit and project
 * keys, Name, EntityOrder, LastModified and IsProjectDefault carry Required.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IExternalLoadCircuit : INullableGuid
    {
        [Required]
        Guid ExternalLoadCircuitID { get; set; }
        [Required]
        Guid ProjectID { get; set; }
        /// <summary>
        /// These text fields are optional: MaxLength lets null through and rejects only text longer
        /// than 50 characters.
        /// </summary>
        [MaxLength(50)]
        String PipeIDNumber { get; set; }
        [MaxLength(50)]
        String ProjectHeaterNumber { get; set; }
        [MaxLength(50)]
        String PowerBoxTag { get; set; }
        [MaxLength(50)]
        String RTDTag { get; set; }
        [MaxLength(50)]
        String TeeSpliceTag { get; set; }
        [MaxLength(50)]
        String InlineSpliceTag { get; set; }
        [MaxLength(50)]
        String CustomerReferenceDrawing { get; set; }
        [MaxLength(50)]
        String GalviniaISODrawing { get; set; }
        [MaxLength(50)]
        String PIDNumber { get; set; }
        [MaxLength(50)]
        String InsulationType { get; set; }
        [MaxLength(50)]
        String ProductDescription { get; set; }
        /// <summary>
        /// Temperatures are whole numbers, while thickness, length, amps, watts and volts are
        /// doubles, and null leaves a rating unset.
        /// </summary>
        Int32? MaintenanceTemp { get; set; }
        Int32? MinAmbientTemp { get; set; }
        Int32? DesignExposureTemp { get; set; }
        Double? InsulationThickness { get; set; }
        Double? TotalHeaterLength { get; set; }
        Double? OperatingAmps { get; set; }
        Double? MaxAmps { get; set; }
        Double? OperatingWatts { get; set; }
        Double? MaxWatts { get; set; }
        Double? Volts { get; set; }
        Int32? AutoignitionTemp { get; set; }
        Double? OverVoltage { get; set; }
        Int32? MaxAmbientTemp { get; set; }
        Int32? HiLimitSetPoint { get; set; }
        /// <summary>
        /// Nullable key paired with the TClass navigation property below.
        /// </summary>
        Int32? TClassID { get; set; }
        /// <summary>
        /// Required rejects null, empty or whitespace-only names, and MaxLength rejects more than
        /// 50 characters.
        /// </summary>
        [Required]
        [MaxLength(50)]
        String Name { get; set; }
        [Required]
        Int32 EntityOrder { get; set; }
        /// <summary>
        /// Required cannot fail on a non-nullable DateTime, so default(DateTime) passes validation.
        /// </summary>
        [Required]
        DateTime LastModified { get; set; }
        [Required]
        Boolean IsProjectDefault { get; set; }
        /// <summary>
        /// These three nullable keys pair with the ElectricalStandardsClass,
        /// ElectricalStandardsDivisionOrZone and ElectricalStandardsGroup navigation properties
        /// below.
        /// </summary>
        Int32? ElectricalStandardsClassID { get; set; }
        Int32? ElectricalStandardsDivisionOrZoneID { get; set; }
        Int32? ElectricalStandardsGroupID { get; set; }
        [MaxLength(50)]
        String DrawingNumber { get; set; }
        /// <summary>
        /// Revision text has the tightest cap in this contract, 10 characters.
        /// </summary>
        [MaxLength(10)]
        String DrawingRevision { get; set; }
        Int32? DrawingSheet { get; set; }
        Int32? DrawingSheets { get; set; }
        [MaxLength(50)]
        String Module { get; set; }
        [MaxLength(50)]
        String WorkPackage { get; set; }
        [MaxLength(50)]
        String Area { get; set; }
        Int32? CircuitBreakerSize { get; set; }
        Project Project { get; set; }
        TClass TClass { get; set; }
        ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }
        ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
        List<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries { get; set; }
        List<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }
        List<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners { get; set; }
    }
}
