/*
 * Lookup contract for an insulation size: integer key, a name of up to 40 characters, and the
 * segments using it.
 */
using System.Collections.Generic;
using System;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IInsulationSize : INullableGuid
    {
        [Required]
        Int32 InsulationSizeID { get; set; }
        [Required]
        [MaxLength(40)]
        String InsulationSizeName { get; set; }
        List<Segment> Segments { get; set; }
    }
}
