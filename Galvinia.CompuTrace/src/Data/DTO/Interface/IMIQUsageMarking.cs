/*
 * Describes a usage marking lookup row with an integer key, a required type label and an optional
 * description. Unlike the other MIQ lookups here, it links only to connection usage markings.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IMIQUsageMarking : INullableGuid
    {
        #region Attributes
        [Required]
        int MIQUsageMarkingID { get; set; }

        [Required]
        [MaxLength(30)]
        string UsageMarkingType { get; set; }

        [MaxLength(60)]
        string UsageMarkingDescription { get; set; }

        #endregion

        #region Navigation Properties
        List<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; }

        #endregion

    }
}
