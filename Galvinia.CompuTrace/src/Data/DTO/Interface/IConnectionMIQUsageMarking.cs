/*
 * Contract for one usage marking chosen for a connection, keyed by Guid and pointing at an integer
 * MIQUsageMarkingID with its navigation entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IConnectionMIQUsageMarking : INullableGuid
    {
        [Required]
        Guid ConnectionMIQUsageMarkingID { get; set; }
        [Required]
        Guid ConnectionID { get; set; }
        [Required]
        int MIQUsageMarkingID { get; set; }

        MIQUsageMarking MIQUsageMarking { get; set; }
    }
}
