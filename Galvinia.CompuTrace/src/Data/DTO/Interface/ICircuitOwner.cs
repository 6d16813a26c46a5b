/*
 * Links a circuit to a user through two Guids. It carries optional server and client revision
 * Guids, a revision date and a nullable conflict flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICircuitOwner : INullableGuid
    {
        [Required]
        Guid CircuitID { get; set; }

        [Required]
        Guid UserID { get; set; }

        Guid? ServerRevision { get; set; }

        DateTime? ServerRevisionDate { get; set; }

        /// <summary>
        /// MaxLength on a byte array limits its element count, so the hash may hold at most 128
        /// bytes.
        /// </summary>
        [MaxLength(128)]
        byte[] HashValue { get; set; }

        Guid? ClientRevision { get; set; }

        Boolean? IsConflict { get; set; }


        
                User User { get; set; }


    }
}
