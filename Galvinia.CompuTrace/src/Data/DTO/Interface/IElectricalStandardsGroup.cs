/*
 * Contract for a group under an electrical standards class: integer key, owning class key, a name
 * of up to 100 characters, and certification and circuit lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IElectricalStandardsGroup : INullableGuid
    {
        [Required]
        Int32 ElectricalStandardsGroupID { get; set; }
        /// <summary>
        /// Has the same name and type as the key in IElectricalStandardsClass.
        /// </summary>
        [Required]
        Int32 ElectricalStandardsClassID { get; set; }
        [Required]
        [MaxLength(100)]
        String GroupName { get; set; }
        List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        List<Circuit> Circuits { get; set; }
        List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
    }
}
