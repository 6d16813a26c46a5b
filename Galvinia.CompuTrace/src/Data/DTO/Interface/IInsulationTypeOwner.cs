/*
 * Contract pairing an insulation type with a user, with optional server and client revision Guids,
 * a revision date and a hash of up to 128 bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IInsulationTypeOwner : INullableGuid
    {
        [Required]
        Guid InsulationTypeID { get; set; }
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
