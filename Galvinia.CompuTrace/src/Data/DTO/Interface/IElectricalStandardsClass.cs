/*
 * Contract for one class under an electrical standards agency, keyed by integer, with a name, an
 * ordinary flag, and lists of certification, circuit, division-or-zone, group and T-class rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IElectricalStandardsClass : INullableGuid
    {
        [Required]
        Int32 ElectricalStandardsClassID { get; set; }
        /// <summary>
        /// Has the same name and type as the key in IElectricalStandardsAgency.
        /// </summary>
        [Required]
        Int32 ElectricalStandardsAgencyID { get; set; }
        [Required]
        [MaxLength(100)]
        String ClassName { get; set; }
        /// <summary>
        /// Required never fails on a non-nullable Boolean, so false is a valid value.
        /// </summary>
        [Required]
        Boolean IsOrdinary { get; set; }
        List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        List<Circuit> Circuits { get; set; }
        List<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }
        List<ElectricalStandardsGroup> ElectricalStandardsGroups { get; set; }
        List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
        List<TClassCompatibility> TClassCompatibilities { get; set; }
    }


}
