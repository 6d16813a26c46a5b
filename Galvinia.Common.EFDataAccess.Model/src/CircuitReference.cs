/*
 * Maps CircuitReference, a required reference number of up to 20 characters attached to a circuit.
 * Each row has its own key, so one circuit can hold several references.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CircuitReference")]
    public class CircuitReference
    {
        public System.Guid CircuitReferenceID { get; set; }
        public System.Guid CircuitID { get; set; }
        [Required]
        [StringLength(20)]
        public string ReferenceNumber { get; set; }
    
        public virtual Circuit Circuit { get; set; }
    }
}
