/*
 * Contract for per-circuit MIQ overrides: a required segment length, optional cold lead type and
 * tag text, and optional cold lead length, size and quick disconnect references with their
 * navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IMIQCircuitOverride : INullableGuid
    {
        [Required]
        Guid MIQCircuitOverrideID { get; set; }
        [Required]
        Guid CircuitID { get; set; }
        [Required]
        Double SegmentLength { get; set; }
        [MaxLength(30)]
        String MIQColdLeadType { get; set; }
        [MaxLength(50)]
        String TagNumber { get; set; }
        /// <summary>
        /// Each nullable integer key pairs with the navigation property of the matching type below.
        /// </summary>
        Int32? MIQColdLeadLengthID { get; set; }
        Int32? MIQColdLeadSizeID { get; set; }
        Double? MIQQuickDisconnectLength { get; set; }
        Int32? MIQQuickDisconnectID { get; set; }
        MIQColdLeadLength MIQColdLeadLength { get; set; }
        MIQColdLeadSize MIQColdLeadSize { get; set; }
        MIQQuickDisconnect MIQQuickDisconnect { get; set; }
    }
}
