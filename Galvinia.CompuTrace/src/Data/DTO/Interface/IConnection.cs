/*
 * Contract for one connection within a circuit, keyed by Guid. It holds heater, cable family,
 * installation, temperature and exposure settings, navigation to their lookup entities, and child
 * collections for components, MIQ specifications, design results and segments. Validation comes
 * only from the DataAnnotations attributes on each member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IConnection : INullableGuid
    {
        [Required]
        Guid ConnectionID { get; set; }
        [Required]
        Guid CircuitID { get; set; }
        /// <summary>
        /// [Required] rejects a null or empty name, and [MaxLength(50)] rejects names longer than
        /// 50 characters.
        /// </summary>
        [Required, MaxLength(50)]
        string ConnectionName { get; set; }
        [Required]
        bool UserSpecifiedTraceRatio { get; set; }
        /// <summary>
        /// These heater-set values are nullable ints, so they may be absent, while the required
        /// flags beside them always hold a value.
        /// </summary>
        int? NumberOfHeaterSets { get; set; }
        int? TraceRatioPerHeaterSet { get; set; }
        [Required]
        bool IsParallelHeater { get; set; }
        int? CableFamilyID { get; set; }
        [Required]
        bool IsCableFamilyUserSelected { get; set; }
        [Required]
        bool UseSameHeaterForAllSegments { get; set; }
        [Required]
        int ConnectionOrder { get; set; }
        [Required]
        int InstallationMethodID { get; set; }
        [Required]
        int MaxExposureTemp { get; set; }
        [Required]
        int MaxProductTemp { get; set; }
        [Required]
        bool ForceTESHColdLeads { get; set; }
        int? MaxIntermittentExposure { get; set; }
        bool? IsChannelAboveCenterline { get; set; }
        [Required]
        int MinAmbientTemp { get; set; }
        [Required]
        int MaxAmbientTemp { get; set; }
        int? StartUpAmbientTemp { get; set; }
        int? Wind { get; set; }
        [Required]
        int ChemicalExposureID { get; set; }

        /// <summary>
        /// These navigation members are typed as Repository.DataModel entities, not DTO interfaces,
        /// and pair with the CableFamilyID, InstallationMethodID and ChemicalExposureID keys above.
        /// </summary>
        CableFamily CableFamily { get; set; }
        InstallationMethod InstallationMethod { get; set; }
        ChemicalExposure ChemicalExposure { get; set; }
        List<ConnectionComponent> ConnectionComponents { get; set; }
        List<ConnectionDefaultComponent> ConnectionDefaultComponents { get; set; }
        List<ConnectionDefaultMIQSpecification> ConnectionDefaultMIQSpecifications { get; set; }
        List<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }
        List<DesignConnection> DesignConnections { get; set; }
        List<Segment> Segments { get; set; }
    }
}
