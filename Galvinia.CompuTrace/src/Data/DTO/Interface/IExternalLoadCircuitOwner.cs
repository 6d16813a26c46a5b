/*
 * Contract pairing an external load circuit with a user, plus optional server and client revision
 * Guids, a revision date, a hash of up to 128 bytes and a conflict flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IExternalLoadCircuitOwner : INullableGuid
    {
        [Required]
        Guid ExternalLoadCircuitID { get; set; }
        [Required]
        Guid UserID { get; set; }
        Guid? ServerRevision { get; set; }
        DateTime? ServerRevisionDate { get; set; }
        [MaxLength(128)]
        Byte[] HashValue { get; set; }
        Guid? ClientRevision { get; set; }
        Boolean? IsConflict { get; set; }
        User User { get; set; }
    }
}
