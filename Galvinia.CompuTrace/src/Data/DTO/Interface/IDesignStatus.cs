/*
 * Lookup contract for a design status: an integer key, a name of up to 50 characters, and the
 * design circuits that carry it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignStatus : INullableGuid
    {
        [Required]
        Int32 DesignStatusID { get; set; }
        [Required]
        [MaxLength(50)]
        String StatusName { get; set; }
        List<DesignCircuit> DesignCircuits { get; set; }
    }
}
