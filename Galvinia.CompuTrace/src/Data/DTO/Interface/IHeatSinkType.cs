/*
 * Lookup contract for a heat sink type: integer key, a name of up to 100 characters, and the heat
 * sinks of that type.
 */
using System.Collections.Generic;
using System;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IHeatSinkType : INullableGuid
    {
        [Required]
        Int32 HeatSinkTypeID { get; set; }
        [Required]
        [MaxLength(100)]
        String HeatSinkTypeName { get; set; }
        List<HeatSink> HeatSinks { get; set; }
    }
}
