/*
 * Contract for the MIQ specification set on one connection: lookup IDs for cold lead size, quick
 * disconnect and an optional method of protection, boolean build options, notes, a cold lead
 * length with unit and custom flags, and the chosen usage markings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IConnectionMIQSpecification : INullableGuid
    {
        [Required]
        Guid ConnectionID { get; set; }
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
        /// A decimal whose unit is given by IsColdLeadLengthMetric, not fixed here, so readers must
        /// check that flag before using the number.
        /// </summary>
        [Required]
        decimal ColdLeadLength { get; set; }
        [Required]
        bool IsColdLeadLengthMetric { get; set; }
        [Required]
        bool IsColdLeadLengthCustom { get; set; }

        MIQColdLeadSize MIQColdLeadSize { get; set; }
        MIQQuickDisconnect MIQQuickDisconnect { get; set; }
        MIQMethodOfProtection MIQMethodOfProtection { get; set; }
        List<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; }
    }
}
