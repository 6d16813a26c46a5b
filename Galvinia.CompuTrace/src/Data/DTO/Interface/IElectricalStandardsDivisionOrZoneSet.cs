/*
 * Contract for a named set of divisions or zones, with an integer key, a name of up to 50
 * characters, and its compatibility rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IElectricalStandardsDivisionOrZoneSet : INullableGuid
    {
        [Required]
        Int32 ElectricalStandardsDivisionOrZoneSetID { get; set; }
        [Required]
        [MaxLength(50)]
        String DivisionOrZoneSetName { get; set; }
        List<Compatibility> Compatibilities { get; set; }
        List<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }
    }
}
