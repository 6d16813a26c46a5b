/*
 * Contract pairing a heat sink with a user, with optional server and client revision Guids, a
 * revision date and a hash of up to 128 bytes.
 */
using System;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IHeatSinkOwner : INullableGuid
    {
        [Required]
        Guid HeatSinkID { get; set; }
        [Required]
        Guid UserID { get; set; }
        Guid? ServerRevision { get; set; }
        DateTime? ServerRevisionDate { get; set; }
        [MaxLength(128)]
        Byte[] HashValue { get; set; }
        Guid? ClientRevision { get; set; }
        User User { get; set; }
    }
}
