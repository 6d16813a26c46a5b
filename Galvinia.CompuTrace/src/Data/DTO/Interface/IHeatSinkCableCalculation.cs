/*
 * Lookup contract for a heat sink cable calculation: integer key, a description of up to 60
 * characters, and the heat sinks using it.
 */
using System.Collections.Generic;
using System;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IHeatSinkCableCalculation : INullableGuid
    {
        [Required]
        Int32 HeatSinkCableCalculationID { get; set; }
        [Required]
        [MaxLength(60)]
        String Description { get; set; }
        List<HeatSink> HeatSinks { get; set; }
    }
}
