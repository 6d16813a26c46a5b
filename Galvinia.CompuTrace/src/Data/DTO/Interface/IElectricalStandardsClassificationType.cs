/*
 * Lookup contract for a classification type: integer key, a name and a label text of up to 100
 * characters each, and the agencies using it.
 */
using System.Collections.Generic;
using System;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IElectricalStandardsClassificationType : INullableGuid
    {
        [Required]
        Int32 ElectricalStandardsClassificationTypeID { get; set; }
        [Required]
        [MaxLength(100)]
        String ClassificationTypeName { get; set; }
        [Required]
        [MaxLength(100)]
        String ClassificationTypeLabelText { get; set; }
        List<ElectricalStandardsAgency> ElectricalStandardsAgencies { get; set; }
    }
}
