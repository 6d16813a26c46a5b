/*
 * Holds a reference number of up to 20 characters attached to a circuit, with its own Guid key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICircuitReference : INullableGuid
    {
        [Required]
        Guid CircuitReferenceID { get; set; }

        [Required]
        Guid CircuitID { get; set; }

        [Required]
        [MaxLength(20)]
        string ReferenceNumber { get; set; }
    }
}
