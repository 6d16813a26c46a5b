using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// A reference number attached to a circuit.
    /// </summary>
    public class CircuitReference : DomainKeyEntity, ICircuitReference, INullableGuid
    {
        [Required]
        public virtual Guid CircuitReferenceID { get; set; }
        [Required]
        public virtual Guid CircuitID { get; set; }
        [Required]
        [MaxLength(20)]
        public virtual string ReferenceNumber { get; set; }

        public CircuitReference() { }

        public CircuitReference(ICircuitReference source)
        {
            if (source == null) return;
            CircuitReferenceID = source.CircuitReferenceID;
            CircuitID = source.CircuitID;
            ReferenceNumber = source.ReferenceNumber;
        }
    }
}
