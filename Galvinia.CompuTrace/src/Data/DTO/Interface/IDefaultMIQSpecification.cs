/*
 * Contract for a default MIQ specification, keyed by Guid. It has the same build options, lookup
 * IDs, notes and cold lead length fields as a connection's own MIQ specification, plus the
 * connection and project link rows that use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDefaultMIQSpecification : INullableGuid
    {
        [Required]
        Guid DefaultMIQSpecificationID { get; set; }
        [Required]
        int MIQColdLeadSizeID { get; set; }
        [Required]
        bool IsLaserWeld { get; set; }
        [Required]
        bool IsPullingEye { get; set; }
        [Required]
        bool IsReverseGland { get; set; }
        [Required]
        bool IsGlandThreadTypeMetric { get; set; }
        [Required]
        int MIQQuickDisconnectID { get; set; }
        [Required]
        bool IsAttachmentMethodTieWire { get; set; }
        [MaxLength(2000)]
        string Notes { get; set; }
        int? MIQMethodOfProtectionID { get; set; }
        /// <summary>
        /// Stored as a decimal with separate metric and custom flags, so the number alone does not
        /// give its unit.
        /// </summary>
        [Required]
        decimal ColdLeadLength { get; set; }
        [Required]
        bool IsColdLeadLengthMetric { get; set; }
        [Required]
        bool IsColdLeadLengthCustom { get; set; }

        List<ConnectionDefaultMIQSpecification> ConnectionDefaultMIQSpecifications { get; set; }
        List<ProjectDefaultMIQSpecification> ProjectDefaultMIQSpecifications { get; set; }
    }
}
