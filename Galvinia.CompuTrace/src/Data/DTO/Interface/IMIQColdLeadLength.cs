/*
 * Lookup contract for an MIQ cold lead length: integer key, a decimal length, metric and default
 * flags, and the overrides that reference it.
 */
using System.Collections.Generic;
using System;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IMIQColdLeadLength : INullableGuid
    {
        [Required]
        Int32 MIQColdLeadLengthID { get; set; }
        [Required]
        Decimal Length { get; set; }
        [Required]
        Boolean IsMetric { get; set; }
        [Required]
        Boolean IsDefault { get; set; }
        List<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
    }
}
