/*
 * Contract for a division or zone under an electrical standards class, with hazard flags, a set
 * reference, and lists of certification and circuit rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IElectricalStandardsDivisionOrZone : INullableGuid
    {
        [Required]
        Int32 ElectricalStandardsDivisionOrZoneID { get; set; }
        [Required]
        Int32 ElectricalStandardsClassID { get; set; }
        [Required]
        [MaxLength(100)]
        String DivisionOrZoneName { get; set; }
        /// <summary>
        /// These are three separate booleans rather than one value, so each one can be set on its
        /// own.
        /// </summary>
        [Required]
        Boolean IsMIQHazardous { get; set; }
        [Required]
        Boolean IsDivisionOrZone1 { get; set; }
        [Required]
        Boolean IsDivisionOrZone2 { get; set; }
        /// <summary>
        /// Has the same name and type as the key in IElectricalStandardsDivisionOrZoneSet.
        /// </summary>
        [Required]
        Int32 ElectricalStandardsDivisionOrZoneSetID { get; set; }
        List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        List<Circuit> Circuits { get; set; }
        List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
    }
}
